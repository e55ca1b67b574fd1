/*
 * Tests of the context menus shared by both lists. Items 2 to 4 copy the selected row's path, its
 * hash, or the whole tab-joined row to the clipboard. Item 0 starts explorer.exe, which is
 * replaced here by a shell script placed first on PATH that records its arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Firebolt.Tests
{
    public class MenuTests
    {
        [Theory]
        [InlineData("FileListBox")]
        [InlineData("DuplicateFileListBox")]
        public void CopyItemsPutTheSelectedRowOnTheClipboard(string listName)
        {
            var dir = Window.MakeFolder();
            using var m = Window.Scan(dir);
            var list = m.List(listName);
            var row = list.Row(Path.Combine(dir, "sub", "a 2é.txt"));
            row.Selected = true;
            var items = list.ContextMenuStrip.Items;

            items[2].PerformClick();
            Assert.Equal(Path.Combine(dir, "sub", "a 2é.txt"), Clipboard.GetText());
            items[3].PerformClick();
            Assert.Equal(row.SubItems[0].Text, Clipboard.GetText());
            items[4].PerformClick();
            Assert.Equal(string.Join("\t", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)), Clipboard.GetText());

            // With no row selected, none of the copy items may overwrite the clipboard.
            row.Selected = false;
            Clipboard.SetText("kept");
            foreach (var i in new[] { 2, 3, 4 }) items[i].PerformClick();
            Assert.Equal("kept", Clipboard.GetText());
        }

        [Theory]
        [InlineData("FileListBox")]
        [InlineData("DuplicateFileListBox")]
        public void ShowInFolderStartsExplorerWithTheSelectedPath(string listName)
        {
            var dir = Window.MakeFolder();
            var bin = Directory.CreateDirectory(Path.Combine(dir, "bin")).FullName;
            var args = Path.Combine(bin, "args");
            // The script writes each argument on its own line to the args file.
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"" + args + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "explorer.exe") + "\"").WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // Prepending bin makes this script found before any other explorer.exe; the finally
            // block restores PATH.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using var m = Window.Scan(dir);
                m.List(listName).Row(Path.Combine(dir, "b2")).Selected = true;
                m.List(listName).ContextMenuStrip.Items[0].PerformClick();
                // Polls up to 100 times at 100 ms, which is 10 seconds, for the script to start.
                // The extra sleep lets it finish writing.
                for (int i = 0; i < 100 && !File.Exists(args); ++i) Thread.Sleep(100);
                Thread.Sleep(100);
                // "/select," and the path must arrive as two separate arguments.
                Assert.Equal(new[] { "/select,", Path.Combine(dir, "b2") }, File.ReadAllLines(args));
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }
    }
}
