/*
 * Exposes the application's settings through a single shared instance, which the static
 * constructor creates once and Default returns.
 */
namespace MSGtoEMLConverter.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9" +
        ".0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance;
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        static Settings() {
            // Synchronized wraps the new instance so that reads and writes of its settings are
            // locked, letting threads share Default.
            defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        }
    }
}
