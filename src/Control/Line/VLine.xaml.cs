/*
 * Line shape that loads its XAML, then gives Line1 to LineControl for StrokeThickness.
 */
using System.Windows.Controls;

namespace ObsaTix.Control.Line
{
    /// <summary>
    /// VLine.xaml の相互作用ロジック
    /// </summary>
    public partial class VLine : LineControl
    {
        public VLine()
        {
            InitializeComponent();

            Line = Line1;
        }
    }
}
