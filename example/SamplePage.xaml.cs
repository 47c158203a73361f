/*
 * Opens a variable menu when the page asks for a variable. The menu window is created on first use
 * and reused afterwards. Each call moves it to the given position and brings it to the front.
 */
using System.Windows;
using ObsaTix.Control.Menu;
using ObsaTix.View;

namespace ObsaTix.Example
{
    /// <summary>
    /// SamplePage.xaml の相互作用ロジック
    /// </summary>
    public partial class SamplePage : PageView
    {
        /// <summary>
        /// 変数選択用のメニュー。閉じずに隠されるので使い回す。
        /// </summary>
        private FunctionCodeMenu _menu;

        public SamplePage()
        {
            InitializeComponent();
        }

        public override string SelectVariable(Point position, UIElement element)
        {
            if (_menu == null)
            {
                // The owner is the window that hosts this page, so the menu stays above it.
                _menu = new FunctionCodeMenu { Owner = Window.GetWindow(this) };
            }

            _menu.Left = position.X;
            _menu.Top = position.Y;
            _menu.Show();
            _menu.Activate();

            // Show does not wait for a choice, so the call returns an empty string at once.
            return string.Empty;
        }
    }
}
