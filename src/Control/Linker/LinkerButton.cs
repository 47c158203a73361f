/*
 * Variable-bound button that asks the enclosing PageView to select a variable for it. When
 * IsReadOnly is false, OnClick finds the nearest PageView ancestor and passes it this control plus
 * a screen point. The click does nothing if the button is read-only or has no PageView ancestor.
 */
using System.Windows;
using ObsaTix.Utility;
using ObsaTix.View;

namespace ObsaTix.Control.Linker
{
    public class LinkerButton : BindingVariableControl
    {
        private static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(
                "IsReadOnly",
                typeof(bool),
                typeof(LinkerButton),
                new FrameworkPropertyMetadata(false));

        /// <summary>
        /// 読み取り専用コントロールであるかどうか
        /// </summary>
        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        protected void OnClick(object sender, RoutedEventArgs e)
        {
            if (IsReadOnly)
            {
                return;
            }


            // ActualWidth and ActualHeight give the bottom-right corner in local coordinates. The
            // point is then converted to screen coordinates.
            var position = PointToScreen(new Point(ActualWidth, ActualHeight));

            var parent = Helper.FindVisualParent<PageView>(this);
            if (parent != null)
            {
                parent.SelectVariable(position, this);
            }
        }
    }
}
