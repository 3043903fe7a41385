using System;
namespace ZalvoRio.My {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
        private static bool addedHandler;
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.SettingsBase.Synchronized(new MySettings())));
        private static object addedHandlerLockObject = new object();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySettings() {
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(global::System.Object sender, global::System.EventArgs e) {
            if (My.MyProject.Application.SaveMySettingsOnExit) {
                My.MySettings.Default.Save();
            }
        }
        public static MySettings Default {
            get {
                object objLock;
                if (!addedHandler) {
                    objLock = addedHandlerLockObject;
                    global::Microsoft.VisualBasic.CompilerServices.ObjectFlowControl.CheckForSyncLockOnValueType(objLock);
                    global::System.Threading.Monitor.Enter(objLock);
                    try {
                        if (!addedHandler) {
                            My.MyProject.Application.Shutdown += new Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                    finally {
                        global::System.Threading.Monitor.Exit(objLock);
                    }
                }
                return defaultInstance;
            }
        }
    }
}
namespace ZalvoRio.My {
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MySettingsProperty {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::ZalvoRio.My.MySettings Settings {
            get {
                return global::ZalvoRio.My.MySettings.Default;
            }
        }
    }
}
