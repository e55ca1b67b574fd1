using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Firebolt.Tests
{
    /// <summary>
    /// Drives the main window as a user does: buttons by name, dialogs and boxes answered by a
    /// Windows Forms Timer while they are open.
    /// </summary>
    static class Window
    {
        internal static Main Open()
        {
            Main m = new();
            m.Show();
            Application.DoEvents();
            return m;
        }

        internal static void Press(this Main m, string button) { ((Button)m.Controls[button]).PerformClick(); }

        internal static ListView List(this Main m, string name) { return (ListView)m.Controls[name]; }

        internal static string Status(this Main m) { return ((StatusStrip)m.Controls["StatusBar"]).Items["Status"].Text; }

        /// <summary>
        /// Presses the button of each of the next `times` modal forms that have it, after typing
        /// fileName into a file dialog's name box. Returns the titles of the forms it answered.
        /// </summary>
        internal static List<string> Answer(string button, string fileName = null, int times = 1)
        {
            List<string> answered = new();
            Timer t = new() { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var b = f.Controls.OfType<Button>().FirstOrDefault(c => c.Text == button);
                    if (b == null) continue;
                    if (fileName != null) f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                    answered.Add(f.Text);
                    if (answered.Count == times) t.Stop();
                    b.PerformClick();
                    return;
                }
            };
            t.Start();
            return answered;
        }

        /// <summary>
        /// Presses a Browse... button and picks dir in the folder dialog that it opens.
        /// </summary>
        internal static void Browse(this Main m, string button, string dialog, string dir)
        {
            ((FolderBrowserDialog)typeof(Main).GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m)).SelectedPath = dir;
            Answer("OK");
            m.Press(button);
        }

        /// <summary>
        /// A base folder with two pairs of equal files, one of them in a subfolder under a name
        /// with a space and a non-ASCII letter, and one unique file.
        /// </summary>
        internal static string MakeFolder()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "firebolt-" + Path.GetRandomFileName(), "sub")).Parent.FullName;
            File.WriteAllText(Path.Combine(dir, "a1.txt"), "alpha");
            File.WriteAllText(Path.Combine(dir, "sub", "a 2é.txt"), "alpha");
            File.WriteAllText(Path.Combine(dir, "b1.txt"), "beta");
            File.WriteAllText(Path.Combine(dir, "b2"), "beta");
            File.WriteAllText(Path.Combine(dir, "u.txt"), "unique");
            return dir;
        }

        internal static Main Scan(string dir)
        {
            var m = Open();
            m.Browse("BrowseButton", "BaseDirBrowseDialog", dir);
            m.Press("StartButton");
            return m;
        }

        internal static ListViewItem Row(this ListView list, string path) { return list.Items.Cast<ListViewItem>().Single(r => r.SubItems[r.SubItems.Count - 1].Text == path); }
    }
}
