/*
 * UI tests for saving either list to a text file, checking and unchecking duplicate rows, and
 * quarantining or deleting checked duplicates. Each test scans a fresh temporary folder built by
 * Window.MakeFolder, whose scan yields four duplicate rows. Dialog answers are queued with
 * Window.Answer before the button press that opens the dialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Firebolt.Tests
{
    public class ListTests
    {
        [Theory]
        [InlineData("SaveFileListButton", "FileListBox")]
        [InlineData("SaveDuplicateFileListButton", "DuplicateFileListBox")]
        public void SaveWritesOneTabJoinedLineARow(string button, string listName)
        {
            var dir = Window.MakeFolder();
            using var m = Window.Scan(dir);
            var file = Path.Combine(dir, "saved list.txt");
            // This is queued before the press because the save dialog is modal. Press does not
            // return until the timer types the path and clicks Save.
            Window.Answer("Save", file);
            m.Press(button);
            // The expected file has one line per row in list order, made of that row's subitem
            // texts joined by tabs.
            var rows = m.List(listName).Items.Cast<ListViewItem>().Select(r => string.Join("\t", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            Assert.Equal(rows, File.ReadAllLines(file));
            // Only the status suffix is checked, so the wording before " to " may change freely.
            Assert.EndsWith(" to " + file, m.Status());
        }

        [Fact]
        public void CheckAllAndUncheckAllSetEveryDuplicateRow()
        {
            using var m = Window.Scan(Window.MakeFolder());
            var rows = m.List("DuplicateFileListBox").Items.Cast<ListViewItem>().ToList();
            m.Press("CheckAllButton");
            Assert.All(rows, r => Assert.True(r.Checked));
            m.Press("UncheckAllButton");
            Assert.All(rows, r => Assert.False(r.Checked));
        }

        [Fact]
        public void MoveQuarantinesTheCheckedFilesUnderFlatNames()
        {
            var dir = Window.MakeFolder();
            // The quarantine folder is created next to the scanned folder, not inside it.
            var quarantine = Directory.CreateDirectory(Path.Combine(dir, "..", Path.GetFileName(dir) + "-q")).FullName;
            using var m = Window.Scan(dir);
            var list = m.List("DuplicateFileListBox");
            m.Browse("QuarantineBrowseButton", "QuarantineBrowseDialog", quarantine);
            m.Press("MoveButton");
            // With nothing checked, Move only reports this status and removes no rows.
            Assert.Equal("No files marked for quarantine", m.Status());
            Assert.Equal(4, list.Items.Count);

            var moved = new[] { Path.Combine(dir, "a1.txt"), Path.Combine(dir, "sub", "a 2é.txt") };
            // These are the two copies of the "alpha" file, one of which is in the subfolder.
            foreach (var p in moved) list.Row(p).Checked = true;
            Window.Answer("Yes");
            m.Press("MoveButton");
            foreach (var p in moved)
            {
                Assert.False(File.Exists(p));
                // The quarantined name is the full original path with every '/' and ' ' turned
                // into '_'. For example, dir/sub/a 2é.txt becomes a single flat name. Reading
                // "alpha" from it shows that the file itself was moved there.
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(quarantine, p.Replace("/", "_").Replace(" ", "_"))));
            }
            // The two unchecked "beta" rows remain.
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("Quarantined 2 files", m.Status());
        }

        [Fact]
        public void DeleteNeedsCheckedRowsAndAYes()
        {
            var dir = Window.MakeFolder();
            using var m = Window.Scan(dir);
            m.Press("DeleteButton");
            Assert.Equal("No files marked for deletion", m.Status());

            // One row is checked so that the confirmation is reached. Answering No must leave the
            // file on disk and all four rows in place.
            m.List("DuplicateFileListBox").Row(Path.Combine(dir, "b2")).Checked = true;
            Window.Answer("No");
            m.Press("DeleteButton");
            Assert.True(File.Exists(Path.Combine(dir, "b2")));
            Assert.Equal(4, m.List("DuplicateFileListBox").Items.Count);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DeleteRemovesTheCheckedFilesAndRows(bool recycle)
        {
            var dir = Window.MakeFolder();
            using var m = Window.Scan(dir);
            var deleted = new[] { Path.Combine(dir, "b1.txt"), Path.Combine(dir, "b2") };
            foreach (var p in deleted) m.List("DuplicateFileListBox").Row(p).Checked = true;
            ((CheckBox)m.Controls["MoveToRecycleBin"]).Checked = recycle;
            Window.Answer("Yes");
            m.Press("DeleteButton");
            Assert.All(deleted, p => Assert.False(File.Exists(p)));
            Assert.Equal(2, m.List("DuplicateFileListBox").Items.Count);
            Assert.Equal("Deleted 2 files", m.Status());
        }
    }
}
