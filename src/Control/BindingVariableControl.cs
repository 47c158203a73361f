/*
 * Base for a control tied to one variable. VariableId holds the variable's id and is empty by
 * default. PageView calls UpdateValue with each value it reads for a non-empty id. Here
 * UpdateValue does nothing, so a subclass must override it to show the value.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObsaTix.Control
{
    public class BindingVariableControl : UserControl
    {
        /// <summary>
        /// 関連付けた変数のid
        /// </summary>
        private static readonly DependencyProperty VariableIdProperty =
            DependencyProperty.Register(
                "VariableId",
                typeof(string),
                typeof(BindingVariableControl),
                new FrameworkPropertyMetadata(string.Empty));

        /// <summary>
        /// 関連付けた変数のid
        /// </summary>
        public string VariableId
        {
            get => (string)GetValue(VariableIdProperty);
            set => SetValue(VariableIdProperty, value);
        }

        /// <summary>
        /// この変数と関連付いている表示値を更新する。
        /// </summary>
        /// <param name="value"></param>
        public virtual void UpdateValue(double value)
        {
        }
    }
}
