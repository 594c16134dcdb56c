/*
 * Runs the launch-only window. On load it reads the first line of the setting file as a target,
 * starts it through the shell and then stays minimized. Each later restore to normal starts the
 * same target again, so the taskbar button acts as a repeat launcher.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Diagnostics;
using System.IO;

namespace miniWE {
    /// <summary>
    /// Interaction logic for Window3.xaml
    /// </summary>
    public partial class Window3 : Window
    {
        /// <summary>
        /// Holds the first line of the setting file. It becomes null for an empty file, and then
        /// starting the process fails with a message.
        /// </summary>
        private string Path = "";

        public Window3()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Without a setting file there is nothing to launch, so the window closes at once.
            if (!(new FileInfo(AR._settingPath).Exists)) {
                MessageBox.Show("Setting File: " + AR._settingPath + " does not exist.\n\nApplication Ended.", "User Error.", MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }

            try {
                StreamReader reader = new StreamReader(AR._settingPath);
                Path = reader.ReadLine();
                reader.Close();
            }
            catch (Exception ex) {
                MessageBox.Show("Setting File: " + AR._settingPath + " cannot be read.\n" + ex.Message + "\n\nApplication Ended.", "User Error.", MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }

            try {
                Process process = new Process();
                process.EnableRaisingEvents = false;
                process.StartInfo.FileName =  Path;
                process.Start();
                process.Dispose();
            }
            catch (Exception ex) {
                MessageBox.Show("Unable to start " + Path + "\n" + ex.Message, "User Error.", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            WindowState = WindowState.Minimized;
        }

        private void Window_StateChanged(object sender, EventArgs e)
        {
            if (WindowState == WindowState.Normal) {
                try {
                    Process process = new Process();
                    process.EnableRaisingEvents = false;
                    process.StartInfo.FileName = Path;
                    process.Start();
                    process.Dispose();
                }
                catch (Exception ex) {
                    MessageBox.Show("Unable to start " + Path + "\n" + ex.Message, "User Error.", MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }
            // Setting Minimized here raises StateChanged again, but the state is then not Normal,
            // so nothing is started a second time. A maximized window is also turned back to
            // minimized without launching anything.
            WindowState = WindowState.Minimized;
        }

    }
}
