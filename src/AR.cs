/*
 * Holds process-wide paths in static fields, which init fills once before any window uses them.
 */
using System;
using System.IO;

namespace miniWE {
    public class AR {
        private static string _constPath = "";
        public static string _basePath = "";
        public static string _currentPath = "";
        public static string _id = "";

        public static string ConstPath {
            get { return _constPath; }
        }

        public static string _exePath = "";
        public static string _exeFolderPath = "";
        public static string _settingFolderPath = "";
        public static string _settingPath = "";


        public static void init(string ID) {
            _id = ID;

            // Tries Desktop, then DesktopDirectory, then Personal, then the current directory,
            // each only when the previous result is null or blank. The result also becomes the
            // starting base path.
            _constPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (_constPath == null || _constPath.Trim() == "") _constPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (_constPath == null || _constPath.Trim() == "") _constPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (_constPath == null || _constPath.Trim() == "") _constPath = Environment.CurrentDirectory;
            _basePath = _constPath;

            _exePath = System.Windows.Forms.Application.ExecutablePath;
            _exeFolderPath = new FileInfo(_exePath).Directory.FullName;
            _settingFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\miniWE Settings";
            // For miniWE.exe and ID v_0 this gives <Personal>\miniWE Settings\miniWE.exe
            // v_0.setting, so each ID keeps its own setting file.
            _settingPath = _settingFolderPath + "\\" + new FileInfo(_exePath).Name + " " + ID + ".setting";

        }
    }
}
