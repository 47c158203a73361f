/*
 * Base view for a page of bound controls. It forwards variable reads, writes, info lookups, saves
 * and downloads to the IVariableInterop host held in Interop. Without a host, reads return NaN,
 * writes return false, info lookups return a new empty VariableInfo_Iner, and save and download do
 * nothing. Address-based methods turn the address into its decimal string and reuse the id-based
 * ones. The tree walks collect ids from BindingVariableControl descendants and push values into
 * them, but never look inside such a control.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ObsaTix.Control;
using ObsaTix.Interface;

namespace ObsaTix.View
{
    public class PageView : UserControl
    {
        #region プロパティ

        /// <summary>
        /// サポート機種コレクション
        /// </summary>
        public virtual IList<string> SupportedDeviceCollection { get; protected set; }

        /// <summary>
        /// 名称を取得する
        /// </summary>
        public virtual string Name
        {
            // This member hides FrameworkElement.Name. A PageView-typed reference reads this empty
            // string, while a FrameworkElement-typed reference still reads the element name.
            get { return string.Empty; }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// The base does nothing and returns an empty string. LinkerButton calls this with its
        /// bottom-right screen point and itself, so a subclass must override it to act.
        /// </summary>
        public virtual string SelectVariable(Point position, UIElement element)
        {
            return string.Empty;
        }

        /// <summary>
        /// この変数の値を読み込みます。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public double ReadVariableValue(string id)
        {
            if (Interop != null)
            {
                return Interop.ReadVariableValue(id);
            }

            // NaN marks the absence of a host.
            return double.NaN;
        }

        public bool WriteVariableValue(string id, double value)
        {
            // The && operator short-circuits, so with no host nothing is called and false is
            // returned. BindingVariableTextBox reports false as a failed write.
            return Interop != null && Interop.WriteVariableValue(id, value);
        }

        /// <summary>
        /// この変数の値を読み込みます。
        /// Interop経由でMainWindowの読み取りを行います。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public double GetVariableValue(string id)
        {
            if (Interop != null)
            {
                return Interop.GetVariableValue(id);
            }

            return double.NaN;
        }

        public VariableInfo_Iner GetVariableInfo(string id)
        {
            // Callers get a new empty object rather than null when Interop is missing. When
            // Interop is set, the host's result replaces it.
            var info = new VariableInfo_Iner();

            if (Interop != null)
            {
                info = Interop.GetVarInfo(id);
            }

            return info;
        }

        public VariableInfo_Iner GetVarInfo(int dwAddr)
        {
            // For example, address 4096 becomes the id "4096", so address and id lookups go
            // through the same host calls.
            return GetVariableInfo(dwAddr.ToString());
        }

        public double GetVarVal(int dwAddr)
        {
            return GetVariableValue(dwAddr.ToString());
        }

        public bool WriteVal(int dwAddr, double dbVal)
        {
            return WriteVariableValue(dwAddr.ToString(), dbVal);
        }

        public void SaveVariables(string strFilePath, Collection<VariableInfo_Iner> arrSave)
        {
            if (Interop != null)
            {
                Interop.SaveVars(strFilePath, arrSave);
            }
        }

        public void DownloadVariables(VariableInfo_Iner[] arrSave)
        {
            if (Interop != null)
            {
                Interop.DownloadVars(arrSave);
            }
        }


        public uint ProductLineID { get; set; }

        public uint ProductModuleID { get; set; }

        public double ReadVal(int dwAddr)
        {
            return ReadVariableValue(dwAddr.ToString());
        }

        /// <summary>
        /// バインド済変数id一覧
        /// </summary>
        /// <returns></returns>
        public virtual IList<string> GetBindingVariableIdCollection()
        {
            var list = new List<string>();
            list.AddRange(GetBindingVariableIdCollection(this));

            return list;
        }

        // Visualツリーを辿りながらバインドされた変数のidを収集
        protected IList<string> GetBindingVariableIdCollection(DependencyObject obj)
        {
            var list = new List<string>();

            var count = VisualTreeHelper.GetChildrenCount(obj);
            for (var i = 0; i < count; ++i)
            {
                var child = VisualTreeHelper.GetChild(obj, i);
                // Empty ids are skipped and duplicates are kept, so two controls bound to one
                // variable give its id twice. A bound control's children are not searched, so a
                // bound control nested inside another is not found.
                if (child is BindingVariableControl control)
                {
                    var id = control.VariableId;
                    if (id != string.Empty)
                    {
                        list.Add(id);
                    }
                }
                else
                {
                    var childList = GetBindingVariableIdCollection(child);
                    if (childList != null)
                    {
                        list.AddRange(childList);
                    }
                }
            }

            return list;
        }

        public virtual void UpdateControlValue()
        {
            UpdateChildControlValue(this);
        }

        /// <summary>
        /// 数値表示用コントロールの数値を変数から読み込んで更新を行います。
        /// BindingVariableControlクラスを継承したコントロールが対象になります。
        /// </summary>
        /// <param name="obj"></param>
        protected void UpdateChildControlValue(DependencyObject obj)
        {
            var count = VisualTreeHelper.GetChildrenCount(obj);
            for (var i = 0; i < count; ++i)
            {
                var child = VisualTreeHelper.GetChild(obj, i);
                if (child is BindingVariableControl control)
                {
                    var id = control.VariableId;
                    // Controls with an empty id are left as they are, and so is every control when
                    // Interop is unset.
                    if (id != string.Empty && Interop != null)
                    {
                        // 変数より値を読み込みコントロールに値を格納。
                        var value = Interop.GetVariableValue(id);
                        // NaN from the host means no value, so the control keeps its previous
                        // display.
                        if (!double.IsNaN(value))
                        {
                            control.UpdateValue(value);
                        }
                    }
                }
                else
                {
                    UpdateChildControlValue(child);
                }
            }
        }

        /// <summary>
        /// 変数の値を読み書きする為のインターフェース
        /// 親ウィンドウが保持している値を読み込む。
        /// </summary>
        public IVariableInterop Interop { get; set; }

        #endregion
    }
}
