/*
 * Shows a fixed warning dialog that names a file path taken from the main form's virus control and
 * lets the user delete that file or dismiss the warning. On Load, the dialog copies the main
 * form's icon and that path into the autr label. If a del.opt file sits in the startup folder, it
 * deletes the file and closes at once, without waiting for a click. Button1 deletes and then
 * closes, and Button2 only closes. The main form is reached through My.MyProject.Forms.Form1, so
 * it is the per-thread default instance, created on first access if none is alive.
 */
using System;

namespace ZalvoRio
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Dialog1 : System.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Load is subscribed before InitializeComponent runs, so Dialog1_Load fires for every
        /// showing of this instance, including the auto-delete path.
        /// </summary>
        public Dialog1()
        {
            Load += Dialog1_Load;
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose (disposing true), not from the
            // finalizer path, where other managed objects may already be gone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog1));
            Label1 = new System.Windows.Forms.Label();
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            autr = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label1.ForeColor = System.Drawing.Color.Red;
            Label1.Location = new System.Drawing.Point(192, 41);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(186, 19);
            Label1.TabIndex = 0;
            Label1.Text = "تم العثور على ملف فيروس";
            // 
            // Button1
            // 
            Button1.BackgroundImage = (System.Drawing.Image)resources.GetObject("Button1.BackgroundImage");
            Button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button1.Image = My.Resources.Resources.del;
            Button1.Location = new System.Drawing.Point(252, 103);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(126, 33);
            Button1.TabIndex = 2;
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.BackgroundImage = (System.Drawing.Image)resources.GetObject("Button2.BackgroundImage");
            Button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button2.Image = My.Resources.Resources.elghaa;
            Button2.Location = new System.Drawing.Point(252, 142);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(126, 33);
            Button2.TabIndex = 3;
            Button2.UseVisualStyleBackColor = true;
            // 
            // autr
            // 
            autr.AutoSize = true;
            autr.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            autr.ForeColor = System.Drawing.Color.Red;
            autr.Location = new System.Drawing.Point(248, 60);
            autr.Name = "autr";
            autr.Size = new System.Drawing.Size(90, 19);
            autr.TabIndex = 4;
            autr.Text = "Autorun.inf";
            // 
            // Dialog1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(392, 221);
            Controls.Add(autr);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(Label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Dialog1";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Exclamation !";
            ResumeLayout(false);
            PerformLayout();
        }
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// Backing field for Button1, and the only place the button reference is stored, so the
        /// property setter controls its Click subscription.
        /// </summary>
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            // Unhooks Button1_Click from the old button before hooking the new one. Replacing the
            // button therefore never leaves a stale or doubled handler, and assigning null just
            // unsubscribes.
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

        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            // Same swap rule as Button1, but wired to Button2_Click, which only closes.
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private System.Windows.Forms.Label _autr;

        internal virtual System.Windows.Forms.Label autr
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _autr;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _autr = value;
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
        /// If del throws, for example on an empty or locked path, Close is skipped and the
        /// exception leaves the handler, so the dialog stays open.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            del();
            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the path fresh from Form1.virus.Text at call time rather than from autr.Text.
        /// File.Delete does nothing when the file is absent, but it throws on an empty or invalid
        /// path.
        /// </summary>
        private void del()
        {
            System.IO.File.Delete(My.MyProject.Forms.Form1.virus.Text);
        }

        private void Dialog1_Load(object sender, EventArgs e)
        {
            Icon = My.MyProject.Forms.Form1.Icon;
            // Copies the path into the label so the user sees exactly which file del would remove.
            autr.Text = My.MyProject.Forms.Form1.virus.Text;
            // The presence of del.opt beside the executable acts as a switch that turns the prompt
            // into an automatic delete.
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\del.opt"))
            {
                del();
                Close();
            }
        }
    }
}
