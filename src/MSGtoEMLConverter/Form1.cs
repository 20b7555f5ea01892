namespace MSGtoEMLConverter {
    using System;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    
    /// <summary>
    /// Main window: converts the chosen Outlook .msg files to .eml files beside them.
    /// </summary>
    public class Form1 : Form {
        
        private ListBox list = new ListBox { Dock = DockStyle.Fill };
        
        public Form1() {
            var button = new Button { Text = "Convert .msg files...", Dock = DockStyle.Top };
            button.Click += delegate {
                var dialog = new OpenFileDialog { Filter = "Outlook messages|*.msg", Multiselect = true };
                if (dialog.ShowDialog() == DialogResult.OK) {
                    new Thread(() => ConvertFiles(dialog.FileNames)).Start();
                }
            };
            Controls.Add(list);
            Controls.Add(button);
        }
        
        /// <summary>
        /// Writes an .eml beside each file and lists its path, or the file and its error.
        /// </summary>
        public void ConvertFiles(string[] paths) {
            foreach (var path in paths) {
                try {
                    var eml = new MemoryStream();
                    using (var msg = File.OpenRead(path)) {
                        MsgKit.Converter.ConvertMsgToEml(msg, eml);
                    }
                    var emlPath = Path.ChangeExtension(path, ".eml");
                    File.WriteAllBytes(emlPath, eml.ToArray());
                    list.Items.Add(emlPath);
                } catch (Exception e) {
                    list.Items.Add(path + ": " + e.Message);
                }
            }
        }
    }
}
