/*
 * Code-behind whose constructor only loads the XAML content through InitializeComponent; it has no
 * other members or handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObsaTix.Control.Button
{
    /// <summary>
    /// RampFunctionDiagramButton.xaml の相互作用ロジック
    /// </summary>
    public partial class RampFunctionDiagramButton : UserControl
    {
        public RampFunctionDiagramButton()
        {
            InitializeComponent();
        }
    }
}
