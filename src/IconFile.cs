/*
 * Builds display items for drives, folders and files. IconFile picks an embedded icon by type and
 * shares decoded icons through a static cache. IconFile_ImageThreaded queues each new item for one
 * low-priority background thread, which replaces the icon with a thumbnail of the file or of the
 * first image in a folder and raises PropertyChanged so bindings refresh. EnableImageThread must
 * run before items are created, or they are never queued, and DisableImageThread empties the queue
 * and waits for the thread to end.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;

namespace miniWE {

    public class IconFile {

        /// <summary>
        /// Decoded embedded icons keyed by resource name. All instances share them, so each icon is
        /// loaded once.
        /// </summary>
        static private Dictionary<string, BitmapImage> _s_systemIcons = new Dictionary<string, BitmapImage>();

        public enum FileType { Drive = 0, Folder = 1, File = 2 };

        protected BitmapImage _image = null;
        protected BitmapImage _image2 = null;
        private string _path = "";
        private FileType _type = FileType.File;
        /// <summary>
        /// Only isLocked sets this, so it stays false for drives and files.
        /// </summary>
        private bool _isLocked = false;

        public IconFile(string path, FileType type) {
            _path = path;
            _type = type;

            if (type == FileType.Drive) {
                DrawSystemIcon("miniWE.images.icon_hdd.png");
            }
            else if (type == FileType.Folder) {
                // A folder whose contents cannot be listed gets the locked icon.
                if (isLocked()) DrawSystemIcon("miniWE.images.icon_folder_locked.png");
                else DrawSystemIcon("miniWE.images.icon_folder.png");
            }
            else {
                DrawSystemIcon("miniWE.images.icon_file.png");
            }
        }

        private bool isLocked() {
            try {
                DirectoryInfo di = new DirectoryInfo(_path);
                // The empty loops force a full listing. Any exception, such as denied access,
                // marks the folder as locked.
                foreach (DirectoryInfo dii in di.GetDirectories()) ;
                foreach (FileInfo fi in di.GetFiles()) ;
            }
            catch (Exception ex) {
                ex.ToString();
                _isLocked = true;
                return true;
            }
            _isLocked = false;
            return false;
        }

        /// <summary>
        /// Converts the shell icon associated with the path to a PNG in memory and rewinds the
        /// stream, which Save left at its end. It then decodes the PNG into a frozen BitmapImage so
        /// other threads can use it. On failure the load-failed icon is used.
        /// </summary>
        protected void DrawIcon() {
            
            try {
                Icon i = Icon.ExtractAssociatedIcon(_path);
                Bitmap b = i.ToBitmap();
                MemoryStream memoryStream = new MemoryStream();
                b.Save(memoryStream, ImageFormat.Png);
                // The PNG copy is all that is kept, so the GDI handles are freed now.
                b.Dispose();
                i.Dispose();

                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                bitmapImage.StreamSource = memoryStream;
                bitmapImage.EndInit();
                bitmapImage.Freeze();

                _image = bitmapImage;
            }
            catch (Exception ex) {
                Console.WriteLine("IconFile.DrawIcon() Failed! " + _path + "\n" + ex.ToString());
                DrawErrorIcon();
            }
            
        }

        private void DrawSystemIcon(string iconName) {
            // The worker thread also comes here through DrawErrorIcon, so the shared cache is only
            // used under its lock.
            lock (_s_systemIcons) try {
                // On a cache hit the shared frozen image is reused without reading resources.
                if (_s_systemIcons.ContainsKey(iconName)) {
                    _image = _s_systemIcons[iconName];
                    return;
                }

                Assembly assembly = Assembly.GetExecutingAssembly();
                Stream imageStream = assembly.GetManifestResourceStream(iconName);
                // Decoding into a Bitmap reads the stream, so it is rewound below before the WPF
                // image reads it again.
                System.Drawing.Bitmap b = new System.Drawing.Bitmap(imageStream);

                var newBitmap = new BitmapImage();
                newBitmap.BeginInit();
                imageStream.Seek(0, System.IO.SeekOrigin.Begin);
                newBitmap.StreamSource = imageStream;
                newBitmap.EndInit();
                newBitmap.Freeze();

                _image = newBitmap;

                // Added only after a successful decode, so a name that failed is tried again next
                // time.
                _s_systemIcons.Add(iconName, newBitmap);
            }
            catch (Exception ex) {
                Console.WriteLine("DrawSystemIcon Failed! Name=" + iconName + "\n" + ex.ToString());
                DrawErrorIcon();
            }
        }

        private void DrawErrorIcon() {
            DrawSystemIcon("miniWE.images.icon_load_failed.png");
        }

        public string FilePath { get { return _path; } }
        /// <summary>
        /// Drives show their whole path as the name, and other items show the last part of the
        /// path.
        /// </summary>
        public string FileName { get { if (_type == FileType.Drive) return _path; else return new FileInfo(_path).Name; } }
        public FileType Type { get { return _type; } }

        public bool IsLocked { get { return _isLocked; } }
        public BitmapImage Image { get { return _image; } }
        /// <summary>
        /// Folder thumbnail, which stays null until the background thread finds an image in the
        /// folder.
        /// </summary>
        public BitmapImage Image2 { get { return _image2; } }
    }


    public class IconFile_ImageThreaded : IconFile, INotifyPropertyChanged {
        private event PropertyChangedEventHandler _propertyChanged;

        public IconFile_ImageThreaded(string path, FileType type) : base(path, type) {
            // The base constructor has already set the type icon. The item is queued for a
            // thumbnail only while the image thread is enabled.
            if (_s_addToImageThreadQ) lock (_s_imageThreadQ) _s_imageThreadQ.Enqueue(this);
        }

        /// <summary>
        /// Handlers are added and removed under a lock on this item, since the background thread
        /// raises the event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { lock (this) { _propertyChanged += new PropertyChangedEventHandler(value); } } remove { lock (this) { _propertyChanged -= new PropertyChangedEventHandler(value); } } }
        private void NotifyPropertyChanged(String info) { if (_propertyChanged != null) { _propertyChanged(this, new PropertyChangedEventArgs(info)); } }

        static private Queue<IconFile_ImageThreaded> _s_imageThreadQ = new Queue<IconFile_ImageThreaded>();
        static private Thread _s_imageThread = null;
        static private bool _s_shouldStop = false;
        static private bool _s_addToImageThreadQ = false;
        /// <summary>
        /// Extensions, each with its leading dot, that count as images. EnableImageThread
        /// lowercases this string, strips its spaces and splits it into _s_extArray.
        /// </summary>
        static private string _s_extDef = ".bmp;.gif;.jpg;.jpe;.jpeg;.jfif;.png;.tif;.tiff";
        static private string[] _s_extArray;

        public static void EnableImageThread() {
            DisableImageThread();
            _s_shouldStop = false;
            _s_addToImageThreadQ = true;

            _s_extArray = _s_extDef.ToLower().Replace(" ", "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            _s_imageThread = new Thread(ProcessImageQ);
            _s_imageThread.Priority = ThreadPriority.Lowest;
            _s_imageThread.Start();
            Console.WriteLine("Starting _s_imageThread...");
            // Spins until the thread reports that it is alive, so the method returns only after
            // the worker has started.
            while (!_s_imageThread.IsAlive) { }
            Console.WriteLine("IsAlive _s_imageThread...");
        }

        public static void DisableImageThread() {
            _s_shouldStop = true;
            _s_addToImageThreadQ = false;
            lock (_s_imageThreadQ) _s_imageThreadQ.Clear();
            // With _s_shouldStop set and the queue empty, the worker's loop ends, so Join waits at
            // most for the current item and one pause.
            if (_s_imageThread != null && _s_imageThread.IsAlive) _s_imageThread.Join();
        }

        /// <summary>
        /// Finds the first file whose lowercased extension is in the list. For a file that is the
        /// path itself, and for a folder it is the folder's files in the order GetFiles returns
        /// them, so in a folder holding a.txt and b.JPG, b.JPG matches .jpg. Returns null when
        /// nothing matches.
        /// </summary>
        private static BitmapImage GetImage(string path, bool isFolder) {
            string sourceFile = "";
            string[] fileList;
            if (isFolder) {
                FileInfo[] fiArray = new DirectoryInfo(path).GetFiles();
                fileList = new string[fiArray.Length];
                for (int i = 0; i < fiArray.Length; i++) fileList[i] = fiArray[i].FullName;
            }
            else {
                fileList = new string[] { path };
            }

            foreach (string file in fileList) {
                string extFile = new FileInfo(file).Extension.ToLower().Replace(" ", "");
                foreach (string ext in _s_extArray) {
                    if (extFile == ext) {
                        sourceFile = file;
                        break;
                    }
                }

                if (sourceFile != "") break;
            }


            if (sourceFile == "") return null;

            BitmapImage bi = new BitmapImage();

            bi.BeginInit();
            bi.UriSource = new Uri(sourceFile);
            // Decodes to 300 pixels wide and keeps the aspect ratio. OnLoad reads the whole image
            // during EndInit, so the file is not held afterwards.
            bi.DecodePixelWidth = 300;
            bi.CacheOption = BitmapCacheOption.OnLoad;
            bi.CreateOptions = BitmapCreateOptions.None;
            bi.EndInit();

            // Frozen so that the UI thread can use an image made on the worker thread.
            bi.Freeze();

            return bi;
        }

        
        /// <summary>
        /// Runs on the worker thread. Drives and folders without an image keep their icon, and a
        /// file that is not an image gets its shell icon. A folder with an image gets it as Image2,
        /// and an image file gets it as Image. Any exception, such as an unreadable folder, leaves
        /// the item unchanged.
        /// </summary>
        private void DrawImageFile() {
            try {
                BitmapImage bi = GetImage(this.FilePath, Type == FileType.Folder);
                if (Type == FileType.Drive) {
                }
                else if (Type == FileType.Folder && bi == null) {
                }
                else if (bi == null) {
                    DrawIcon();
                    NotifyPropertyChanged("Image");
                }
                else if (Type == FileType.Folder) {
                    this._image2 = bi;
                    NotifyPropertyChanged("Image2");
                }
                else {
                    this._image = bi;
                    NotifyPropertyChanged("Image");
                }
            }
            catch (Exception ex) {
                ex.ToString();   // nothing needed...
            }
        }

        private static void ProcessImageQ() {
            // Keeps going while not told to stop or while items remain. Each pass takes one item
            // under the lock, then draws it and pauses 100 ms when the queue is empty outside the
            // lock, so the UI thread can queue items meanwhile.
            while (_s_shouldStop == false || _s_imageThreadQ.Count > 0) {
                IconFile_ImageThreaded item = null;
                lock (_s_imageThreadQ) if (_s_imageThreadQ.Count > 0) item = _s_imageThreadQ.Dequeue();
                if (item != null) item.DrawImageFile();
                if (_s_imageThreadQ.Count == 0) Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Drops pending items without stopping the thread.
        /// </summary>
        public static void ClearQ() {
            lock (_s_imageThreadQ) _s_imageThreadQ.Clear();
        }
    }
}
