#pragma warning disable 1591

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace miniWE {
    
    
    /// <summary>
    /// Window1
    /// </summary>
    public class Window1 : System.Windows.Window, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        private IconFolder DisplayFolder;
        private string _settingBasePath;
        
        #line 207 "..\..\..\Window1.xaml"
        internal miniWE.Window1 x_thisWindow;
        
        #line default
        #line hidden
        
        #line 237 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.StackPanel x_SetupGrid;
        
        #line default
        #line hidden
        
        #line 240 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.CheckBox x_ShowFileNameCheckBox;
        
        #line default
        #line hidden
        
        #line 244 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.ComboBox x_ColumnComboBox;
        
        #line default
        #line hidden
        
        #line 264 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.TextBox x_DefaultPathTextBox;
        
        #line default
        #line hidden
        
        #line 320 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.Slider x_ThumbSize;
        
        #line default
        #line hidden
        
        #line 348 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.TextBlock x_PathTextBlock;
        
        #line default
        #line hidden
        
        #line 353 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.TextBlock x_ErrorPath;
        
        #line default
        #line hidden
        
        #line 358 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.TextBlock x_ErrorMainPath;
        
        #line default
        #line hidden
        
        #line 363 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.TextBlock x_ErrorConfig;
        
        #line default
        #line hidden
        
        #line 377 "..\..\..\Window1.xaml"
        internal System.Windows.Controls.Grid x_IconGrid;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        private string[] _currentIcons = new string[] { "" };
        private double _settingIconSize = 50d;
        private int _settingColumnCount = 0;
        private bool _settingShowFileName = false;
        private bool _clickInBorder = false;
        private bool _showingMessage = false;
        
        public Window1()
        {
            InitializeComponent();
            IconFile_ImageThreaded.EnableImageThread();
            DisplayFolder = (IconFolder)this.FindResource("r_IconFolder");
            for (int column = 1; column <= 100; column++)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Content = column;
                item.Tag = column;
                x_ColumnComboBox.Items.Add(item);
            }
            RefreshPage(AR._basePath);
            LoadSetting();
            x_DefaultPathTextBox.Text = AR._basePath;
        }
        
        private string[] GetSubFolders(string path)
        {
            DirectoryInfo directory = new DirectoryInfo(path);
            Collection<string> folders = new Collection<string>();
            foreach (DirectoryInfo subFolder in directory.GetDirectories())
            {
                folders.Add(subFolder.FullName);
            }
            string[] result = new string[folders.Count];
            for (int i = 0; i < folders.Count; i++)
            {
                result[i] = folders[i];
            }
            return result;
        }
        
        private string[] GetFiles(string path)
        {
            DirectoryInfo directory = new DirectoryInfo(path);
            Collection<string> files = new Collection<string>();
            foreach (FileInfo file in directory.GetFiles())
            {
                files.Add(file.FullName);
            }
            string[] result = new string[files.Count];
            for (int i = 0; i < files.Count; i++)
            {
                result[i] = files[i];
            }
            return result;
        }
        
        private void RefreshPage(string path)
        {
            if (path == "")
            {
                RefreshPage_Drives();
                return;
            }
            
            IconFolder newFolder = new IconFolder();
            try
            {
                string[] folders = GetSubFolders(path);
                string[] files = GetFiles(path);
                string[] allPaths = new string[folders.Length + files.Length];
                folders.CopyTo(allPaths, 0);
                files.CopyTo(allPaths, folders.Length);
                
                bool changed = false;
                if (_currentIcons.Length == allPaths.Length)
                {
                    for (int i = 0; i < allPaths.Length; i++)
                    {
                        if (string.Compare(_currentIcons[i], allPaths[i], true) != 0)
                        {
                            changed = true;
                            break;
                        }
                    }
                }
                else
                {
                    changed = true;
                }
                
                if (!changed)
                {
                    Console.WriteLine("RefreshPage Skipped");
                    return;
                }
                
                Console.WriteLine("RefreshPage Processing");
                _currentIcons = allPaths;
                IconFile_ImageThreaded.ClearQ();
                foreach (string folder in folders)
                {
                    newFolder._icons.Add(new IconFile_ImageThreaded(folder, IconFile.FileType.Folder));
                }
                foreach (string file in files)
                {
                    newFolder._icons.Add(new IconFile_ImageThreaded(file, IconFile.FileType.File));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("RefreshPage Error To " + path + "\n Details: " + ex.ToString());
                x_ErrorPath.Visibility = Visibility.Visible;
                return;
            }
            
            DisplayFolder._icons.Clear();
            _currentIcons = new string[newFolder._icons.Count];
            for (int i = 0; i < newFolder._icons.Count; i++)
            {
                DisplayFolder._icons.Add(newFolder._icons[i]);
                _currentIcons[i] = newFolder._icons[i].FilePath;
            }
            AR._currentPath = path;
            x_PathTextBlock.Text = path;
            x_ErrorPath.Visibility = Visibility.Collapsed;
            Console.WriteLine("RefreshPage Done");
        }
        
        private void RefreshPage_Drives()
        {
            IconFolder newFolder = new IconFolder();
            try
            {
                IconFile_ImageThreaded.ClearQ();
                foreach (string drive in Environment.GetLogicalDrives())
                {
                    newFolder._icons.Add(new IconFile_ImageThreaded(drive, IconFile.FileType.Drive));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("RefreshPage_Drives Error " + ex.ToString());
                x_ErrorPath.Visibility = Visibility.Visible;
                return;
            }
            
            DisplayFolder._icons.Clear();
            _currentIcons = new string[newFolder._icons.Count];
            for (int i = 0; i < newFolder._icons.Count; i++)
            {
                DisplayFolder._icons.Add(newFolder._icons[i]);
                _currentIcons[i] = newFolder._icons[i].FilePath;
            }
            AR._currentPath = "PC";
            x_PathTextBlock.Text = "PC";
            x_ErrorPath.Visibility = Visibility.Collapsed;
            Console.WriteLine("RefreshPage_Drives Done");
        }
        
        private void LoadSetting()
        {
            if (!new FileInfo(AR._settingPath).Exists)
            {
                _showingMessage = true;
                MessageBox.Show("Welcome new user, \nDefault main page is set to your Desktop.\nYou can change it in Setup Menu.\nSetting will be saved automatically when you close miniWE.", "Welcome", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                try
                {
                    IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                    IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(AR.ConstPath + "\\miniWE v_0.lnk");
                    shortcut.TargetPath = AR._exePath;
                    shortcut.WindowStyle = 4;
                    shortcut.Save();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                _showingMessage = false;
                SaveSetting();
            }
            else
            {
                try
                {
                    using (StreamReader reader = new StreamReader(AR._settingPath))
                    {
                        _settingBasePath = reader.ReadLine();
                        _settingIconSize = double.Parse(reader.ReadLine());
                        _settingColumnCount = int.Parse(reader.ReadLine());
                        _settingShowFileName = bool.Parse(reader.ReadLine());
                    }
                }
                catch (Exception)
                {
                    x_ErrorConfig.Visibility = Visibility.Visible;
                }
                finally
                {
                    Console.WriteLine("Executing finally block.");
                    RefreshPage(_settingBasePath);
                    AR._basePath = AR._currentPath;
                    x_ThumbSize.Value = _settingIconSize;
                    x_ColumnComboBox.SelectedIndex = _settingColumnCount;
                    x_ShowFileNameCheckBox.IsChecked = _settingShowFileName;
                }
            }
        }
        
        private void SaveSetting()
        {
            try
            {
                DirectoryInfo settingFolder = new DirectoryInfo(AR._settingFolderPath);
                if (!settingFolder.Exists)
                    settingFolder.Create();
                StreamWriter writer = new StreamWriter(AR._settingPath);
                writer.WriteLine(AR._basePath);
                writer.WriteLine(x_ThumbSize.Value);
                writer.WriteLine(x_ColumnComboBox.SelectedIndex);
                writer.WriteLine(x_ShowFileNameCheckBox.IsChecked);
                writer.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }
        }
        
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!_clickInBorder && !_showingMessage)
            {
                WindowState = WindowState.Minimized;
                RefreshPage(AR._basePath);
            }
            _clickInBorder = false;
        }
        
        private void x_Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _clickInBorder = true;
        }
        
        private void Window_Activated(object sender, EventArgs e)
        {
            if (_showingMessage)
                return;
            try
            {
                GetSubFolders(AR._basePath);
                GetFiles(AR._basePath);
                RefreshPage(AR._basePath);
            }
            catch (Exception)
            {
                x_ErrorMainPath.Visibility = Visibility.Visible;
                AR._basePath = AR.ConstPath;
                x_DefaultPathTextBox.Text = AR._basePath;
                RefreshPage(AR._basePath);
            }
        }
        
        private void Window_Deactivated(object sender, EventArgs e)
        {
            Window_MouseDown(null, null);
        }
        
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SaveSetting();
            IconFile_ImageThreaded.DisableImageThread();
        }
        
        private void IconButton_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            IconFile icon = (IconFile)button.DataContext;
            if (icon.IsLocked)
                return;
            if (icon.Type == IconFile.FileType.File)
            {
                OpenPathUsingDefaultApp(icon.FilePath);
                WindowState = WindowState.Minimized;
            }
            else
            {
                RefreshPage(icon.FilePath);
            }
        }
        
        private void x_PathTextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            OpenPathUsingDefaultApp((sender as TextBlock).Text);
            WindowState = WindowState.Minimized;
        }
        
        private void UpButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AR._currentPath.Length > 3)
                    RefreshPage(new DirectoryInfo(AR._currentPath).Parent.FullName);
                else
                    RefreshPage("");
            }
            catch (Exception)
            {
            }
        }
        
        private void x_ColumnComboBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (e.Handled)
                return;
            TextBox textBox = e.OldFocus as TextBox;
            ComboBox comboBox = sender as ComboBox;
            if (textBox == null || comboBox == null)
                return;
            DependencyObject ancestor = comboBox.FindCommonVisualAncestor(e.NewFocus as DependencyObject);
            if (ancestor == comboBox)
                return;
            if (!string.IsNullOrEmpty(textBox.Text) && comboBox.SelectedIndex < 0)
                e.Handled = true;
        }
        
        private void SetupButton_Click(object sender, RoutedEventArgs e)
        {
            if (x_SetupGrid.Visibility == Visibility.Collapsed)
                x_SetupGrid.Visibility = Visibility.Visible;
            else
                x_SetupGrid.Visibility = Visibility.Collapsed;
        }
        
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        
        public void CreateOrCopyShortcut(string filePath)
        {
            try
            {
                FileInfo file = new FileInfo(filePath);
                DirectoryInfo directory = new DirectoryInfo(filePath);
                
                if (file.Exists && string.Compare(file.Directory.FullName, AR._basePath, true) == 0)
                    return;
                if (directory.Exists && string.Compare(directory.Parent.FullName, AR._basePath, true) == 0)
                    return;
                if (file.Exists && string.Compare(file.Extension, ".LNK", true) == 0)
                {
                    File.Copy(filePath, AR._basePath + "\\" + file.Name + " miniWE Copied.lnk", true);
                    return;
                }
                
                string shortcutName = "";
                if (file.Exists)
                    shortcutName = new FileInfo(filePath).Name + " miniWE Shortcut.lnk";
                else if (directory.Exists)
                    shortcutName = new DirectoryInfo(filePath).Name + " miniWE Shortcut.lnk";
                else
                    return;
                
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(AR._basePath + "\\" + shortcutName);
                shortcut.TargetPath = filePath;
                shortcut.WindowStyle = 4;
                shortcut.Save();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        
        private void ehDragOver(object sender, DragEventArgs args)
        {
            if (GetDroppedPaths(args) != null)
                args.Effects = DragDropEffects.Link;
            else
                args.Effects = DragDropEffects.None;
            args.Handled = true;
        }
        
        private void ehDrop(object sender, DragEventArgs args)
        {
            args.Handled = true;
            try
            {
                string[] droppedPaths = GetDroppedPaths(args);
                if (droppedPaths == null)
                    return;
                foreach (string droppedPath in droppedPaths)
                {
                    CreateOrCopyShortcut(droppedPath);
                }
            }
            catch (Exception)
            {
            }
        }
        
        private string[] GetDroppedPaths(DragEventArgs args)
        {
            if (args.Data.GetDataPresent(DataFormats.FileDrop, true))
                return args.Data.GetData(DataFormats.FileDrop, true) as string[];
            return null;
        }
        
        private void Image_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as Border).Background = new SolidColorBrush(Color.FromArgb(80, 0, 150, 250));
            (sender as Border).BorderBrush = new SolidColorBrush(Color.FromArgb(200, 120, 210, 255));
        }
        
        private void Image_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as Border).Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
            (sender as Border).BorderBrush = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
        }
        
        private void x_PathTextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as TextBlock).Foreground = new SolidColorBrush(Colors.RoyalBlue);
            (sender as TextBlock).Background = new SolidColorBrush(Colors.AliceBlue);
        }
        
        private void x_PathTextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as TextBlock).Foreground = new SolidColorBrush(Colors.AliceBlue);
            (sender as TextBlock).Background = new SolidColorBrush(Colors.Transparent);
        }
        
        private void x_Collapse(object sender, MouseButtonEventArgs e)
        {
            (sender as UIElement).Visibility = Visibility.Collapsed;
        }
        
        private void SaveMainFolderButton1_Click(object sender, RoutedEventArgs e)
        {
            // The drive list's "PC" label is no folder, so it is not saved as the main page.
            if (AR._currentPath == "PC")
                return;
            x_DefaultPathTextBox.Text = AR._currentPath;
            AR._basePath = x_DefaultPathTextBox.Text;
        }
        
        private void SaveMainFolderButton2_Click(object sender, RoutedEventArgs e)
        {
            _showingMessage = true;
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.RootFolder = Environment.SpecialFolder.DesktopDirectory;
            dialog.Description = "Select a folder as your main page.";
            dialog.ShowDialog();
            if (!string.IsNullOrEmpty(dialog.SelectedPath) && new DirectoryInfo(dialog.SelectedPath).Exists)
            {
                try
                {
                    GetSubFolders(dialog.SelectedPath);
                    GetFiles(dialog.SelectedPath);
                    x_DefaultPathTextBox.Text = dialog.SelectedPath;
                }
                catch (Exception)
                {
                    MessageBox.Show("Folder is locked!", "Folder is locked!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    x_DefaultPathTextBox.Text = AR._basePath;
                }
            }
            AR._basePath = x_DefaultPathTextBox.Text;
            _showingMessage = false;
        }
        
        private void SaveMainFolderButton3_Click(object sender, RoutedEventArgs e)
        {
            _showingMessage = true;
            Button button = sender as Button;
            if (button.Content.ToString() == "Edit By Hand")
            {
                x_DefaultPathTextBox.IsEnabled = true;
                button.Content = "Save By Hand";
            }
            else
            {
                x_DefaultPathTextBox.IsEnabled = false;
                button.Content = "Edit By Hand";
                try
                {
                    GetSubFolders(x_DefaultPathTextBox.Text);
                    GetFiles(x_DefaultPathTextBox.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Folder is locked or does not exist.", "Folder is locked or does not exist.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    x_DefaultPathTextBox.Text = AR._basePath;
                }
            }
            AR._basePath = x_DefaultPathTextBox.Text;
            _showingMessage = false;
        }
        
        private void CreateMoreButton_Click(object sender, RoutedEventArgs e)
        {
            Window_CreateMore createMoreWindow = new Window_CreateMore();
            _showingMessage = true;
            createMoreWindow.ShowDialog();
            _showingMessage = false;
        }
        
        private void AboutButton_Click(object sender, RoutedEventArgs e)
        {
            Window_About aboutWindow = new Window_About();
            _showingMessage = true;
            aboutWindow.ShowDialog();
            _showingMessage = false;
        }
        
        public void OpenPathUsingDefaultApp(string path)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.EnableRaisingEvents = false;
                process.StartInfo.FileName = path;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/miniWE;component/window1.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Window1.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.x_thisWindow = ((miniWE.Window1)(target));
            
            #line 212 "..\..\..\Window1.xaml"
            this.x_thisWindow.Activated += new System.EventHandler(this.Window_Activated);
            
            #line default
            #line hidden
            
            #line 215 "..\..\..\Window1.xaml"
            this.x_thisWindow.Deactivated += new System.EventHandler(this.Window_Deactivated);
            
            #line default
            #line hidden
            
            #line 216 "..\..\..\Window1.xaml"
            this.x_thisWindow.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.Window_MouseDown);
            
            #line default
            #line hidden
            
            #line 219 "..\..\..\Window1.xaml"
            this.x_thisWindow.Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            
            #line default
            #line hidden
            return;
            case 4:
            
            #line 228 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).PreviewDragOver += new System.Windows.DragEventHandler(this.ehDragOver);
            
            #line default
            #line hidden
            
            #line 229 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.StackPanel)(target)).PreviewDrop += new System.Windows.DragEventHandler(this.ehDrop);
            
            #line default
            #line hidden
            return;
            case 5:
            
            #line 235 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.x_Border_MouseDown);
            
            #line default
            #line hidden
            return;
            case 6:
            this.x_SetupGrid = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 7:
            this.x_ShowFileNameCheckBox = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 8:
            this.x_ColumnComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 249 "..\..\..\Window1.xaml"
            this.x_ColumnComboBox.PreviewLostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.x_ColumnComboBox_PreviewLostKeyboardFocus);
            
            #line default
            #line hidden
            return;
            case 9:
            this.x_DefaultPathTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            
            #line 279 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaveMainFolderButton1_Click);
            
            #line default
            #line hidden
            return;
            case 11:
            
            #line 282 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaveMainFolderButton2_Click);
            
            #line default
            #line hidden
            return;
            case 12:
            
            #line 291 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaveMainFolderButton3_Click);
            
            #line default
            #line hidden
            return;
            case 13:
            
            #line 301 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.CreateMoreButton_Click);
            
            #line default
            #line hidden
            return;
            case 14:
            
            #line 316 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.AboutButton_Click);
            
            #line default
            #line hidden
            return;
            case 15:
            
            #line 332 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SetupButton_Click);
            
            #line default
            #line hidden
            return;
            case 16:
            
            #line 340 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.UpButton_Click);
            
            #line default
            #line hidden
            return;
            case 17:
            this.x_ThumbSize = ((System.Windows.Controls.Slider)(target));
            return;
            case 18:
            
            #line 407 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SetupButton_Click);
            
            #line default
            #line hidden
            return;
            case 19:
            
            #line 466 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.CloseButton_Click);
            
            #line default
            #line hidden
            return;
            case 20:
            this.x_PathTextBlock = ((System.Windows.Controls.TextBlock)(target));
            
            #line 349 "..\..\..\Window1.xaml"
            this.x_PathTextBlock.MouseEnter += new System.Windows.Input.MouseEventHandler(this.x_PathTextBlock_MouseEnter);
            
            #line default
            #line hidden
            
            #line 350 "..\..\..\Window1.xaml"
            this.x_PathTextBlock.MouseLeave += new System.Windows.Input.MouseEventHandler(this.x_PathTextBlock_MouseLeave);
            
            #line default
            #line hidden
            
            #line 351 "..\..\..\Window1.xaml"
            this.x_PathTextBlock.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.x_PathTextBlock_MouseDown);
            
            #line default
            #line hidden
            return;
            case 21:
            this.x_ErrorPath = ((System.Windows.Controls.TextBlock)(target));
            
            #line 354 "..\..\..\Window1.xaml"
            this.x_ErrorPath.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.x_Collapse);
            
            #line default
            #line hidden
            return;
            case 22:
            this.x_ErrorMainPath = ((System.Windows.Controls.TextBlock)(target));
            
            #line 359 "..\..\..\Window1.xaml"
            this.x_ErrorMainPath.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.x_Collapse);
            
            #line default
            #line hidden
            return;
            case 23:
            this.x_ErrorConfig = ((System.Windows.Controls.TextBlock)(target));
            
            #line 364 "..\..\..\Window1.xaml"
            this.x_ErrorConfig.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.x_Collapse);
            
            #line default
            #line hidden
            return;
            case 24:
            this.x_IconGrid = ((System.Windows.Controls.Grid)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 2:
            
            #line 381 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.IconButton_Click);
            
            #line default
            #line hidden
            break;
            case 3:
            
            #line 393 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseEnter += new System.Windows.Input.MouseEventHandler(this.Image_MouseEnter);
            
            #line default
            #line hidden
            
            #line 394 "..\..\..\Window1.xaml"
            ((System.Windows.Controls.Border)(target)).MouseLeave += new System.Windows.Input.MouseEventHandler(this.Image_MouseLeave);
            
            #line default
            #line hidden
            break;
            }
        }
    }
}

