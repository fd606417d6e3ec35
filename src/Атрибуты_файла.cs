/*
 * Lets the user pick a file, shows each of its attribute flags as a checkbox, and writes the boxes
 * back to that file. button1_Click reads the flags once into the shared attributes field and sets
 * each box from one flag. button2_Click walks the same flags in the same order; before each one it
 * re-reads the file, then either ORs the flag in or clears it with RemoveAttribute. Path and
 * FileD.FileName are both set in button1_Click, so Save does nothing until a file has been picked.
 * The attributes field is scratch state that both handlers overwrite.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Напоминалка2
{
    public partial class Атрибуты_файла : Form
    {
        /// <summary>
        /// Scratch copy of the file's attribute flags. button1_Click fills it for display, and
        /// button2_Click reloads it from disk before each flag, so between calls it only holds the
        /// result of the last read or edit.
        /// </summary>
        FileAttributes attributes;
        /// <summary>
        /// Path of the file picked in button1_Click. It stays null until the first pick, which is
        /// what button2_Click tests before writing anything.
        /// </summary>
        string Path;
        public Атрибуты_файла()
        {
            // The designer never sets Checked, so every box starts cleared until a file is picked.
            InitializeComponent();
        }


        /// <summary>
        /// ANDing with the complement zeroes exactly the bits in attributesToRemove and keeps all
        /// the others. Example: ReadOnly | Hidden with Hidden removed gives ReadOnly. Removing a
        /// flag the value does not have returns the value unchanged.
        /// </summary>
        private static FileAttributes RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            return attributes & ~attributesToRemove;
        }

        /// <summary>
        /// Picks a file and copies each of its attribute flags onto the matching checkbox, one flag
        /// per box, in a fixed order that button2_Click repeats when saving.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
                // The dialog result is not checked, so Path and the read below use whatever
                // FileName holds once the dialog closes.
                FileD.ShowDialog();
                Path = FileD.FileName;
            // If the read fails, only a message is shown, and the checkboxes below are not
            // refreshed from the previous file's attributes.
            try { 
                 // The flags are read once here, and every test below checks bits of this single
                 // value.
                 attributes = File.GetAttributes(FileD.FileName);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return;
            }

            // Each pair masks out one flag. The else-if condition is the exact negation of the if,
            // so exactly one branch runs and every box ends in a defined state. Example: a file
            // with Archive | ReadOnly leaves archive and ReadOnly checked and every other box
            // cleared.
            if ((attributes & FileAttributes.Archive) == FileAttributes.Archive)
            {
                archive.Checked = true;
            }
            else if ((attributes & FileAttributes.Archive) != FileAttributes.Archive)
            {
                archive.Checked = false;
            }

            if ((attributes & FileAttributes.Compressed) == FileAttributes.Compressed)
            {
                Compressed.Checked = true;
            }
            else if ((attributes & FileAttributes.Compressed) != FileAttributes.Compressed)
            {
                Compressed.Checked = false;
            }

            if ((attributes & FileAttributes.Device) == FileAttributes.Device)
            {
                Device.Checked = true;
            }
            else if ((attributes & FileAttributes.Device) != FileAttributes.Device)
            {
                Device.Checked = false;
            }

            if ((attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                Directory.Checked = true;
            }
            else if ((attributes & FileAttributes.Directory) != FileAttributes.Directory)
            {
                Directory.Checked = false;
            }

            if ((attributes & FileAttributes.Encrypted) == FileAttributes.Encrypted)
            {
                Encrypted.Checked = true;
            }
            else if ((attributes & FileAttributes.Encrypted) != FileAttributes.Encrypted)
            {
                Encrypted.Checked = false;
            }

            if ((attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
            {
                hidden.Checked = true;
            }
            else if ((attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
            {
                hidden.Checked = false;
            }

            if ((attributes & FileAttributes.IntegrityStream) == FileAttributes.IntegrityStream)
            {
                stream.Checked = true;
            }
            else if ((attributes & FileAttributes.IntegrityStream) != FileAttributes.IntegrityStream)
            {
                stream.Checked = false;
            }

            if ((attributes & FileAttributes.Normal) == FileAttributes.Normal)
            {
                normal.Checked = true;
            }
            else if ((attributes & FileAttributes.Normal) != FileAttributes.Normal)
            {
                normal.Checked = false;
            }

            if ((attributes & FileAttributes.NoScrubData) == FileAttributes.NoScrubData)
            {
                NoScrub.Checked = true;
            }
            else if ((attributes & FileAttributes.NoScrubData) != FileAttributes.NoScrubData)
            {
                NoScrub.Checked = false;
            }

            if ((attributes & FileAttributes.NotContentIndexed) == FileAttributes.NotContentIndexed)
            {
                NotIndexet.Checked = true;
            }
            else if ((attributes & FileAttributes.NotContentIndexed) != FileAttributes.NotContentIndexed)
            {
                NotIndexet.Checked = false;
            }

            if ((attributes & FileAttributes.Offline) == FileAttributes.Offline)
            {
                offline.Checked = true;
            }
            else if ((attributes & FileAttributes.Offline) != FileAttributes.Offline)
            {
                offline.Checked = false;
            }

            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                ReadOnly.Checked = true;
            }
            else if ((attributes & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
            {
                ReadOnly.Checked = false;
            }

            if ((attributes & FileAttributes.SparseFile) == FileAttributes.SparseFile)
            {
                SparseFile.Checked = true;
            }
            else if ((attributes & FileAttributes.SparseFile) != FileAttributes.SparseFile)
            {
                SparseFile.Checked = false;
            }

            // Inside this class the name System refers to the checkbox field, not the namespace,
            // which is why the designer code has to write global::System.EventHandler.
            if ((attributes & FileAttributes.System) == FileAttributes.System)
            {
                System.Checked = true;
            }
            else if ((attributes & FileAttributes.System) != FileAttributes.System)
            {
                System.Checked = false;
            }

            if ((attributes & FileAttributes.Temporary) == FileAttributes.Temporary)
            {
                Temp.Checked = true;
            }
            else if ((attributes & FileAttributes.Temporary) != FileAttributes.Temporary)
            {
                Temp.Checked = false;
            }


        }

        /// <summary>
        /// Writes each checkbox back to the file, one SetAttributes call per attribute, in the same
        /// order as the boxes are read. If any call throws, the error is shown in a message box.
        /// Attributes already written stay, and the later ones are not applied.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // With no file picked yet, Path is null or empty, so the handler returns without
            // writing anything.
            if (string.IsNullOrEmpty(Path))
                return;
            try
            {
                // Each block reloads the flags from disk first. A cleared box is then removed from
                // the file's current state, including any flag the previous block just wrote, and
                // not from a stale copy.
                attributes = File.GetAttributes(FileD.FileName);
                if (archive.Checked == true)
                {
                    // Checked: the flag is ORed onto a fresh read of the file and written back. If
                    // the file already has the flag, the same value is written again. Example:
                    // Hidden | Archive stays Hidden | Archive.
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Archive);
                }
                else if (archive.Checked == false)
                {
                    // Unchecked: the flag is cleared from the value read just above and the result
                    // is written. Example: Archive | Hidden with this box cleared writes Hidden.
                    attributes = RemoveAttribute(attributes, FileAttributes.Archive);
                    File.SetAttributes(Path, attributes);
                }

                // Same read-then-set pattern as the Archive block. Each later block builds on the
                // file already holding the results of the earlier SetAttributes calls.
                attributes = File.GetAttributes(FileD.FileName);
                if (Compressed.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Compressed);

                }
                else if (Compressed.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.Compressed);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (Device.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Device);

                }
                else if (Device.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.Device);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (Directory.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Directory);

                }
                else if (Directory.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.Directory);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (Encrypted.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Encrypted);

                }
                else if (Encrypted.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.Encrypted);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (hidden.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Hidden);

                }
                else if (hidden.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.Hidden);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (stream.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.IntegrityStream);

                }
                else if (stream.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.IntegrityStream);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                // Normal is handled like every other flag: it is ORed into or cleared from the
                // current set, not written on its own.
                if (normal.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Normal);

                }
                else if (normal.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.Normal);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (NoScrub.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.NoScrubData);

                }
                else if (NoScrub.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.NoScrubData);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (NotIndexet.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.NotContentIndexed);

                }
                else if (NotIndexet.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.NotContentIndexed);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (offline.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Offline);

                }
                else if (offline.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.Offline);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                // ReadOnly is applied after the flags above and before SparseFile, System and
                // Temporary. With this box checked, those last three writes go to a file that is
                // already marked read-only.
                if (ReadOnly.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.ReadOnly);

                }
                else if (ReadOnly.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.ReadOnly);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (SparseFile.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.SparseFile);

                }
                else if (SparseFile.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.SparseFile);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (System.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.System);

                }
                else if (System.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.System);
                    File.SetAttributes(Path, attributes);
                }

                attributes = File.GetAttributes(FileD.FileName);
                if (Temp.Checked == true)
                {
                    File.SetAttributes(Path, File.GetAttributes(Path) | FileAttributes.Temporary);

                }
                else if (Temp.Checked == false)
                {
                    attributes = RemoveAttribute(attributes, FileAttributes.Temporary);
                    File.SetAttributes(Path, attributes);
                }

                // This final read leaves the field holding the file's attributes after every write
                // in this pass.
                attributes = File.GetAttributes(FileD.FileName);
            }
            catch (Exception ex)
            {
                // Only the message text is shown. The form stays open and Path is kept, so Save
                // can be pressed again.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
