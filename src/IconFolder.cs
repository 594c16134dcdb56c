/*
 * Holds a folder's normalized full path and name, plus an observable list of its icons, so bound
 * views update when icons are added or removed.
 */
using System.IO;
using System.Collections.ObjectModel;

namespace miniWE {
    public class IconFolder {
        private string _path = "";
        private string _name = "";

        public ObservableCollection<IconFile> _icons = new ObservableCollection<IconFile>();
        
        public IconFolder() {
        }

        public IconFolder(string path) {
            Path = path;
        }
        
        public string Path {
            get { return _path; }
            // A relative value is resolved against the current directory, so docs becomes
            // <current>\docs with the name docs.
            set { _path = new FileInfo(value).FullName; _name = new FileInfo(value).Name; }
        }

        public string Name {
            get { return _name; }
        }

        public ObservableCollection<IconFile> Icons {
            get { return _icons; }
        }
    }
}
