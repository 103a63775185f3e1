// Stand-in for the maker's language dialog: lists the specific cultures that .NET knows, with the
// current language selected. OK makes the choice the current language; Cancel changes nothing.
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Ash_Lang2;

namespace Common
{
    public class LanguageDialog : DialogWindow
    {
        private readonly ListBox languages = new ListBox { Height = 200, DisplayMemberPath = "DisplayName" };

        /// <summary>
        /// The product and the place of its language files name what the maker's dialog offers;
        /// no language files ship here, so the list is the same for every product.
        /// </summary>
        public LanguageDialog(string productId, string languageFolder, string languageFile)
        {
            languages.ItemsSource = CultureInfo.GetCultures(CultureTypes.SpecificCultures).OrderBy(c => c.DisplayName).ToList();
            languages.SelectedItem = CultureInfo.GetCultureInfo(AshLangManager.CurrentLanguage.FullID);
            body.Children.Add(languages);

            Button ok = new Button { Content = "OK", IsDefault = true, Width = 80, Margin = new Thickness(0, 10, 10, 0) };
            ok.Click += (sender, e) =>
            {
                if (languages.SelectedItem != null) AshLangManager.SetCurrentLanguage(((CultureInfo)languages.SelectedItem).Name);
                DialogResult = true;
            };
            Button cancel = new Button { Content = "Cancel", IsCancel = true, Width = 80, Margin = new Thickness(0, 10, 0, 0) };
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            body.Children.Add(buttons);
        }

        /// <summary>
        /// Shows the dialog modally; true when a language was confirmed with OK.
        /// </summary>
        public bool HandleShowModal()
        {
            return ShowDialog() == true;
        }
    }
}
