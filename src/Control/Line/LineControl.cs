/*
 * Base for line shapes. A subclass assigns its drawn line to the protected Line property. Changes
 * to the StrokeThickness dependency property then reach ResetLineStrokeThickness through the
 * change callback, and that method sets the thickness on the line. Only the values 1 to 6 are
 * applied. Any other value, such as the default 0 or 8, leaves the line's current thickness
 * unchanged.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObsaTix.Control.Line
{
    public class LineControl : UserControl
    {
        /// <summary>
        /// この図形の線の幅
        /// </summary>
        private static readonly DependencyProperty StrokeThicknessProperty =
            DependencyProperty.Register(
                "StrokeThickness",
                typeof(int),
                typeof(LineControl),
                new FrameworkPropertyMetadata(0, OnStrokeThicknessChanged));

        /// <summary>
        /// 線の描画
        /// </summary>
        protected System.Windows.Shapes.Line Line { get; set; }

        /// <summary>
        /// この図形の線の幅
        /// </summary>
        public int StrokeThickness
        {
            get => (int)GetValue(StrokeThicknessProperty);
            set => SetValue(StrokeThicknessProperty, value);
        }

        /// <summary>
        /// 線の幅が変わったとき、線の太さを設定します
        /// </summary>
        private static void OnStrokeThicknessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LineControl)d).ResetLineStrokeThickness((int)e.NewValue);
        }

        /// <summary>
        /// 線の太さを設定します
        /// </summary>
        /// <param name="value"></param>
        private void ResetLineStrokeThickness(int value)
        {
            // No case matches values outside 1 to 6, so those values fall through silently. Each
            // case checks Line for null because the property can change before a subclass assigns
            // Line, for example while InitializeComponent runs. A value set that early is dropped,
            // and assigning Line later does not apply it again.
            switch (value)
            {
                case 1:
                    if (Line != null)
                    {
                        Line.StrokeThickness = 1.0f;
                    }
                    break;
                case 2:
                    if (Line != null)
                    {
                        Line.StrokeThickness = 2.0f;
                    }
                    break;
                case 3:
                    if (Line != null)
                    {
                        Line.StrokeThickness = 3.0f;
                    }
                    break;
                case 4:
                    if (Line != null)
                    {
                        Line.StrokeThickness = 4.0f;
                    }
                    break;
                case 5:
                    if (Line != null)
                    {
                        Line.StrokeThickness = 5.0f;
                    }
                    break;
                case 6:
                    if (Line != null)
                    {
                        Line.StrokeThickness = 6.0f;
                    }
                    break;
            }
        }
    }
}
