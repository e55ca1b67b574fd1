/*
 * Finds files with identical content under a chosen folder by hashing each one with MD5, and lists
 * them in a Windows Forms window where checked copies can be deleted, sent to the Recycle Bin or
 * moved to a quarantine folder. Start runs MainOperation, which clears the shared state in Data
 * and calls MakeFileList to fill parallel path and hash lists and show them. FindDuplicates then
 * adds one row per file whose hash repeats, and ColorizeDuplicateList shades each hash group. The
 * Data lists are cleared again once the status line is set, so every later action reads paths and
 * hashes from the list view rows instead. Start and Move stay disabled until a base folder and a
 * quarantine folder have been picked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using Microsoft.VisualBasic.FileIO;


namespace Firebolt
{
    /// <summary>
    /// Main window; holds the two list views and every event handler that drives a scan and acts on
    /// its results.
    /// </summary>
    public class Main : Form
    {
        /// <summary>
        /// Owns the context menus created in InitializeComponent and is disposed with the form in
        /// Dispose.
        /// </summary>
        private IContainer components = null;


        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts focus on Browse, because nothing else can run until a base directory is chosen.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            BrowseButton.Select();
        }



        /// <summary>
        /// Static state shared by all handlers for one scan. FileList and HashList are parallel:
        /// entry i of HashList is the hash of path i of FileList, and both grow together in
        /// MakeFileList.
        /// </summary>
        internal static class Data
        {
            /// <summary>
            /// Empty means no folder chosen yet; StartButton_Click and MakeFileList both return
            /// early on it.
            /// </summary>
            internal static string BaseDir = "";
            internal static int FileCounter = 0;
            internal static int MatchCounter = 0;
            internal static List<string> FileList = new();
            internal static List<string> HashList = new();
            /// <summary>
            /// Rebuilt from the checked rows at the start of each Move or Delete click.
            /// </summary>
            internal static List<string> DeleteList = new();
            internal static Color GroupColor { get; set; }

            /// <summary>
            /// Switches between two colours. GroupColor starts as Color.Empty, which is not
            /// LightGreen, so the first call gives LightGreen, the second LightBlue, and so on.
            /// </summary>
            internal static void NextColor() { if (GroupColor == Color.LightGreen) GroupColor = Color.LightBlue; else GroupColor = Color.LightGreen; }

            /// <summary>
            /// Leaves BaseDir and GroupColor untouched, so the chosen folder survives across runs.
            /// </summary>
            internal static void Reset() { FileCounter = MatchCounter = 0; FileList.Clear(); HashList.Clear(); DeleteList.Clear(); }

            /// <summary>
            /// Holds fixed descriptive strings only, with no behaviour.
            /// </summary>
            internal abstract class Information
            {
                internal static string Name = "Firebolt";
                internal static string Description = "Duplicate File Finder";
                internal static string Version = "1.0";
                internal static string Copyright = "Copyright © Sample Software, 2025. All Rights Reserved.";
                internal static string AuthorName = "Alex Sample";
                internal static string AuthorEmail = "alex@sample.example";
                internal static string URL = "https://www.sample.example";
            }
        }

        /// <summary>
        /// Shows just the exception message, so the caller carries on after the box is closed.
        /// </summary>
        static void ErrorBox(Exception X) { MessageBox.Show(X.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        /// <summary>
        /// Returns the file's MD5 digest as 32 lowercase hex characters; "x2" writes each byte as
        /// two digits, so byte 10 becomes "0a". On any failure it shows the error and returns
        /// "ERROR", a value FindDuplicates never treats as a match.
        /// </summary>
        static string HashFile(string f)
        {
            try
            {
                using FileStream fs = new(f, FileMode.Open, FileAccess.Read);
                using var md5 = MD5.Create();
                var hash = md5.ComputeHash(fs);
                fs.Close();
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hash.Length; ++i)
                    sb.Append(hash[i].ToString("x2"));
                return sb.ToString();
            }
            catch (Exception X) { ErrorBox(X); return "ERROR"; }
        }

        /// <summary>
        /// Relies on the parallel-list rule: the running index i pairs each path with the hash
        /// added in the same MakeFileList step.
        /// </summary>
        void FillFileListBox()
        {
            int i = 0;
            foreach (var f in Data.FileList)
            {
                ListViewItem row = new(Data.HashList[i]);
                row.SubItems.Add(f);
                FileListBox.Items.Add(row);
                ++i;
            }
        }

        /// <summary>
        /// Flattens a full path into a single file name so copies with the same name from different
        /// folders get distinct names in quarantine. Example: "C:\Docs\a b.txt" becomes
        /// "C__Docs_a_b.txt".
        /// </summary>
        static string ChangeFileName(string filename) { return filename.Replace("\\", "_").Replace("/", "_").Replace(":", "_").Replace(" ", "_"); }



        /// <summary>
        /// Walks the base folder, hashing every file while a progress window shows the current
        /// name, then shows the results in the file list.
        /// </summary>
        void MakeFileList()
        {
            if (Data.BaseDir == "") return;

            // An exception here, such as from a folder that cannot be listed, escapes to the catch
            // in MainOperation and ends the run.
            var Files = Directory.GetFiles(Data.BaseDir, "*.*", Recursive.Checked ? System.IO.SearchOption.AllDirectories : System.IO.SearchOption.TopDirectoryOnly);
            var W = new Wait(Files.Length);
            W.Show(this);
            foreach (var f in Files)
            {
                W.Progress.Increment(1);
                // Refresh repaints the progress window on every file, because the loop runs on the
                // UI thread without yielding.
                W.ActionLabel.Text = Path.GetFileName(f); W.Refresh();
                Data.FileList.Add(f);
                Data.HashList.Add(HashFile(f));
                ++Data.FileCounter;
            }
            W.Close();
            FillFileListBox();
        }



        /// <summary>
        /// Lists each file whose hash occurs at least twice, one row per file. c starts at -1, so
        /// the entry's own match brings it to 0 and any second match adds the row for index i.
        /// Setting last to h then skips further matches, because every later j equals h. Example:
        /// hashes [A, B, A] give rows for index 0 and index 2, and none for B. The cost grows with
        /// the square of the file count. Files that gave "ERROR" are never listed.
        /// </summary>
        void FindDuplicates()
        {
            int i = 0;
            foreach (var h in Data.HashList)
            {
                string last = "";
                int c = -1;
                foreach (var j in Data.HashList)
                {
                    if (h == j && h != "ERROR")
                    {
                        ++c;
                        if (c > 0 && j != last)
                        {
                            // The row's text is the hash, so the list view's ascending sort puts
                            // rows with the same hash next to each other.
                            FileInfo fi = new(Data.FileList[i]);
                            ListViewItem row = new(h);
                            row.SubItems.Add(fi.LastWriteTime.ToString());
                            row.SubItems.Add(Data.FileList[i]);
                            DuplicateFileListBox.Items.Add(row);
                            last = j;
                        }
                    }
                }
                ++i;
            }
        }


        /// <summary>
        /// Depends on that ascending sort: it starts a new colour whenever the hash differs from
        /// the row above. Example: hashes A, A, B give green, green, blue.
        /// </summary>
        void ColorizeDuplicateList()
        {
            string lastHash = "";
            foreach (ListViewItem item in DuplicateFileListBox.Items)
            {
                if (item.SubItems[0].Text != lastHash)
                {
                    Data.NextColor();
                    lastHash = item.SubItems[0].Text;
                    item.BackColor = Data.GroupColor;
                }
                else { item.BackColor = Data.GroupColor; }
            }
        }




        /// <summary>
        /// The order matters: the hashes must exist before FindDuplicates, and the rows must exist
        /// before colouring and counting. Any exception is shown and the run stops where it failed.
        /// </summary>
        void MainOperation()
        {
            try
            {
                Data.Reset();
                FileListBox.Items.Clear();
                DuplicateFileListBox.Items.Clear();
                Cursor.Current = Cursors.WaitCursor;
                MakeFileList();
                FindDuplicates();
                ColorizeDuplicateList();
                // Counts every file in a duplicate group, the first copy included. Three identical
                // files give 3.
                Data.MatchCounter = DuplicateFileListBox.Items.Count;
                Status.Text = "Done. Checked " + Data.FileCounter + " files; found " + Data.MatchCounter + " duplicate files.";
                // This runs after the status line has read the counters. From here on, the list
                // views are the only record of the scan.
                Data.Reset();
                Cursor.Current = Cursors.Default;
                SaveDuplicateFileListButton.Select();
            }
            catch (Exception X) { ErrorBox(X); }
        }



        /// <summary>
        /// Old results belong to the previous folder, so both lists are cleared when a new one is
        /// picked.
        /// </summary>
        void BrowseButton_Click(object sender, EventArgs e)
        {
            if (BaseDirBrowseDialog.ShowDialog() == DialogResult.OK)
            {
                Data.BaseDir = BaseDirBrowseDialog.SelectedPath;
                BaseDirBox.Text = Data.BaseDir;
                FileListBox.Items.Clear();
                DuplicateFileListBox.Items.Clear();
                StartButton.Enabled = true;
                StartButton.Select();
            }
        }

        /// <summary>
        /// This is the only place the quarantine path is set. Enabling Move here keeps
        /// MoveButton_Click from running with an empty destination.
        /// </summary>
        void QuarantineBrowseButton_Click(object sender, EventArgs e)
        {
            if (QuarantineBrowseDialog.ShowDialog() == DialogResult.OK)
            {
                QuarantineDirBox.Text = QuarantineBrowseDialog.SelectedPath;
                MoveButton.Enabled = true;
                MoveButton.Select();
            }
        }


        /// <summary>
        /// Guards against a run before any folder was chosen.
        /// </summary>
        void StartButton_Click(object sender, EventArgs e)
        {
            if (Data.BaseDir == "") return;
            MainOperation();
        }



        /// <summary>
        /// Writes one line per row with the subitems joined by tabs. TrimEnd drops the trailing
        /// tab, so "hash\tpath\t" is written as "hash\tpath".
        /// </summary>
        void SaveFileListButton_Click(object sender, EventArgs e)
        {
            SaveDialog.Title = "Save File List As";
            SaveDialog.FileName = "file_list.txt";
            if (SaveDialog.ShowDialog() == DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    try
                    {
                        using StreamWriter f = new(SaveDialog.FileName);
                        foreach (ListViewItem item in FileListBox.Items)
                        {
                            string S = "";
                            foreach (ListViewItem.ListViewSubItem s in item.SubItems) { S += s.Text + "\t"; }
                            S = S.TrimEnd();
                            f.WriteLine(S);
                        }
                        f.Close();
                        Status.Text = "Saved file list to " + SaveDialog.FileName;
                    }
                    catch (Exception X) { ErrorBox(X); }
                }
            }
        }


        /// <summary>
        /// Same format as the file list, with three fields per line: hash, last-write time and
        /// path.
        /// </summary>
        void SaveDuplicateFileListButton_Click(object sender, EventArgs e)
        {
            SaveDialog.Title = "Save Duplicate File List As";
            SaveDialog.FileName = "dp_list.txt";
            if (SaveDialog.ShowDialog() == DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    try
                    {
                        using StreamWriter f = new(SaveDialog.FileName);
                        foreach (ListViewItem item in DuplicateFileListBox.Items)
                        {
                            string S = "";
                            foreach (ListViewItem.ListViewSubItem s in item.SubItems) { S += s.Text + "\t"; }
                            S = S.TrimEnd();
                            f.WriteLine(S);
                        }
                        f.Close();
                        Status.Text = "Saved duplicate file list to " + SaveDialog.FileName;
                    }
                    catch (Exception X) { ErrorBox(X); }
                }
            }
        }


        void CheckAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DuplicateFileListBox.Items.Count; ++i) DuplicateFileListBox.Items[i].Checked = true;
        }


        void UncheckAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DuplicateFileListBox.Items.Count; ++i) DuplicateFileListBox.Items[i].Checked = false;
        }


        /// <summary>
        /// Collects the paths of checked rows and asks for confirmation, with No as the default
        /// button, before moving anything.
        /// </summary>
        void MoveButton_Click(object sender, EventArgs e)
        {
            Data.DeleteList.Clear();
            int moveCount = 0;

            for (int i = 0; i < DuplicateFileListBox.Items.Count; ++i)
            {
                if (DuplicateFileListBox.Items[i].Checked)
                {
                    Data.DeleteList.Add(DuplicateFileListBox.Items[i].SubItems[2].Text.TrimEnd());
                    ++moveCount;
                }
            }

            if (moveCount == 0) { Status.Text = "No files marked for quarantine"; return; }

            if (MessageBox.Show(moveCount + (moveCount > 1 ? " files" : " file") + " will be moved to the selected quarantine directory." + Environment.NewLine + "Move " + moveCount + (moveCount > 1 ? " files" : " file") + "?", "Confirm File Quarantine", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int count = 0;
                foreach (var Q in Data.DeleteList)
                {
                    // The destination is the quarantine folder plus the flattened name. If a file
                    // of that name already exists, File.Move throws; the error is shown and the
                    // loop goes on, and only successful moves are counted.
                    try { File.Move(Q, QuarantineDirBox.Text + "\\" + ChangeFileName(Q)); ++count; }
                    catch (Exception X) { ErrorBox(X); }
                }

                // Checked rows whose file has left its place are taken out of the list after the
                // move pass.
                foreach (ListViewItem item in new System.Collections.ArrayList(DuplicateFileListBox.Items))
                {
                    if (item.Checked && !File.Exists(item.SubItems[2].Text.TrimEnd())) item.Remove();
                }

                DuplicateFileListBox.Refresh();
                Status.Text = "Quarantined " + count + (count > 1 ? " files" : " file");
            }
        }


        /// <summary>
        /// Works like the move handler. The Recycle Bin box decides between Visual Basic's
        /// FileSystem.DeleteFile, which sends the file to the Recycle Bin and shows only error
        /// dialogs, and a permanent File.Delete.
        /// </summary>
        void DeleteButton_Click(object sender, EventArgs e)
        {
            Data.DeleteList.Clear();
            int deleteCount = 0;

            for (int i = 0; i < DuplicateFileListBox.Items.Count; ++i)
            {
                if (DuplicateFileListBox.Items[i].Checked)
                {
                    Data.DeleteList.Add(DuplicateFileListBox.Items[i].SubItems[2].Text.TrimEnd());
                    ++deleteCount;
                }
            }

            if (deleteCount == 0) { Status.Text = "No files marked for deletion"; return; }

            if (MessageBox.Show(deleteCount + (deleteCount > 1 ? " files" : " file") + " will " + (MoveToRecycleBin.Checked ? "be moved to the Recycle Bin." : "be permanently deleted.") + Environment.NewLine + "Delete " + deleteCount + (deleteCount > 1 ? " files" : " file") + "?", "Confirm File Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int count = 0;
                foreach (var d in Data.DeleteList)
                {
                    try
                    {
                        if (MoveToRecycleBin.Checked) { FileSystem.DeleteFile(d, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin); ++count; }
                        else { File.Delete(d); ++count; }
                    }
                    catch (Exception X) { ErrorBox(X); }
                }

                // Loops over a copy of the items, because removing rows from the collection being
                // enumerated would break the loop. Rows whose file still exists after a failed
                // delete stay in the list.
                foreach (ListViewItem item in new System.Collections.ArrayList(DuplicateFileListBox.Items))
                {
                    if (item.Checked && !File.Exists(item.SubItems[2].Text.TrimEnd())) item.Remove();
                }

                DuplicateFileListBox.Refresh();
                Status.Text = "Deleted " + count + (count > 1 ? " files" : " file");
            }
        }


        void Help_Button_Click(object sender, EventArgs e) { new Help().Show(); }

        /// <summary>
        /// The file column takes the width left over after the hash column, less a 25-pixel margin.
        /// A 636-pixel list with a 225-pixel hash column gives 386.
        /// </summary>
        void FileListBox_Resize(object sender, EventArgs e) { FB_FileColumn.Width = FileListBox.Width - FB_HashColumn.Width - 25; }
        void DuplicateFileListBox_Resize(object sender, EventArgs e) { FileColumn.Width = DuplicateFileListBox.Width - LastModifiedColumn.Width - HashColumn.Width - 25; }


        void ShowInFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DuplicateFileListBox.SelectedItems.Count < 1) return;
            // explorer.exe with "/select," opens the containing folder with the file highlighted.
            // The path is quoted so that spaces survive.
            new System.Diagnostics.Process() { StartInfo = { FileName = "explorer.exe", Arguments = "/select, \"" + DuplicateFileListBox.SelectedItems[0].SubItems[2].Text + "\"" } }.Start();
        }


        void CopyPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DuplicateFileListBox.SelectedItems.Count < 1) return;
            Clipboard.SetText(DuplicateFileListBox.SelectedItems[0].SubItems[2].Text, TextDataFormat.UnicodeText);
        }

        void CopyHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DuplicateFileListBox.SelectedItems.Count < 1) return;
            Clipboard.SetText(DuplicateFileListBox.SelectedItems[0].SubItems[0].Text, TextDataFormat.Text);
        }

        void CopyLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DuplicateFileListBox.SelectedItems.Count < 1) return;
            // Builds the same tab-separated hash, time and path line that the duplicate list save
            // writes.
            Clipboard.SetText(DuplicateFileListBox.SelectedItems[0].SubItems[0].Text + "\t" + DuplicateFileListBox.SelectedItems[0].SubItems[1].Text + "\t" + DuplicateFileListBox.SelectedItems[0].SubItems[2].Text, TextDataFormat.Text);
        }


        void FileBoxshowInFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileListBox.SelectedItems.Count < 1) return;
            new System.Diagnostics.Process() { StartInfo = { FileName = "explorer.exe", Arguments = "/select, \"" + FileListBox.SelectedItems[0].SubItems[1].Text + "\"" } }.Start();
        }


        void FileBoxcopyPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileListBox.SelectedItems.Count < 1) return;
            Clipboard.SetText(FileListBox.SelectedItems[0].SubItems[1].Text, TextDataFormat.UnicodeText);
        }

        void FileBoxcopyHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileListBox.SelectedItems.Count < 1) return;
            Clipboard.SetText(FileListBox.SelectedItems[0].SubItems[0].Text, TextDataFormat.Text);
        }

        void FileBoxcopyLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileListBox.SelectedItems.Count < 1) return;
            // Two fields only, because file list rows have no time column.
            Clipboard.SetText(FileListBox.SelectedItems[0].SubItems[0].Text + "\t" + FileListBox.SelectedItems[0].SubItems[1].Text, TextDataFormat.Text);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds and wires all the controls. Start and Move begin disabled, the duplicate list has
        /// checkboxes and ascending sorting, which the grouping code relies on, and each list gets
        /// its own context menu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            label1 = new Label();
            BaseDirBox = new TextBox();
            BrowseButton = new Button();
            FileBoxContextMenu = new ContextMenuStrip(components);
            fileBoxshowInFolderToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            fileBoxcopyPathToolStripMenuItem = new ToolStripMenuItem();
            fileBoxcopyHashToolStripMenuItem = new ToolStripMenuItem();
            fileBoxcopyLineToolStripMenuItem = new ToolStripMenuItem();
            DuplicateFileBoxContextMenu = new ContextMenuStrip(components);
            showInFolderToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            copyPathToolStripMenuItem = new ToolStripMenuItem();
            copyHashToolStripMenuItem = new ToolStripMenuItem();
            copyLineToolStripMenuItem = new ToolStripMenuItem();
            StatusBar = new StatusStrip();
            Status = new ToolStripStatusLabel();
            BaseDirBrowseDialog = new FolderBrowserDialog();
            label2 = new Label();
            label3 = new Label();
            StartButton = new Button();
            Recursive = new CheckBox();
            SaveFileListButton = new Button();
            SaveDuplicateFileListButton = new Button();
            SaveDialog = new SaveFileDialog();
            Help_Button = new Button();
            CheckAllButton = new Button();
            UncheckAllButton = new Button();
            DuplicateFileListBox = new ListView();
            HashColumn = new ColumnHeader();
            LastModifiedColumn = new ColumnHeader();
            FileColumn = new ColumnHeader();
            FileListBox = new ListView();
            FB_HashColumn = new ColumnHeader();
            FB_FileColumn = new ColumnHeader();
            DeleteButton = new Button();
            MoveToRecycleBin = new CheckBox();
            QuarantineDirBox = new TextBox();
            label4 = new Label();
            label5 = new Label();
            QuarantineBrowseButton = new Button();
            QuarantineBrowseDialog = new FolderBrowserDialog();
            MoveButton = new Button();
            FileBoxContextMenu.SuspendLayout();
            DuplicateFileBoxContextMenu.SuspendLayout();
            StatusBar.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(82, 15);
            label1.TabIndex = 0;
            label1.Text = "Base Directory";
            // 
            // BaseDirBox
            // 
            BaseDirBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            BaseDirBox.Location = new Point(100, 6);
            BaseDirBox.Name = "BaseDirBox";
            BaseDirBox.ReadOnly = true;
            BaseDirBox.Size = new Size(483, 23);
            BaseDirBox.TabIndex = 1;
            // 
            // BrowseButton
            // 
            BrowseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BrowseButton.Location = new Point(589, 5);
            BrowseButton.Name = "BrowseButton";
            BrowseButton.Size = new Size(64, 23);
            BrowseButton.TabIndex = 2;
            BrowseButton.Text = "Browse...";
            BrowseButton.UseVisualStyleBackColor = true;
            BrowseButton.Click += BrowseButton_Click;

            
            // 
            // FileBoxContextMenu
            // 
            FileBoxContextMenu.Items.AddRange(new ToolStripItem[] { fileBoxshowInFolderToolStripMenuItem, toolStripSeparator2, fileBoxcopyPathToolStripMenuItem, fileBoxcopyHashToolStripMenuItem, fileBoxcopyLineToolStripMenuItem });
            FileBoxContextMenu.Name = "FileBoxContextMenu";
            FileBoxContextMenu.Size = new Size(153, 98);
            // 
            // fileBoxshowInFolderToolStripMenuItem
            // 
            fileBoxshowInFolderToolStripMenuItem.Name = "fileBoxshowInFolderToolStripMenuItem";
            fileBoxshowInFolderToolStripMenuItem.Size = new Size(152, 22);
            fileBoxshowInFolderToolStripMenuItem.Text = "Show in Folder";
            fileBoxshowInFolderToolStripMenuItem.Click += FileBoxshowInFolderToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(149, 6);
            // 
            // fileBoxcopyPathToolStripMenuItem
            // 
            fileBoxcopyPathToolStripMenuItem.Name = "fileBoxcopyPathToolStripMenuItem";
            fileBoxcopyPathToolStripMenuItem.Size = new Size(152, 22);
            fileBoxcopyPathToolStripMenuItem.Text = "Copy Path";
            fileBoxcopyPathToolStripMenuItem.Click += FileBoxcopyPathToolStripMenuItem_Click;
            // 
            // fileBoxcopyHashToolStripMenuItem
            // 
            fileBoxcopyHashToolStripMenuItem.Name = "fileBoxcopyHashToolStripMenuItem";
            fileBoxcopyHashToolStripMenuItem.Size = new Size(152, 22);
            fileBoxcopyHashToolStripMenuItem.Text = "Copy Hash";
            fileBoxcopyHashToolStripMenuItem.Click += FileBoxcopyHashToolStripMenuItem_Click;
            // 
            // fileBoxcopyLineToolStripMenuItem
            // 
            fileBoxcopyLineToolStripMenuItem.Name = "fileBoxcopyLineToolStripMenuItem";
            fileBoxcopyLineToolStripMenuItem.Size = new Size(152, 22);
            fileBoxcopyLineToolStripMenuItem.Text = "Copy Line";
            fileBoxcopyLineToolStripMenuItem.Click += FileBoxcopyLineToolStripMenuItem_Click;
            // 
            // DuplicateFileBoxContextMenu
            // 
            DuplicateFileBoxContextMenu.Items.AddRange(new ToolStripItem[] { showInFolderToolStripMenuItem, toolStripSeparator1, copyPathToolStripMenuItem, copyHashToolStripMenuItem, copyLineToolStripMenuItem });
            DuplicateFileBoxContextMenu.Name = "DuplicateFileBoxContextMenu";
            DuplicateFileBoxContextMenu.Size = new Size(153, 98);
            // 
            // showInFolderToolStripMenuItem
            // 
            showInFolderToolStripMenuItem.Name = "showInFolderToolStripMenuItem";
            showInFolderToolStripMenuItem.Size = new Size(152, 22);
            showInFolderToolStripMenuItem.Text = "Show in Folder";
            showInFolderToolStripMenuItem.Click += ShowInFolderToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(149, 6);
            // 
            // copyPathToolStripMenuItem
            // 
            copyPathToolStripMenuItem.Name = "copyPathToolStripMenuItem";
            copyPathToolStripMenuItem.Size = new Size(152, 22);
            copyPathToolStripMenuItem.Text = "Copy Path";
            copyPathToolStripMenuItem.Click += CopyPathToolStripMenuItem_Click;
            // 
            // copyHashToolStripMenuItem
            // 
            copyHashToolStripMenuItem.Name = "copyHashToolStripMenuItem";
            copyHashToolStripMenuItem.Size = new Size(152, 22);
            copyHashToolStripMenuItem.Text = "Copy Hash";
            copyHashToolStripMenuItem.Click += CopyHashToolStripMenuItem_Click;
            // 
            // copyLineToolStripMenuItem
            // 
            copyLineToolStripMenuItem.Name = "copyLineToolStripMenuItem";
            copyLineToolStripMenuItem.Size = new Size(152, 22);
            copyLineToolStripMenuItem.Text = "Copy Line";
            copyLineToolStripMenuItem.Click += CopyLineToolStripMenuItem_Click;
            // 
            // StatusBar
            // 
            StatusBar.Items.AddRange(new ToolStripItem[] { Status });
            StatusBar.Location = new Point(0, 586);
            StatusBar.Name = "StatusBar";
            StatusBar.Size = new Size(660, 22);
            StatusBar.TabIndex = 7;
            StatusBar.Text = "statusStrip1";
            // 
            // Status
            // 
            Status.Name = "Status";
            Status.Size = new Size(0, 17);
            // 
            // BaseDirBrowseDialog
            // 
            BaseDirBrowseDialog.ShowNewFolderButton = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 51);
            label2.Name = "label2";
            label2.Size = new Size(30, 15);
            label2.TabIndex = 8;
            label2.Text = "Files";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(11, 223);
            label3.Name = "label3";
            label3.Size = new Size(83, 15);
            label3.TabIndex = 9;
            label3.Text = "Duplicate Files";
            // 
            // StartButton
            // 
            StartButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            StartButton.Enabled = false;
            StartButton.Location = new Point(589, 34);
            StartButton.Name = "StartButton";
            StartButton.Size = new Size(64, 23);
            StartButton.TabIndex = 10;
            StartButton.Text = "Start";
            StartButton.UseVisualStyleBackColor = true;
            StartButton.Click += StartButton_Click;
            // 
            // Recursive
            // 
            Recursive.AutoSize = true;
            Recursive.Checked = true;
            Recursive.CheckState = CheckState.Checked;
            Recursive.Location = new Point(100, 37);
            Recursive.Name = "Recursive";
            Recursive.Size = new Size(76, 19);
            Recursive.TabIndex = 11;
            Recursive.Text = "Recursive";
            Recursive.UseVisualStyleBackColor = true;
            // 
            // SaveFileListButton
            // 
            SaveFileListButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SaveFileListButton.Location = new Point(600, 215);
            SaveFileListButton.Name = "SaveFileListButton";
            SaveFileListButton.Size = new Size(48, 23);
            SaveFileListButton.TabIndex = 12;
            SaveFileListButton.Text = "Save...";
            SaveFileListButton.UseVisualStyleBackColor = true;
            SaveFileListButton.Click += SaveFileListButton_Click;
            // 
            // SaveDuplicateFileListButton
            // 
            SaveDuplicateFileListButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SaveDuplicateFileListButton.Location = new Point(599, 500);
            SaveDuplicateFileListButton.Name = "SaveDuplicateFileListButton";
            SaveDuplicateFileListButton.Size = new Size(48, 23);
            SaveDuplicateFileListButton.TabIndex = 13;
            SaveDuplicateFileListButton.Text = "Save...";
            SaveDuplicateFileListButton.UseVisualStyleBackColor = true;
            SaveDuplicateFileListButton.Click += SaveDuplicateFileListButton_Click;
            // 
            // SaveDialog
            // 
            SaveDialog.FileName = "dp_list.txt";
            SaveDialog.Filter = "Text files|*.txt|All files|*.*";
            SaveDialog.Title = "Save As";
            // 
            // Help_Button
            // 
            Help_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Help_Button.Location = new Point(537, 34);
            Help_Button.Name = "Help_Button";
            Help_Button.Size = new Size(46, 23);
            Help_Button.TabIndex = 14;
            Help_Button.Text = "Help";
            Help_Button.UseVisualStyleBackColor = true;
            Help_Button.Click += Help_Button_Click;
            // 
            // CheckAllButton
            // 
            CheckAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            CheckAllButton.Font = new Font("Segoe UI", 8.25F);
            CheckAllButton.Location = new Point(11, 500);
            CheckAllButton.Name = "CheckAllButton";
            CheckAllButton.Size = new Size(65, 23);
            CheckAllButton.TabIndex = 15;
            CheckAllButton.Text = "Check All";
            CheckAllButton.UseVisualStyleBackColor = true;
            CheckAllButton.Click += CheckAllButton_Click;
            // 
            // UncheckAllButton
            // 
            UncheckAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            UncheckAllButton.Font = new Font("Segoe UI", 8.25F);
            UncheckAllButton.Location = new Point(75, 500);
            UncheckAllButton.Name = "UncheckAllButton";
            UncheckAllButton.Size = new Size(76, 23);
            UncheckAllButton.TabIndex = 16;
            UncheckAllButton.Text = "Uncheck All";
            UncheckAllButton.UseVisualStyleBackColor = true;
            UncheckAllButton.Click += UncheckAllButton_Click;
            // 
            // DuplicateFileListBox
            // 
            DuplicateFileListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DuplicateFileListBox.CheckBoxes = true;
            DuplicateFileListBox.Columns.AddRange(new ColumnHeader[] { HashColumn, LastModifiedColumn, FileColumn });
            DuplicateFileListBox.ContextMenuStrip = DuplicateFileBoxContextMenu;
            DuplicateFileListBox.Font = new Font("Segoe UI", 9F);
            DuplicateFileListBox.FullRowSelect = true;
            DuplicateFileListBox.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            DuplicateFileListBox.Location = new Point(12, 241);
            DuplicateFileListBox.MultiSelect = false;
            DuplicateFileListBox.Name = "DuplicateFileListBox";
            DuplicateFileListBox.Size = new Size(636, 253);
            DuplicateFileListBox.Sorting = SortOrder.Ascending;
            DuplicateFileListBox.TabIndex = 17;
            DuplicateFileListBox.UseCompatibleStateImageBehavior = false;
            DuplicateFileListBox.View = View.Details;
            DuplicateFileListBox.Resize += DuplicateFileListBox_Resize;
            // 
            // HashColumn
            // 
            HashColumn.Text = "MD5 Hash";
            HashColumn.Width = 225;
            // 
            // LastModifiedColumn
            // 
            LastModifiedColumn.Text = "Last Modified";
            LastModifiedColumn.Width = 125;
            // 
            // FileColumn
            // 
            FileColumn.Text = "File";
            FileColumn.Width = 280;
            // 
            // FileListBox
            // 
            FileListBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            FileListBox.Columns.AddRange(new ColumnHeader[] { FB_HashColumn, FB_FileColumn });
            FileListBox.ContextMenuStrip = FileBoxContextMenu;
            FileListBox.Font = new Font("Segoe UI", 9F);
            FileListBox.FullRowSelect = true;
            FileListBox.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            FileListBox.Location = new Point(12, 69);
            FileListBox.MultiSelect = false;
            FileListBox.Name = "FileListBox";
            FileListBox.Size = new Size(636, 140);
            FileListBox.TabIndex = 18;
            FileListBox.UseCompatibleStateImageBehavior = false;
            FileListBox.View = View.Details;
            FileListBox.Resize += FileListBox_Resize;
            // 
            // FB_HashColumn
            // 
            FB_HashColumn.Text = "MD5 Hash";
            FB_HashColumn.Width = 225;
            // 
            // FB_FileColumn
            // 
            FB_FileColumn.Text = "File";
            FB_FileColumn.Width = 405;
            // 
            // DeleteButton
            // 
            DeleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            DeleteButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            DeleteButton.Location = new Point(175, 500);
            DeleteButton.Name = "DeleteButton";
            DeleteButton.Size = new Size(54, 23);
            DeleteButton.TabIndex = 19;
            DeleteButton.Text = "Delete";
            DeleteButton.UseVisualStyleBackColor = true;
            DeleteButton.Click += DeleteButton_Click;
            // 
            // MoveToRecycleBin
            // 
            MoveToRecycleBin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            MoveToRecycleBin.AutoSize = true;
            MoveToRecycleBin.Location = new Point(235, 503);
            MoveToRecycleBin.Name = "MoveToRecycleBin";
            MoveToRecycleBin.Size = new Size(133, 19);
            MoveToRecycleBin.TabIndex = 20;
            MoveToRecycleBin.Text = "Move to Recycle Bin";
            MoveToRecycleBin.UseVisualStyleBackColor = true;
            // 
            // QuarantineDirBox
            // 
            QuarantineDirBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            QuarantineDirBox.Location = new Point(100, 528);
            QuarantineDirBox.Name = "QuarantineDirBox";
            QuarantineDirBox.ReadOnly = true;
            QuarantineDirBox.Size = new Size(483, 23);
            QuarantineDirBox.TabIndex = 21;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new Point(28, 526);
            label4.Name = "label4";
            label4.Size = new Size(66, 15);
            label4.TabIndex = 22;
            label4.Text = "Quarantine";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new Point(39, 541);
            label5.Name = "label5";
            label5.Size = new Size(55, 15);
            label5.TabIndex = 23;
            label5.Text = "Directory";
            // 
            // QuarantineBrowseButton
            // 
            QuarantineBrowseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            QuarantineBrowseButton.Location = new Point(589, 527);
            QuarantineBrowseButton.Name = "QuarantineBrowseButton";
            QuarantineBrowseButton.Size = new Size(64, 23);
            QuarantineBrowseButton.TabIndex = 24;
            QuarantineBrowseButton.Text = "Browse...";
            QuarantineBrowseButton.UseVisualStyleBackColor = true;
            QuarantineBrowseButton.Click += QuarantineBrowseButton_Click;
            // 
            // MoveButton
            // 
            MoveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            MoveButton.Enabled = false;
            MoveButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            MoveButton.Location = new Point(589, 556);
            MoveButton.Name = "MoveButton";
            MoveButton.Size = new Size(64, 23);
            MoveButton.TabIndex = 25;
            MoveButton.Text = "Move";
            MoveButton.UseVisualStyleBackColor = true;
            MoveButton.Click += MoveButton_Click;
            // 
            // Main
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(660, 608);
            Controls.Add(MoveButton);
            Controls.Add(QuarantineBrowseButton);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(QuarantineDirBox);
            Controls.Add(MoveToRecycleBin);
            Controls.Add(DeleteButton);
            Controls.Add(FileListBox);
            Controls.Add(DuplicateFileListBox);
            Controls.Add(UncheckAllButton);
            Controls.Add(CheckAllButton);
            Controls.Add(Help_Button);
            Controls.Add(SaveDuplicateFileListButton);
            Controls.Add(SaveFileListButton);
            Controls.Add(Recursive);
            Controls.Add(StartButton);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(StatusBar);
            Controls.Add(BrowseButton);
            Controls.Add(BaseDirBox);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(626, 617);
            Name = "Main";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Firebolt";
            Load += Main_Load;
            FileBoxContextMenu.ResumeLayout(false);
            DuplicateFileBoxContextMenu.ResumeLayout(false);
            StatusBar.ResumeLayout(false);
            StatusBar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private TextBox BaseDirBox;
        private Button BrowseButton;
        private StatusStrip StatusBar;
        private ToolStripStatusLabel Status;
        private FolderBrowserDialog BaseDirBrowseDialog;
        private Label label2;
        private Label label3;
        private Button StartButton;
        private CheckBox Recursive;
        private Button SaveFileListButton;
        private Button SaveDuplicateFileListButton;
        private SaveFileDialog SaveDialog;
        private Button Help_Button;
        private ContextMenuStrip DuplicateFileBoxContextMenu;
        private ToolStripMenuItem copyPathToolStripMenuItem;
        private ToolStripMenuItem copyHashToolStripMenuItem;
        private ToolStripMenuItem copyLineToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private Button CheckAllButton;
        private Button UncheckAllButton;
        private ListView DuplicateFileListBox;
        private ColumnHeader HashColumn;
        private ColumnHeader FileColumn;
        private ToolStripMenuItem showInFolderToolStripMenuItem;
        private ColumnHeader LastModifiedColumn;
        private ContextMenuStrip FileBoxContextMenu;
        private ToolStripMenuItem fileBoxshowInFolderToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem fileBoxcopyPathToolStripMenuItem;
        private ToolStripMenuItem fileBoxcopyHashToolStripMenuItem;
        private ToolStripMenuItem fileBoxcopyLineToolStripMenuItem;
        private ListView FileListBox;
        private ColumnHeader FB_HashColumn;
        private ColumnHeader FB_FileColumn;
        private Button DeleteButton;
        private CheckBox MoveToRecycleBin;
        /// <summary>
        /// Read-only and filled by QuarantineBrowseButton_Click; MoveButton_Click builds
        /// destination paths from its text.
        /// </summary>
        private TextBox QuarantineDirBox;
        private Label label4;
        private Label label5;
        private Button QuarantineBrowseButton;
        private FolderBrowserDialog QuarantineBrowseDialog;
        private Button MoveButton;
    }
}
