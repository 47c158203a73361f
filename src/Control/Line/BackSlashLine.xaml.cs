/*
 * Line shape that loads its XAML, then gives Line1 to LineControl so StrokeThickness changes reach
 * it.
 */
using System.Windows.Controls;

namespace ObsaTix.Control.Line
{
    /// <summary>
    /// BackSlashLine.xaml の相互作用ロジック
    /// </summary>
    public partial class BackSlashLine : LineControl
    {
        public BackSlashLine()
        {
            InitializeComponent();

            Line = Line1;
        }
    }
}
