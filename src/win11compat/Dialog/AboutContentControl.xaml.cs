using System.Windows.Controls;

namespace win11compat.Dialog
{
    /// <summary>
    /// The header of the About and Language dialogs: the application name.
    /// </summary>
    public partial class AboutContentControl : UserControl
    {
        public AboutContentControl()
        {
            InitializeComponent();
        }
    }
}
