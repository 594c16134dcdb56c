/*
 * Starts the application. It hooks an app-domain handler that shows unhandled exceptions in an
 * error window, parses the command line into options and initializes the shared paths in AR with
 * the chosen ID. It then opens either the launch-only window or the main window, which is sized
 * from a measuring window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Security.Permissions;

namespace miniWE {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
        private void Application_Startup(object sender, StartupEventArgs args)
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(ErrorHandler);

            // Arguments are lowercased and trimmed. /v_name is stored under /v with the slash
            // removed, so /V_2 gives v_2, and any other argument becomes a key with an empty
            // value. Repeating an option makes Add throw, since keys must be unique.
            Dictionary<string, string> options = new Dictionary<string, string>();
            foreach (string arg in args.Args) {
                string temp = arg.ToLower().Trim();
                if (temp.StartsWith("/v_")) options.Add("/v", temp.Remove(0, 1));
                else options.Add(temp, "");
            }

            string ID = "v_0";
            if (options.ContainsKey("/v")) ID = options["/v"];
            // AR.init must run before any window opens, because Window3 reads the setting path it
            // builds.
            AR.init(ID);


// only launch a shortcut
            if (options.ContainsKey("/o")) {
                Window3 win = new Window3();
                win.Show();
            }
            else {
// Do a first window to find out the working area of the screen
                Window2 win2 = new Window2();
                // Shown first so that its actual size is known. The main window copies its width
                // and its height minus 15, and this window is closed before the main window
                // appears.
                win2.Show();

// Launch the main window
                Window1 win1 = new Window1();
                win1.Left = 0;
                win1.Top = 0;
                win1.Width = win2.ActualWidth;
                win1.Height = win2.ActualHeight - 15;
                win2.Close();

                win1.Show();
                // /s minimizes only after the window has been shown, so the sized window still
                // opens first.
                if (options.ContainsKey("/s")) win1.WindowState = WindowState.Minimized;
            }
        }

        private static void ErrorHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception ex = (Exception)args.ExceptionObject;

            Window_Error win = new Window_Error(ex.ToString());
            win.ShowDialog();
        }
    }
}
