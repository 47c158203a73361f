using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace ObsaTix.Control.Graphics
{
    /// <summary>
    /// Dot.xaml の相互作用ロジック
    /// </summary>
    public partial class Dot : UserControl
    {
        /// <summary>
        /// この変数の値を表示するか
        /// </summary>
        private static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                "Value",
                typeof (bool),
                typeof (Dot),
                new FrameworkPropertyMetadata(true));

        public Dot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// この変数の値を表示するか
        /// </summary>
        public bool Value
        {
            get => (bool)GetValue(ValueProperty);
            // Fill is changed only in this CLR setter. Bindings, styles or SetValue calls go
            // straight to the property and leave the colour as it was. The default of true paints
            // nothing until the setter runs.
            set
            {
                SetValue(ValueProperty, value);

                // True paints gray and false paints green-yellow.
                if (value)
                {
                    DotControl.Fill = new SolidColorBrush(Colors.Gray);
                }
                else
                {
                    DotControl.Fill = new SolidColorBrush(Colors.GreenYellow);
                }
            }
        }

    }
}
