/*
 * Builds a small fixed-size window with a Scan button, an About button and an empty label, and
 * hooks each button's Click handler through its property setter. Scanning takes a sequence of root
 * paths, checks each root for an autorun.inf file at its top level, writes each match's path into
 * the label and opens Dialog1 modally for it. If no root holds the file, one message box reports
 * that after the loop ends. The About button opens Dialog2 modally, so both handlers block until
 * their dialog closes.
 */
using System;
using System.Linq;

namespace ZalvoRio
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : System.Windows.Forms.Form
    {

        System.ComponentModel.IContainer components;
        public Form1()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            virus = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button1.Location = new System.Drawing.Point(12, 12);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(126, 33);
            Button1.TabIndex = 0;
            Button1.Text = "Scan";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Button2.Location = new System.Drawing.Point(144, 12);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(126, 33);
            Button2.TabIndex = 1;
            Button2.Text = "About ..";
            Button2.UseVisualStyleBackColor = true;
            // 
            // virus
            // 
            virus.AutoSize = true;
            virus.Location = new System.Drawing.Point(12, 60);
            virus.Name = "virus";
            virus.Size = new System.Drawing.Size(0, 13);
            virus.TabIndex = 2;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(282, 90);
            Controls.Add(virus);
            Controls.Add(Button2);
            Controls.Add(Button1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ZalvoRio";
            ResumeLayout(false);
            PerformLayout();
        }
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking first keeps a replaced button from still calling Button1_Click, and
                // assigning null leaves no handler attached to anything.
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
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The same detach-then-attach order applies here, so Button2_Click is attached to
                // at most the current button.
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

        private System.Windows.Forms.Label _virus;

        internal virtual System.Windows.Forms.Label virus
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _virus;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _virus = value;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Each DriveInfo.Name is a drive root, so every drive is checked only at its top
            // directory, never recursively.
            scan(System.IO.DriveInfo.GetDrives().Select(drive => drive.Name));
        }

        internal void scan(System.Collections.Generic.IEnumerable<string> roots)
        {
            bool found = false;
            foreach (string root in roots)
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(root, "autorun.inf")))
                {
                    found = true;
                    // The label is updated before the dialog opens, so it holds the current match
                    // while Dialog1 is shown.
                    virus.Text = System.IO.Path.Combine(root, "autorun.inf");
                    My.MyProject.Forms.Dialog1.ShowDialog();
                    // Clearing the Dialog1 reference after each modal run drops that instance
                    // before the next match is handled.
                    My.MyProject.Forms.Dialog1 = null;
                }
            }
            // found stays false only when no root had the file, so the message appears at most
            // once per scan.
            if (!found)
            {
                System.Windows.Forms.MessageBox.Show("لم يتم العثور على ملف فيروس");
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Dialog2.ShowDialog();
        }
    }
}