namespace XamlGeneratedNamespace {
    
    
    /// <summary>
    /// GeneratedInternalTypeHelper
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class GeneratedInternalTypeHelper : System.Windows.Markup.InternalTypeHelper {
        
        /// <summary>
        /// CreateInstance
        /// </summary>
        protected override object CreateInstance(System.Type type, System.Globalization.CultureInfo culture) {
            return System.Activator.CreateInstance(type, ((System.Reflection.BindingFlags)(((System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)))), null, null, culture);
        }
        
        /// <summary>
        /// GetPropertyValue
        /// </summary>
        protected override object GetPropertyValue(System.Reflection.PropertyInfo propertyInfo, object target, System.Globalization.CultureInfo culture) {
            return propertyInfo.GetValue(target, System.Reflection.BindingFlags.Default, null, null, culture);
        }
        
        /// <summary>
        /// SetPropertyValue
        /// </summary>
        protected override void SetPropertyValue(System.Reflection.PropertyInfo propertyInfo, object target, object value, System.Globalization.CultureInfo culture) {
            propertyInfo.SetValue(target, value, System.Reflection.BindingFlags.Default, null, null, culture);
        }
        
        /// <summary>
        /// CreateDelegate
        /// </summary>
        protected override System.Delegate CreateDelegate(System.Type delegateType, object target, string handler) {
            return ((System.Delegate)(target.GetType().InvokeMember("_CreateDelegate", ((System.Reflection.BindingFlags)(((System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) 
                                | System.Reflection.BindingFlags.NonPublic))), null, target, new object[] {
                        delegateType,
                        handler}, null)));
        }
        
        /// <summary>
        /// AddEventHandler
        /// </summary>
        protected override void AddEventHandler(System.Reflection.EventInfo eventInfo, object target, System.Delegate handler) {
            eventInfo.AddEventHandler(target, handler);
        }
    }
}

#pragma warning restore 1591
