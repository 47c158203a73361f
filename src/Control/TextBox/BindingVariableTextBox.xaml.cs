/*
 * Text box that shows a variable's value and writes edits back. PageView pushes values through
 * UpdateValue, which is ignored while the box has focus so typing is not overwritten. On losing
 * focus, the text is parsed and written through the enclosing PageView, and a message box reports
 * a parse or write failure. _focusFlag is the state these paths share.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ObsaTix.Utility;
using ObsaTix.View;

namespace ObsaTix.Control.TextBox
{
    /// <summary>
    /// BindingVariableTextBox.xaml の相互作用ロジック
    /// </summary>
    public partial class BindingVariableTextBox : BindingVariableControl
    {
        /// <summary>
        /// コントロールにフォーカスがあるか
        /// </summary>
        private bool _focusFlag;

        public BindingVariableTextBox()
        {
            InitializeComponent();
        }

        public string Text
        {
            get => TextBox1.Text;
            set => TextBox1.Text = value;
        }

        public override void UpdateValue(double value)
        {
            if (!_focusFlag)
            {
                // Uses the current culture's default format, for example "1.5" or "1,5", which
                // matches the parse in OnLostFocus.
                TextBox1.Text = string.Format("{0}", value);
            }
        }

        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Converts using the current culture. Empty or non-numeric text throws, and the
                // catch tells the user that nothing was written.
                var value = Convert.ToDouble(TextBox1.Text);

                var parent = Helper.FindVisualParent<PageView>(this);
                // Without a PageView ancestor, nothing is written and no message appears.
                if (parent != null && !parent.WriteVariableValue(VariableId, value))
                {
                    MessageBox.Show(string.Format("{0}: {1} was not written.", VariableId, value));
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }

            // The flag clears after every attempt, including a failed parse. The next refresh then
            // replaces invalid text with the variable's value.
            _focusFlag = false;

        }

        private void OnGetFocus(object sender, RoutedEventArgs e)
        {
            _focusFlag = true;
        }

    }
}
