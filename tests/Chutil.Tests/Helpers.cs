using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Chutil;
using Net.Teldelor.ITunesUtil;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Chutil.Tests
{
    /// <summary>Runs test bodies on one thread, where every form of the run lives.</summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        static readonly List<EventHandler> Answers = new List<EventHandler>();

        static Ui()
        {
            // Saved settings go to a folder of the run's own, not the user's.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Library.NewFolder());
            Thread thread = new Thread(() => { foreach (Action action in Queue.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Queue.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                foreach (EventHandler answer in Answers)
                    Application.Idle -= answer;
                Answers.Clear();
                done.Set();
            });
            done.Wait();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Clicks a menu item of the main window by its name.</summary>
        public static void Menu(string name)
        {
            MenuItem(MainForm.Instance.MainMenuStrip.Items, name).PerformClick();
        }

        public static ToolStripItem MenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name)
                    return item;
                ToolStripDropDownItem parent = item as ToolStripDropDownItem;
                ToolStripItem found = parent == null ? null : MenuItem(parent.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Once a modal dialog of type T (that also fits match) shows, hands it to answer, which closes it;
        /// an answer not used by the end of the test is dropped.
        /// </summary>
        public static void OnDialog<T>(Action<T> answer, Func<T, bool> match = null) where T : Form
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && (match == null || match(f)));
                if (form == null)
                    return;
                Application.Idle -= idle;
                answer(form);
            };
            Answers.Add(idle);
            Application.Idle += idle;
        }

        /// <summary>Answers the next message box with result; the function returned gives its caption once shown.</summary>
        public static Func<string> OnMessageBox(DialogResult result)
        {
            string text = null;
            OnDialog<Form>(box =>
            {
                text = box.Text;
                box.DialogResult = result;
            }, box => box.GetType().Name == "MessageBoxForm");
            return () => text;
        }

        /// <summary>Clicks a node of the explorer, found by its name.</summary>
        public static void ClickNode(string name)
        {
            TreeView tree = Find<TreeView>(MainForm.Instance, "treeView");
            TreeNode node = tree.Nodes.Find(name, true)[0];
            typeof(MusicExplorer).GetMethod("treeView_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree.Parent, new object[] { tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in Controls(control))
                    yield return child;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>The open list tab of the main window with this tab text.</summary>
        public static MusicListDoc Doc(string tabText)
        {
            return Controls(MainForm.Instance).OfType<MusicListDoc>().Single(d => d.TabText == tabText);
        }

        public static ListViewItem[] Rows(Control parent)
        {
            return Controls(parent).OfType<ListView>().First().Items.Cast<ListViewItem>().ToArray();
        }
    }

    /// <summary>Library files for the iTunesLib stand-in.</summary>
    static class Library
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "chutil-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Track(int id, string title, string artist, string album, string time, string location,
            string dateAdded, int bitRate)
        {
            return string.Join("\t", "1", id.ToString(), title, artist, album, time, location, dateAdded, "60", "Pop",
                bitRate.ToString());
        }

        /// <summary>Points ITUNES_LIBRARY at a new file with these lines and returns its path.</summary>
        public static string Write(params string[] lines)
        {
            return WriteIn(NewFolder(), lines);
        }

        static string WriteIn(string folder, params string[] lines)
        {
            string path = Path.Combine(folder, "library.txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("ITUNES_LIBRARY", path);
            return path;
        }

        /// <summary>
        /// A copy of the sample library whose tracks' files exist in a new folder, read with the
        /// default settings (title compared, newest kept, files deleted for good).
        /// </summary>
        public static string Sample()
        {
            string folder = NewFolder();
            string text = File.ReadAllText("sample-library.txt").Replace("/tmp/chutil-music", folder);
            foreach (Match m in Regex.Matches(text, Regex.Escape(folder) + "/[^\t]+"))
                File.WriteAllText(m.Value, "");
            string path = WriteIn(folder, text);
            Read();
            return path;
        }

        public static ITunesUtil Read()
        {
            ITunesUtil util = ITunesUtil.Instance;
            util.CompareTitle = true;
            util.CompareArtist = util.CompareAlbum = util.CompareTime = util.CompareBitRate = util.CompareFileFormat = false;
            util.RemainMusic = 0;
            util.RecycleOption = Microsoft.VisualBasic.FileIO.RecycleOption.DeletePermanently;
            util.ReadAllTracks();
            util.ReadAllPlayLists();
            return util;
        }

        public static TrackInfo Get(string title, string file = null)
        {
            return ITunesUtil.Instance.FileTrackList.Single(t => t.Title == title
                && (file == null || Path.GetFileName(t.Location) == file));
        }

        public static string[] Groups()
        {
            return ITunesUtil.Instance.DupTrackList.Values.Cast<List<TrackInfo>>()
                .Select(g => string.Join(",", Files(g))).OrderBy(g => g, StringComparer.Ordinal).ToArray();
        }

        /// <summary>The tracks' file names in ordinal order.</summary>
        public static string[] Files(IEnumerable<TrackInfo> tracks)
        {
            return tracks.Select(t => Path.GetFileName(t.Location)).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }
    }
}
