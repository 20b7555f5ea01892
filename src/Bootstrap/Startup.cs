/*
 * Starts the converter's main form on a single-threaded apartment thread and runs it until it
 * closes.
 */
namespace Bootstrap {
    using System;
    using System.Windows.Forms;
    
    
    internal static class Startup {
        
        [STAThread]
        private static void Main() {
            // Turns off cross-thread access checks, so controls touched from other threads raise
            // no exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new global::MSGtoEMLConverter.Form1());
        }
    }
}
