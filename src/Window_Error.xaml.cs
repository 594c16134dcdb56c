/*
 * Displays a given error text in a window, which the user dismisses with its close button.
 */
using System.Windows;

namespace miniWE
{
    /// <summary>
    /// Interaction logic for Window_Error.xaml
    /// </summary>
    public partial class Window_Error : Window
    {
        public Window_Error(string error)
        {
            InitializeComponent();
            // InitializeComponent must run first, since it creates x_ErrorTextBox from the markup.
            x_ErrorTextBox.Text = error;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
