/*
 * Lets the user create Windows shortcuts that relaunch this program with a chosen ID argument, and
 * opens related folders. The constructor shows the current ID. CreateButton_Click builds an
 * argument string from the combo box and check boxes, writes a .lnk on the Desktop, and adds a
 * matching one in the Startup folder when asked. The folder buttons and the hyperlink hand folder
 * paths to the Windows shell, and every handler reports failures in a message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace miniWE
{
    /// <summary>
    /// Window_CreateMore.xaml 的交互逻辑
    /// </summary>
    public partial class Window_CreateMore : Window
    {
        public Window_CreateMore()
        {
            InitializeComponent();
            // Set Defaults
            x_CurrentIDTextBlock.Text = AR._id;
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to open Startup folder.\r\n" + ex.ToString());
            }
        }

        private void OpenButton_Click_1(object sender, RoutedEventArgs e)
        {
            // Open the current .EXE folder
            OpenPathUsingDefaultApp(AR._exeFolderPath);
        }

        private void OpenButton_Click_2(object sender, RoutedEventArgs e)
        {
            // Open the Settings FOLDER using Windows Explorer
            OpenPathUsingDefaultApp(AR._settingFolderPath);
        }

        private void OpenButton_Click_3(object sender, RoutedEventArgs e)
        {
            // Open the Startup FOLDER using Windows Explorer
            OpenPathUsingDefaultApp(Environment.GetFolderPath(Environment.SpecialFolder.Startup));
        }

        private void CreateButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string startupPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                // If nothing is selected this throws, and the catch below turns that into the
                // generic failure message.
                string index = ((ComboBoxItem)x_IDComboBox.SelectedValue).Content.ToString();

                // Example: item "2" with both boxes checked gives "/v_2 /s /o", and the flags
                // always appear in this order.
                string param = "/v_" + index;
                if (x_ExtraCopyCheckBox.IsChecked.Value) param = param + " /s";
                if (x_OpenDirectlyCheckBox.IsChecked.Value) param = param + " /o";

                IWshRuntimeLibrary.WshShell wsh = new IWshRuntimeLibrary.WshShell();
                IWshRuntimeLibrary.IWshShortcut shortcut;

                // The link name includes the index, so each ID gets its own file, such as "miniWE
                // 2.lnk".
                shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(desktopPath + "\\miniWE " + index + ".lnk");
                shortcut.TargetPath = AR._exePath;
                shortcut.WindowStyle = 4;
                shortcut.Arguments = param;
                shortcut.Save();
                MessageBox.Show("Shortcut is created @ Desktop.", "Done");

                // This runs only after the Desktop shortcut has saved, and it reuses the same
                // arguments, including /s.
                if (x_ExtraCopyCheckBox.IsChecked.Value)
                {
                    shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(startupPath + "\\miniWE " + index + ".lnk");
                    shortcut.TargetPath = AR._exePath;
                    shortcut.WindowStyle = 4;
                    shortcut.Arguments = param;
                    shortcut.Save();
                    MessageBox.Show("Shortcut is created @ Startup.", "Done");
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes only to the console, while the user sees a short
                // message.
                Console.WriteLine(ex.ToString());
                MessageBox.Show("Create Shortcut Failed.", "Failed");
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A folder given as FileName opens in its default shell handler, such as Explorer, and any
        /// error is shown rather than thrown.
        /// </summary>
        public void OpenPathUsingDefaultApp(string path)
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.EnableRaisingEvents = false;
                proc.StartInfo.FileName = path;
                proc.Start();
                // Dispose frees only this Process object, and the folder window it opened stays
                // open.
                proc.Dispose();
            }
            catch (Exception ex1)
            {
                MessageBox.Show("Unable to open " + path + "\r\n" + ex1.ToString());
            }
        }
    }
}
