/*
 * Saves a real Outlook message and a plain text file named .msg in a new temporary folder,
 * converts both, and checks that only the real message yields an .eml with its subject and sender.
 */
namespace MSGtoEMLConverter.Tests {
    using System.IO;
    using MsgKit;
    using Xunit;
    
    public class Form1Tests {
        
        [Fact]
        public void ConvertsMessagesAndSkipsOtherFiles() {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var msg = Path.Combine(dir, "a.msg");
            var text = Path.Combine(dir, "b.msg");
            using (var email = new Email(new Sender("ann@example.com", "Ann"), "Hello Bob")) {
                email.Recipients.AddTo("bob@example.com");
                email.Save(msg);
            }
            File.WriteAllText(text, "not a message");
            // Called directly on the test thread instead of through the button's worker thread, so
            // the .eml files exist before the assertions run.
            new Form1().ConvertFiles(new[] { msg, text });
            var eml = File.ReadAllText(Path.Combine(dir, "a.eml"));
            Assert.Contains("Hello Bob", eml);
            Assert.Contains("ann@example.com", eml);
            Assert.False(File.Exists(Path.Combine(dir, "b.eml")));
        }
    }
}
