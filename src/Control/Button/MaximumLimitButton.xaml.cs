/*
 * Code-behind that only loads the control's XAML content through InitializeComponent and adds no
 * logic.
 */
using System.Windows.Controls;

namespace ObsaTix.Control.Button
{
    /// <summary>
    /// MaximumLimitButton.xaml の相互作用ロジック
    /// </summary>
    public partial class MaximumLimitButton : UserControl
    {
        public MaximumLimitButton()
        {
            InitializeComponent();
        }
    }
}
