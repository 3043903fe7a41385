/*
 * Builds a small fixed About dialog that shows a resource image as its background and offers one
 * button that closes it. Centered on screen, it is kept out of the taskbar and cannot be resized,
 * minimized or maximized.
 */
using System;

namespace ZalvoRio
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Dialog2 : System.Windows.Forms.Form
    {

        System.ComponentModel.IContainer components;
        /// <summary>
        /// Only lays out the controls; no Load handler is attached, so showing the form runs no
        /// further logic.
        /// </summary>
        public Dialog2()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog2));
            Button1 = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.BackgroundImage = (System.Drawing.Image)resources.GetObject("Button1.BackgroundImage");
            Button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button1.Image = My.Resources.Resources.ok;
            Button1.Location = new System.Drawing.Point(82, 188);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(126, 33);
            Button1.TabIndex = 3;
            Button1.UseVisualStyleBackColor = true;
            // 
            // Dialog2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = My.Resources.Resources.logohat2;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(286, 234);
            Controls.Add(Button1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Dialog2";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "About ..";
            ResumeLayout(false);
        }
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            // Moves the Click subscription from the old button to the new one, so Button1_Click is
            // attached exactly once to whichever button is current.
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        void Cancel_Button_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Closes without setting DialogResult. When the form is shown modally, WinForms reports
        /// Cancel for a form closed this way.
        /// </summary>
        void Button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
