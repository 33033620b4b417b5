/*
 * Code-behind for a WPF settings control whose markup declares the combo boxes, radio buttons,
 * check boxes and text boxes; the constructor builds them, and the markup's two buttons route
 * their clicks to handlers here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents.Serialization;

namespace ValleZo
{
    /// <summary>
    /// Interaction logic for PgPreferencesPvi.xaml
    /// </summary>
    public partial class PgPreferencesPvi : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Static, so every instance of the control shares this one array and sees any change made
        /// to its entries.
        /// </summary>
        public static string[] elevationVisibilityOptions = new string[] {
            "---", "Gutter", "Curb/Gutter", "Curb" };
        public PgPreferencesPvi()
        {
            // Loads the XAML and assigns the named controls; they stay null until this call
            // returns.
            InitializeComponent();
        }


        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        private void saveControlValues()
        {
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
        }
    }
}
