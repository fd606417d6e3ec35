/*
 * Drives the Атрибуты_файла form through its buttons and named check boxes against a temporary
 * file, checking that attributes are read into the boxes and written back. Each test gets a fresh
 * shown form and file. CloseWindowsOf dismisses every window a click opens so modal dialogs can't
 * block, and Click presets the file name on the private FileD dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Напоминалка2.Tests
{
    public class Атрибуты_файлаTests : IDisposable
    {
        readonly Атрибуты_файла form = new Атрибуты_файла();
        readonly string file = System.IO.Path.GetTempFileName();

        public Атрибуты_файлаTests()
        {
            // Shown so its controls exist and it is in Application.OpenForms, where the timer must
            // skip it.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // The read-only flag is cleared first because File.Delete fails on a read-only file.
            File.SetAttributes(file, FileAttributes.Normal);
            File.Delete(file);
        }

        CheckBox Box(string name)
        {
            return (CheckBox)form.Controls[name];
        }

        /// <summary>
        /// Runs the action while a timer closes, as Cancel would, every window it opens besides
        /// the test's form, and returns those windows' type names and titles.
        /// </summary>
        List<string> CloseWindowsOf(Action action)
        {
            var closed = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it fires only while a message loop
            // runs, such as the one inside a modal dialog the action opens.
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Copied to a list because closing a form changes OpenForms during the loop.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (open == form)
                            continue;
                        closed.Add(open.GetType().Name + ": " + open.Text);
                        open.Close();
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        /// <summary>
        /// Clicks a button of the form. The open dialog, once cancelled, keeps the given name.
        /// </summary>
        List<string> Click(string button, string fileName = null)
        {
            // The dialog field is private, so it is read by reflection, and renaming it in the
            // form breaks every test that clicks.
            var dialog = (OpenFileDialog)typeof(Атрибуты_файла)
                .GetField("FileD", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            if (fileName != null)
                dialog.FileName = fileName;
            return CloseWindowsOf(((Button)form.Controls[button]).PerformClick);
        }

        [Fact]
        public void Start_opens_the_window()
        {
            // Running the entry point starts a second message loop, and closing its window ends
            // Application.Run and returns here.
            var closed = CloseWindowsOf(() => typeof(Атрибуты_файла).Assembly.EntryPoint.Invoke(null, null));

            Assert.Equal(new[] { "Атрибуты_файла: Атрибуты файла" }, closed);
        }

        [Fact]
        public void Choosing_a_file_shows_its_attributes()
        {
            File.SetAttributes(file, FileAttributes.ReadOnly);
            Click("button1", file);
            Assert.True(Box("ReadOnly").Checked);
            Assert.False(Box("normal").Checked);

            File.SetAttributes(file, FileAttributes.Normal);
            Click("button1", file);
            Assert.True(Box("normal").Checked);
            Assert.False(Box("ReadOnly").Checked);
        }

        [Fact]
        public void Saving_writes_the_boxes_to_the_file()
        {
            Click("button1", file);

            Box("ReadOnly").Checked = true;
            Click("button2");
            Assert.Equal(FileAttributes.ReadOnly, File.GetAttributes(file) & FileAttributes.ReadOnly);

            Box("ReadOnly").Checked = false;
            Click("button2");
            Assert.Equal(FileAttributes.Normal, File.GetAttributes(file));

            File.Delete(file);
            // Saving to a deleted file is expected to report through a message box, and the file
            // is recreated afterwards so Dispose can delete it.
            var closed = Click("button2");
            File.WriteAllText(file, "");
            Assert.Contains(closed, name => name.StartsWith("MessageBox"));
        }

        [Fact]
        public void A_failed_read_shows_a_message_box()
        {
            // No file name is preset, so the test relies on the dialog's default name failing to
            // read.
            var closed = Click("button1");

            Assert.Contains(closed, name => name.StartsWith("MessageBox"));
        }

        [Fact]
        public void Saving_before_a_file_is_chosen_writes_nothing()
        {
            Box("ReadOnly").Checked = true;
            Click("button2", file);

            Assert.Equal(FileAttributes.Normal, File.GetAttributes(file));
        }
    }
}
