// Stand-in for the maker's About dialog: the header, the product text and copyright, and one
// link per LinkType that raises OnLinkClicked for the program to open.
using System;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Common
{
    public class AboutDialog : DialogWindow
    {
        public enum LinkType
        {
            EULA,
            Privacy,
            Credits,
        }

        public event Action<LinkType> OnLinkClicked;

        private readonly TextBlock productText = new TextBlock();
        private readonly TextBlock productCopyright = new TextBlock();

        public AboutDialog(bool showInTaskbar)
        {
            ShowInTaskbar = showInTaskbar;
            body.Children.Add(productText);
            body.Children.Add(productCopyright);
            foreach (LinkType type in Enum.GetValues(typeof(LinkType)))
            {
                Hyperlink link = new Hyperlink(new Run(type.ToString()));
                link.Click += (sender, e) => OnLinkClicked?.Invoke(type);
                body.Children.Add(new TextBlock(link));
            }
        }

        public string ProductText
        {
            get { return productText.Text; }
            set { productText.Text = value; }
        }

        public string ProductCopyright
        {
            get { return productCopyright.Text; }
            set { productCopyright.Text = value; }
        }
    }
}
