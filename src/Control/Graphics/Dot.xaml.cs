/*
 * A dot whose fill shows the boolean Value. The property's change callback paints DotControl gray
 * when Value becomes true and green-yellow when it becomes false. WPF does not run the callback
 * for the default of true, so an unset dot keeps its XAML fill until Value first changes.
 */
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
                new FrameworkPropertyMetadata(true, OnValueChanged));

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
            set => SetValue(ValueProperty, value);
        }

        /// <summary>
        /// 値に合わせて色を塗ります。XAML、バインディング、スタイルからの設定でも呼ばれます。
        /// </summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var dot = (Dot)d;

            // Each change creates a new brush. Setting Value to true again does not repaint,
            // because the callback runs only when the value actually changes.
            if ((bool)e.NewValue)
            {
                dot.DotControl.Fill = new SolidColorBrush(Colors.Gray);
            }
            else
            {
                dot.DotControl.Fill = new SolidColorBrush(Colors.GreenYellow);
            }
        }

    }
}
