// Stand-in for the maker's Common dialog library: what AboutDialog and LanguageDialog share.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Common
{
    /// <summary>
    /// A dialog with a header above its body.
    /// </summary>
    public class DialogWindow : Window
    {
        private readonly DockPanel panel = new DockPanel();
        private readonly ContentControl header = new ContentControl();
        protected readonly StackPanel body = new StackPanel { Margin = new Thickness(10) };

        public DialogWindow()
        {
            DockPanel.SetDock(header, Dock.Top);
            panel.Children.Add(header);
            panel.Children.Add(body);
            Content = panel;
        }

        public object Header
        {
            get { return header.Content; }
            set { header.Content = value; }
        }

        public Brush BackgroundBrush
        {
            get { return panel.Background; }
            set { panel.Background = value; }
        }

        public void CenterOnParent(Window parent)
        {
            Owner = parent;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }
    }
}
