/*
 * Checks that a variable's text is its name, a colon and then the name of the item whose value
 * matches CurentVal. When no item matches, the number is shown instead.
 */
using System.Collections.ObjectModel;
using ObsaTix.Interface;
using Xunit;

namespace ObsaTix.Tests
{
    public class VariableInfoTests
    {
        [Fact]
        public void ToStringShowsTheMatchingItemNameOrElseTheValue()
        {
            var info = new VariableInfo_Iner
            {
                Name = "Mode",
                CurentVal = 2,
                Items = new Collection<VariableItem_Iner>
                {
                    new VariableItem_Iner { ItemVal = 1, ItemName = "Manual" },
                    new VariableItem_Iner { ItemVal = 2, ItemName = "Auto" }
                }
            };

            Assert.Equal("Mode:Auto", info.ToString());

            info.CurentVal = 3;
            // The value 3 matches neither item, so the number is shown.
            Assert.Equal("Mode:3", info.ToString());
        }
    }
}
