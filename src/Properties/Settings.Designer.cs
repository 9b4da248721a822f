//------------------------------------------------------------------------------
// Written by hand in the form the Visual Studio settings designer gives its output
// (the SDK build has no settings generator). User-scoped values are kept per user by
// the LocalFileSettingsProvider when Save() is called.
//------------------------------------------------------------------------------

namespace Valtatro.Properties {


    /// <summary>
    /// Program settings: the cap of the results list and the language of the captions.
    /// </summary>
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int LimitOfCar {
            get {
                return ((int)(this["LimitOfCar"]));
            }
            set {
                this["LimitOfCar"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DE")]
        public string SystemLanguage {
            get {
                return ((string)(this["SystemLanguage"]));
            }
            set {
                this["SystemLanguage"] = value;
            }
        }
    }
}
