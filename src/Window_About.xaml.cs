using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Reflection;

namespace miniWE
{
    /// <summary>
    /// Interaction logic for Window_About.xaml
    /// </summary>
    public partial class Window_About : Window
    {
        public Window_About()
        {
            // Must run first, because it creates the named elements that the lines below fill in.
            InitializeComponent();

            WriteSaftyDetail();

            // Display information
            this.Title = String.Format("About {0}", AssemblyTitle);
            ProductName.Text = String.Format("Product: {0}", AssemblyProduct);
            Version.Text = String.Format("Version: {0}", AssemblyVersion);
            Copyright.Text = AssemblyCopyright;
            CompanyName.Text = String.Format("Company: {0}", AssemblyCompany);
            // Line breaks in the description attribute are marked as <BR> and become real newlines
            // for the text box.
            Description.Text = AssemblyDescription.Replace("<BR>", "\n");
        }

        #region Assembly Attribute Accessors
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Four-part assembly version, for example 1.0.0.0.
        /// </summary>
        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }

        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        /// <summary>
        /// Fills the text block with a fixed explanation of the folders the program writes to.
        /// </summary>
        private void WriteSaftyDetail()
        {
            x_SaftyDetailTextBlock.Text =
"miniWE only write files to the following three places.\n" +
"\n" +
"1) Folder: \"My Document\"\\miniWE Settings\n" +
"This stores miniWE user settings. Since it is a new folder, no potential damage to your files.\n" +
"\n" +
"2) Folder: Main Page Folder.\n" +
"When you launch miniWE, it display all files from this folder. This is default to you Desktop. You can set it to any folder you like. miniWE only creates \"shortcut\" files when you drag files into miniWE. In addition, they all have \"miniWE\" included in their file name. This keeps your files untouched.\n" +
"\n" +
"3) Folder: Your Startup Folder.\n" +
"Under the setup menu, you can create a \"shortcut\" in your Startup folder. It will automatically run this program when Windows starts up. It is just a miniWE.lnk shortcut file, so, nothing bad will happen to your files.\n" +
"\n" +
"The core of my app always focus on not touching user files at all. Only read, no write. So, feel safe to use my app. Your file is safe even if your PC shuts down while running miniWE.";

        }

        /// <summary>
        /// With WindowStyle None there is no title bar, so a left press on the heading label drags
        /// the whole window. DragMove must be called while the button is still down.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        /// <summary>
        /// The sender's NavigateUri is handed to the shell, which opens it in the default browser.
        /// Any failure shows a message with the full exception text instead of ending the program.
        /// </summary>
        private void Website_Click(object sender, RoutedEventArgs e)
        {
            // Wrap in a try block
            try
            {
                // Retrieve the Hyperlink
                Hyperlink link = (Hyperlink)sender;
                // Start the process
                System.Diagnostics.Process.Start(link.NavigateUri.AbsoluteUri);
            }
            catch (Exception ex)
            {
                // Tell the user that the link could not be opened.
                MessageBox.Show("Unable to open link that was clicked.\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Opens the fixed donation address the same way, with the same error message on failure.
        /// </summary>
        private void Donate_Click(object sender, RoutedEventArgs e)
        {
            // Wrap in a try block
            try
            {
                // Start the process
                System.Diagnostics.Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=YOUR_PAYPAL_BUTTON_ID&lc=US&item_name=Donation&item_number=miniWE&currency_code=USD&bn=PP%2dDonationsBF%3abtn_donate_LG%2egif%3aNonHostedGuest");
            }
            catch (Exception ex)
            {
                // Tell the user that the link could not be opened.
                MessageBox.Show("Unable to open link that was clicked.\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// The OK button is IsDefault, so pressing Enter also lands here.
        /// </summary>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // Close Window
            this.Close();
        }
    }
}
