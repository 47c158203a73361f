/*
 * Linker button variant that only loads its XAML. LinkerButton supplies the IsReadOnly flag,
 * VariableId and the OnClick handler.
 */
using System.Windows;
using ObsaTix.Utility;
using ObsaTix.View;

namespace ObsaTix.Control.Linker
{
    /// <summary>
    /// InputBLinkerButton.xaml の相互作用ロジック
    /// </summary>
    public partial class InputBLinkerButton : LinkerButton
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InputBLinkerButton()
        {
            InitializeComponent();
        }
    }
}
