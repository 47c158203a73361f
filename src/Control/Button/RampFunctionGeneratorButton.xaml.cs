/*
 * Code-behind whose constructor only loads the XAML content through InitializeComponent; it has no
 * other members or handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObsaTix.Control.Button
{
    /// <summary>
    /// RampFunctionGeneratorButton.xaml の相互作用ロジック
    /// </summary>
    public partial class RampFunctionGeneratorButton : UserControl
    {
        public RampFunctionGeneratorButton()
        {
            InitializeComponent();
        }
    }
}
