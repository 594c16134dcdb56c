/*
 * Stand-in for IWshRuntimeLibrary, the Windows Script Host object model, which is a COM library
 * that this build can't reference. It holds only the members that miniWE calls. A shortcut is
 * written as plain text lines (target, arguments, window style) at the path given to
 * CreateShortcut, not as a real Windows .lnk file.
 */
using System.IO;

namespace IWshRuntimeLibrary {
    public class WshShell {
        public object CreateShortcut(string pathLink) {
            return new IWshShortcut(pathLink);
        }
    }

    public class IWshShortcut {
        private string _pathLink;

        public string TargetPath = "";
        public string Arguments = "";
        public int WindowStyle = 1;

        public IWshShortcut(string pathLink) {
            _pathLink = pathLink;
        }

        /// <summary>
        /// Writes the shortcut file. Like any file write, it throws when the folder is missing.
        /// </summary>
        public void Save() {
            File.WriteAllLines(_pathLink, new string[] { TargetPath, Arguments, WindowStyle.ToString() });
        }
    }
}
