/*
 * Data holders describing a variable: id, name, address, range, current and default values, unit
 * and precision. Items optionally maps values to names, and Bits names bit positions. ToString
 * labels the variable with its name and either the matching item name or the raw current value.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ObsaTix.Interface
{
    public class VariableInfo_Iner
    {
        public string Id;

        public string Name;

        public int Addr;

        public double MinVal;

        public double CurentVal;

        public double DefaultVal;

        public double MaxVal;

        public string UnitName;

        public int Precision;

        public Collection<VariableItem_Iner> Items;

        public Collection<VariableBit_Iner> Bits;

        public override string ToString()
        {
            if (Items != null && 0 < Items.Count)
            {
                // Matching uses exact double equality, and Find returns the first match. For
                // example, CurentVal 2.0 matches ItemVal 2.0, but 2.0000001 matches nothing.
                var match = Items.ToList().Find(item => item.ItemVal == CurentVal);

                if (match != null)
                {
                    return string.Format("{0}:{1}", Name, match.ItemName);
                }
            }

            // Reached when Items is null or empty or when no item matches, for example "Name:2.5".
            return string.Format("{0}:{1}", Name, CurentVal);
        }
    }

    public class VariableItem_Iner
    {
        /// <summary>
        /// この項目の値（変数）
        /// </summary>
        public double ItemVal { get; set; }

        /// <summary>
        /// この項目の名称（テキスト）
        /// </summary>
        public string ItemName { get; set; }
    }

    public class VariableBit_Iner
    {
        /// <summary>
        /// Bit位置
        /// </summary>
        public int BitID { get; set; }

        /// <summary>
        /// この項目のビット名称（テキスト）
        /// </summary>
        public string BitName { get; set; }
    }
}
