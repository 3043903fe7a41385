/*
 * Exercises Form1 end to end against real temporary folders: each test gets its own random temp
 * directory and a shown Form1, and both are removed afterwards. Because scan and ShowDialog block,
 * Answer starts a WinForms timer whose ticks keep firing inside the modal message loops, looks
 * through the open forms and answers the wanted ones by clicking or closing them. Scan builds on
 * Answer to record each dialog it meets, and after about a hundred ticks every open form is closed
 * so a stuck dialog cannot hang the run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZalvoRio.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// A random name keeps repeated or parallel runs from sharing folders.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            My.MyProject.Forms.Form1.Show();
        }

        public void Dispose()
        {
            My.MyProject.Forms.Form1.Close();
            Directory.Delete(folder, true);
        }

        string Root(string name, bool withVirus)
        {
            string root = Path.Combine(folder, name);
            Directory.CreateDirectory(root);
            if (withVirus)
                File.WriteAllText(Path.Combine(root, "autorun.inf"), "[autorun]");
            return root;
        }

        static List<Form> Answer(Action start, Func<Form, bool> wanted, Action<Form> answer)
        {
            var seen = new List<Form>();
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                ticks++;
                // Copying OpenForms first lets forms close during the loop without changing the
                // collection being iterated.
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    // At a 50 ms interval this is roughly five seconds; past it every open form,
                    // Form1 included, is closed to unblock start.
                    if (ticks > 100)
                        form.Close();
                    else if (form.Visible && wanted(form))
                    {
                        seen.Add(form);
                        answer(form);
                    }
                }
            };
            timer.Start();
            start();
            // start returns only after its modal loops end, so the timer is no longer needed here.
            timer.Dispose();
            return seen;
        }

        static List<string> Scan(Action<Dialog1> answer, params string[] roots)
        {
            var shown = new List<string>();
            Answer(() => My.MyProject.Forms.Form1.scan(roots), form => !(form is Form1), form =>
            {
                // A Dialog1 is recorded by its autr text, any other form by its type name, such as
                // MessageBoxForm for a message box.
                shown.Add(form is Dialog1 ? ((Dialog1)form).autr.Text : form.GetType().Name);
                if (form is Dialog1)
                    answer((Dialog1)form);
                else
                    form.Close();
            });
            return shown;
        }

        [Fact]
        public void Start_shows_Form1_as_the_main_form()
        {
            My.MyProject.Forms.Form1.Close();
            bool shown = false;
            Answer(() => My.MyProject.Application.Run(new string[0]), form => form is Form1, form =>
            {
                // Confirms that Run shows the same instance that My.MyProject.Forms.Form1 returns.
                shown = form == My.MyProject.Forms.Form1;
                form.Close();
            });
            Assert.True(shown);
        }

        [Fact]
        public void Scan_opens_Dialog1_for_each_root_with_autorun_inf()
        {
            string first = Root("c", true), second = Root("d", true);
            var shown = Scan(dialog => dialog.Close(), first, Root("e", false), second);
            Assert.Equal(new[] { Path.Combine(first, "autorun.inf"), Path.Combine(second, "autorun.inf") }, shown);
        }

        [Fact]
        public void Button1_deletes_the_file()
        {
            string root = Root("c", true);
            Assert.Single(Scan(dialog => dialog.Button1.PerformClick(), root));
            Assert.False(File.Exists(Path.Combine(root, "autorun.inf")));
        }

        [Fact]
        public void Button2_leaves_the_file()
        {
            string root = Root("c", true);
            Assert.Single(Scan(dialog => dialog.Button2.PerformClick(), root));
            Assert.True(File.Exists(Path.Combine(root, "autorun.inf")));
        }

        [Fact]
        public void Del_opt_deletes_the_file_without_a_click()
        {
            string root = Root("c", true), option = Path.Combine(Application.StartupPath, "del.opt");
            File.WriteAllText(option, "");
            try
            {
                // With an empty del.opt beside the application, the scan is expected to show no
                // form yet still remove the file.
                Assert.Empty(Scan(dialog => dialog.Close(), root));
                Assert.False(File.Exists(Path.Combine(root, "autorun.inf")));
            }
            finally
            {
                File.Delete(option);
            }
        }

        [Fact]
        public void Scan_without_autorun_inf_shows_a_message()
        {
            // A root without the file yields only the message box, recorded by its type name.
            Assert.Equal(new[] { "MessageBoxForm" }, Scan(dialog => dialog.Close(), Root("c", false)));
        }

        [Fact]
        public void About_opens_Dialog2_and_its_Button1_closes_it()
        {
            var shown = Answer(() => My.MyProject.Forms.Form1.Button2.PerformClick(), form => form is Dialog2, form => ((Dialog2)form).Button1.PerformClick());
            Assert.Single(shown);
            // Clicking Dialog2's Button1 is expected to hide the dialog, checked through Visible.
            Assert.False(shown[0].Visible);
        }
    }
}
