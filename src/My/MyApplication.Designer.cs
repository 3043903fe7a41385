#pragma warning disable 1591

namespace ZalvoRio.My
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        [global::System.STAThreadAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        internal static void Main(string[] Args) {
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            global::ZalvoRio.My.MyProject.Application.Run(Args);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm() {
            this.MainForm = global::ZalvoRio.My.MyProject.Forms.Form1;
        }
    }
}

#pragma warning restore 1591
