/*
 * Linker button variant that only loads its XAML. It inherits the IsReadOnly check, VariableId and
 * OnClick from LinkerButton.
 */
using System.Windows;
using ObsaTix.Utility;
using ObsaTix.View;

namespace ObsaTix.Control.Linker
{
    /// <summary>
    /// OutputKLinkerButton.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputKLinkerButton : LinkerButton
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputKLinkerButton()
        {
            InitializeComponent();
        }
    }
}
