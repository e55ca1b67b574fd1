using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Firebolt.Tests
{
    public class MainTests
    {
        /// <summary>
        /// Lowercase two-digit hex per byte of the MD5 of the UTF-8 text, so 16 bytes give 32
        /// characters. This is the form expected in the hash column.
        /// </summary>
        static string Md5(string text) { return string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2"))); }

        [Fact]
        public void StartOpensTheWindowWithReadableButtonsAndBrowseFocused()
        {
            using var m = Window.Open();
            Assert.Equal("Firebolt", m.Text);
            Assert.Equal(16, m.Icon.Width);
            foreach (var b in m.Controls.OfType<Button>())
            {
                Assert.NotEqual("", b.Text);
                // The failure message names the button and its actual height.
                Assert.True(b.Height >= 23, b.Name + " is " + b.Height + " px high");
            }
            // Browse must hold focus when the window first opens.
            Assert.Same(m.Controls["BrowseButton"], m.ActiveControl);
        }

        [Fact]
        public void ScanListsFilesAndColoursDuplicateGroups()
        {
            var dir = Window.MakeFolder();
            using var m = Window.Scan(dir);
            // Maps path (subitem 1) to hash (subitem 0). ToDictionary throws if a path appears
            // twice, so each file must be listed once.
            var files = m.List("FileListBox").Items.Cast<ListViewItem>().ToDictionary(r => r.SubItems[1].Text, r => r.SubItems[0].Text);
            Assert.Equal(5, files.Count);
            Assert.Equal(Md5("alpha"), files[Path.Combine(dir, "sub", "a 2é.txt")]);
            Assert.Equal(Md5("unique"), files[Path.Combine(dir, "u.txt")]);

            var rows = m.List("DuplicateFileListBox").Items.Cast<ListViewItem>().ToList();
            // Duplicate rows are expected in ordinal hash order, and the unique file does not
            // appear among them.
            var hashes = new[] { Md5("alpha"), Md5("alpha"), Md5("beta"), Md5("beta") }.OrderBy(h => h, System.StringComparer.Ordinal);
            Assert.Equal(hashes, rows.Select(r => r.SubItems[0].Text));
            // Column 1 of the duplicate list shows the file's last write time in DateTime's
            // default string form.
            Assert.Equal(File.GetLastWriteTime(Path.Combine(dir, "b2")).ToString(), m.List("DuplicateFileListBox").Row(Path.Combine(dir, "b2")).SubItems[1].Text);
            Assert.Equal(rows[0].BackColor, rows[1].BackColor);
            Assert.Equal(rows[2].BackColor, rows[3].BackColor);
            // Each group has one colour and the two groups use LightBlue and LightGreen. Sorting
            // by colour name makes the check independent of which group comes first.
            Assert.Equal(new[] { Color.LightBlue, Color.LightGreen }, new[] { rows[0].BackColor, rows[2].BackColor }.OrderBy(c => c.Name));
            Assert.Equal("Done. Checked 5 files; found 4 duplicate files.", m.Status());
        }

        [Fact]
        public void ScanMarksUnreadableFilesAsErrorAndNotAsDuplicates()
        {
            var dir = Window.MakeFolder();
            // Two symbolic links to a missing target make two files that cannot be read. This
            // relies on a Unix ln command.
            foreach (var name in new[] { "dangling", "dangling 2" }) Process.Start("ln", "-s missing \"" + Path.Combine(dir, name) + "\"").WaitForExit();
            using var m = Window.Open();
            m.Browse("BrowseButton", "BaseDirBrowseDialog", dir);
            // The count of 2 keeps the timer running until both error boxes have been dismissed
            // with OK.
            var boxes = Window.Answer("OK", times: 2);
            m.Press("StartButton");
            Assert.Equal(new[] { "Error", "Error" }, boxes);
            Assert.Equal("ERROR", m.List("FileListBox").Row(Path.Combine(dir, "dangling")).SubItems[0].Text);
            // The count rises to 7 with the two links, but they stay out of the duplicates even
            // though both show ERROR.
            Assert.Equal("Done. Checked 7 files; found 4 duplicate files.", m.Status());
        }

        [Fact]
        public void HelpShowsTheProgramsInformation()
        {
            using var m = Window.Open();
            m.Press("Help_Button");
            // The test continues past Press, so Help must be shown modelessly. The using block
            // closes it afterwards.
            using var help = Application.OpenForms.OfType<Help>().Single();
            var texts = help.Controls.Cast<Control>().Select(c => c.Text).ToList();
            // Both sides are sorted, so the order in which Help adds its labels does not matter.
            Assert.Equal(new[] { Main.Data.Information.Name, Main.Data.Information.Version, Main.Data.Information.Description, Main.Data.Information.Copyright, Main.Data.Information.AuthorName, Main.Data.Information.AuthorEmail, Main.Data.Information.URL }.OrderBy(t => t), texts.OrderBy(t => t));
        }

        [Fact]
        public void ResizeGivesTheFileColumnsTheRemainingWidth()
        {
            using var m = Window.Open();
            m.Width += 150;
            // DoEvents lets the resize handlers run before the columns are measured.
            Application.DoEvents();
            var files = m.List("FileListBox");
            // The path column takes the list width less the other columns and a 25-pixel margin.
            Assert.Equal(files.Width - files.Columns[0].Width - 25, files.Columns[1].Width);
            var duplicates = m.List("DuplicateFileListBox");
            Assert.Equal(duplicates.Width - duplicates.Columns[0].Width - duplicates.Columns[1].Width - 25, duplicates.Columns[2].Width);
        }
    }
}
