/*
 * These tests drive the main window end to end against a fresh copy of the sample library and
 * check the results on screen and on disk. Every test starts from Start, then clicks explorer
 * nodes and menus, and fills dialogs through callbacks. It then asserts on tab rows, the
 * status-bar count and path, the log window, the files left in the library folder and the library
 * text file. MainForm.Instance, ITunesUtil.Instance and Settings.Default are shared by every test,
 * so the reset and reload in Start are what keep one test's changes out of the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Chutil.Properties;
using Net.Teldelor.ITunesUtil;
using Xunit;

namespace Chutil.Tests
{
    /// <summary>The jobs as the main window runs them, on a copy of the sample library.</summary>
    public class ProgramTests
    {
        /// <summary>Shows the main window on a new copy of the sample library, with the default settings.</summary>
        static string Start()
        {
            // Settings are reset before anything is shown, so options changed by an earlier test
            // do not carry over.
            Settings.Default.Reset();
            string path = Library.Sample();
            MainForm.Instance.Show();
            // The reload comes after the copy is made, so the shared track lists hold this copy
            // and not the library an earlier test left behind.
            Ui.Menu("menuEditReloadFromiTunes");
            return path;
        }

        /// <summary>
        /// Yields the file names of the tracks in the rows whose check state matches isChecked,
        /// taken from each row's TrackInfo tag; the tests compare them with names such as
        /// haru-best.m4a.
        /// </summary>
        static string[] Files(MusicListDoc doc, bool isChecked)
        {
            return Library.Files(Ui.Rows(doc).Where(r => r.Checked == isChecked).Select(r => (TrackInfo)r.Tag));
        }

        [Fact]
        public void StartShowsTheExplorerWithThePlaylists()
        {
            Ui.Run(() =>
            {
                Start();
                // The title is the product name with the beta message appended.
                Assert.Equal("Chutil" + Resources.BetaMessage, MainForm.Instance.Text);
                TreeView tree = Ui.Find<TreeView>(MainForm.Instance, "treeView");
                Assert.Equal(new[] { "すべて", "重複トラック", "デッドトラック", "検索結果", "プレイリスト" },
                    tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "お気に入り", "ドライブ" },
                    tree.Nodes["Playlist"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // A second reload must rebuild the playlist nodes rather than add to them, so the
                // list still has exactly two entries.
                Ui.Menu("menuEditReloadFromiTunes");
                Assert.Equal(new[] { "お気に入り", "ドライブ" },
                    tree.Nodes["Playlist"].Nodes.Cast<TreeNode>().Select(n => n.Text));
            });
        }

        [Fact]
        public void AnEmptyLibraryOpens()
        {
            Ui.Run(() =>
            {
                Start();
                // The library copy is rewritten with no tracks; after the reload the all-tracks
                // tab must open and count zero.
                Library.Write();
                Ui.Menu("menuEditReloadFromiTunes");
                Ui.ClickNode("AllTrack");
                Assert.Equal("0曲", MainForm.Instance.MusicInfo);
            });
        }

        [Fact]
        public void ExplorerNodesOpenTabsAndTheStatusBarCountsTheActiveOne()
        {
            Ui.Run(() =>
            {
                Start();
                MainForm main = MainForm.Instance;
                Ui.ClickNode("AllTrack");
                // The sample has 8 tracks, 5 of which fall into duplicate groups.
                Assert.Equal("8曲", main.MusicInfo);
                Ui.ClickNode("DupTrack");
                Assert.Equal("5曲", main.MusicInfo);
                Ui.ClickNode("DeadTrack");
                Assert.Equal("冬の星", ((TrackInfo)Ui.Rows(Ui.Doc("デッドトラック"))[0].Tag).Title);
                Ui.ClickNode("AllTrack");
                Assert.Equal("8曲", main.MusicInfo);
                // Three nodes were opened, and the second click on AllTrack reuses its tab instead
                // of adding a fourth.
                Assert.Equal(3, Ui.Controls(main).OfType<MusicListDoc>().Count());

                // Selecting the sixth row (index 5) moves the status bar to that track's path.
                Ui.Rows(Ui.Doc("すべて"))[5].Selected = true;
                Assert.EndsWith("natsu.aiff", main.MusicStatus);
            });
        }

        [Fact]
        public void SelectAllAndUnselectAllCheckEveryRowOfTheActiveTab()
        {
            Ui.Run(() =>
            {
                Start();
                Ui.ClickNode("AllTrack");
                Ui.Menu("menuEditSelect");
                Assert.True(Ui.Rows(Ui.Doc("すべて")).All(r => r.Checked));
                // Checking rows also sets TmpChecker on every track of the library list, so the
                // check state lives on the tracks as well as in the list view.
                Assert.True(ITunesUtil.Instance.FileTrackList.All(t => t.TmpChecker));
                Ui.Menu("editMenuUnselect");
                Assert.True(Ui.Rows(Ui.Doc("すべて")).All(r => !r.Checked));
                Assert.False(Ui.Doc("すべて").ExistCheckedItem());
            });
        }

        [Theory]
        [InlineData(0, false, "haru-best.m4a", "night.m4p")]
        [InlineData(1, true, "haru-live.wav", "night.mp3")]
        public void AutoSelectChecksAllButTheKeptTrackOfEachGroup(int remainMusic, bool fromContextMenu, string keptHaru, string keptNight)
        {
            Ui.Run(() =>
            {
                Start();
                // RemainMusic picks which track of each group is kept: 0 keeps haru-best.m4a and
                // night.m4p, 1 keeps haru-live.wav and night.mp3. The list is rebuilt after the
                // change and before the duplicate tab opens.
                ITunesUtil.Instance.RemainMusic = remainMusic;
                ITunesUtil.Instance.RebuildTrackList();
                Ui.ClickNode("DupTrack");
                MusicListDoc doc = Ui.Doc("重複トラック");
                // The first context-menu item must give the same result as the menu command.
                if (fromContextMenu)
                    Ui.Find<ListView>(doc, "listView").ContextMenuStrip.Items[0].PerformClick();
                else
                    Ui.Menu("menuEditAutoSelect");
                // The sample has two duplicate groups, so exactly two of the 5 rows stay unchecked
                // and 3 are checked.
                Assert.Equal(new[] { keptHaru, keptNight }, Files(doc, false));
                Ui.ClickNode("AllTrack");
                // Only the duplicate tab has a context menu.
                Assert.Null(Ui.Find<ListView>(Ui.Doc("すべて"), "listView").ContextMenuStrip);
            });
        }

        [Fact]
        public void SpecificFormatChecksTheRowsOfTheChosenFormat()
        {
            Ui.Run(() =>
            {
                Start();
                Ui.ClickNode("AllTrack");
                Ui.OnDialog<SpecificFormatForm>(f =>
                {
                    // Format index 1 matches exactly the two tracks asserted below.
                    f.formatComboBox.SelectedIndex = 1;
                    f.DialogResult = DialogResult.OK;
                });
                Ui.Menu("menuEditSpecificFileSelect");
                Assert.Equal(new[] { "haru-best.m4a", "night.m4p" }, Files(Ui.Doc("すべて"), true));
            });
        }

        [Fact]
        public void ReloadClosesTheTabsAndReadsTheLibraryAgain()
        {
            Ui.Run(() =>
            {
                string path = Start();
                Ui.ClickNode("AllTrack");
                // One tab-separated track line with id 200 is appended to the library file; the
                // reload must then count 8 + 1 = 9.
                File.AppendAllText(path, Library.Track(200, "新曲", "誰か", "新作", "3:00", "", "2012-01-01 00:00:00", 128) + "\n");
                Ui.Menu("menuEditReloadFromiTunes");
                // Reloading closes every open tab.
                Assert.Empty(Ui.Controls(MainForm.Instance).OfType<MusicListDoc>());
                Ui.ClickNode("AllTrack");
                Assert.Equal("9曲", MainForm.Instance.MusicInfo);
            });
        }

        [Fact]
        public void DeleteRemovesTheCheckedTracksFromFilesLibraryAndTabs()
        {
            Ui.Run(() =>
            {
                string path = Start();
                string folder = Path.GetDirectoryName(path);
                Ui.ClickNode("AllTrack");
                Ui.ClickNode("DupTrack");
                Ui.Menu("menuEditAutoSelect");
                // Deletion asks for confirmation first; the answer Yes lets it go ahead, and the
                // caption is checked after the menu returns.
                Func<string> asked = Ui.OnMessageBox(DialogResult.Yes);
                Ui.Menu("menuEditDeleteFile");

                Assert.Equal("削除確認", asked());
                LogForm log = Application.OpenForms.OfType<LogForm>().Single();
                // The sort puts lines not starting with 削除 first (false before true), ordered
                // ordinally. The completion line therefore comes last whatever order the three
                // files were deleted in.
                Assert.Equal(new[] { "「The Lamps - Night Drive」を削除しました", "「青空バンド - 春の歌」を削除しました",
                    "「青空バンド&友達 - 春の歌」を削除しました", "削除完了しました" },
                    log.logTextBox.Text.Split(new[] { "\r\n" }, StringSplitOptions.None).OrderBy(l => l.StartsWith("削除"))
                        .ThenBy(l => l, StringComparer.Ordinal));
                // OK must close the log window.
                Ui.Find<Button>(log, "okBtn").PerformClick();
                Assert.Empty(Application.OpenForms.OfType<LogForm>());

                // The 3 checked files are gone and the 4 kept ones remain; library.txt is left out
                // of the comparison.
                Assert.Equal(new[] { "haru-best.m4a", "morning.mp3", "natsu.aiff", "night.m4p" },
                    Directory.GetFiles(folder, "*.*").Select(Path.GetFileName).Where(f => f != "library.txt").OrderBy(f => f));
                // A track's id appears as a tab-delimited field, so the absence of 101 shows its
                // line was removed from the file.
                Assert.DoesNotContain("\t101\t", File.ReadAllText(path));
                // Each group now has one track, so the duplicate tab empties and counts zero, and
                // the all-tracks tab drops from 8 to 5 rows.
                Assert.Empty(Ui.Rows(Ui.Doc("重複トラック")));
                Assert.Equal("0曲", MainForm.Instance.MusicInfo);
                Assert.Equal(5, Ui.Doc("すべて").ItemCount);
            });
        }

        [Fact]
        public void DeleteWithNothingCheckedAsksNothing()
        {
            Ui.Run(() =>
            {
                Start();
                Ui.ClickNode("AllTrack");
                Func<string> asked = Ui.OnMessageBox(DialogResult.Yes);
                Ui.Menu("menuEditDeleteFile");
                // Pending messages are processed first, so a message box the menu would raise has
                // had its chance to appear before the check.
                Application.DoEvents();
                Assert.Null(asked());
                // Nothing was checked, so all 8 tracks remain.
                Assert.Equal(8, ITunesUtil.Instance.FileTrackList.Count);
            });
        }

        [Fact]
        public void SearchOpensATabWhoseNodeLeavesWithIt()
        {
            Ui.Run(() =>
            {
                Start();
                TreeView tree = Ui.Find<TreeView>(MainForm.Instance, "treeView");
                // The same search is run twice; it must reuse one node and one tab rather than add
                // a second.
                for (int i = 0; i < 2; i++)
                {
                    Ui.OnDialog<SearchForm>(f =>
                    {
                        Ui.Find<TextBox>(f, "wordsTextBox").Text = "Night";
                        f.DialogResult = DialogResult.OK;
                    });
                    Ui.Menu("menuEditFindFile");
                }
                Assert.Single(tree.Nodes["SearchResult"].Nodes);
                // Two sample tracks match Night.
                Assert.Equal(2, Ui.Doc("[検索]Night").ItemCount);
                Ui.ClickNode("AllTrack");
                Ui.ClickNode("[検索]Night");
                Assert.Equal("2曲", MainForm.Instance.MusicInfo);

                // Closing the tab also removes its node under SearchResult.
                Ui.Doc("[検索]Night").DockHandler.Close();
                Assert.Empty(tree.Nodes["SearchResult"].Nodes);
            });
        }

        [Fact]
        public void ReplaceWritesTheNewTextToTheLibrary()
        {
            Ui.Run(() =>
            {
                string path = Start();
                Ui.ClickNode("AllTrack");
                Ui.OnDialog<ReplaceForm>(f =>
                {
                    // Index 1 picks the artist column, the same column that SubItems[1] reads
                    // below; "The" becomes "A" on the two The Lamps tracks.
                    Ui.Find<ComboBox>(f, "columnComboBox").SelectedIndex = 1;
                    Ui.Find<TextBox>(f, "searchTextBox").Text = "The";
                    Ui.Find<TextBox>(f, "replaceTextBox").Text = "A";
                    Ui.Find<Button>(f, "okButton").PerformClick();
                });
                Ui.Menu("menuEditReplace");
                Assert.Equal(2, Ui.Rows(Ui.Doc("すべて")).Count(r => r.SubItems[1].Text == "A Lamps"));
                // Reading the library back after the reload shows the change was written to the
                // file, not only to the rows.
                Ui.Menu("menuEditReloadFromiTunes");
                Assert.Equal(2, ITunesUtil.Instance.FileTrackList.Count(t => t.Artist == "A Lamps"));
                Assert.DoesNotContain("The Lamps", File.ReadAllText(path));
            });
        }

        [Fact]
        public void ReplaceRefusesAnEmptySearchText()
        {
            Ui.Run(() =>
            {
                Start();
                Ui.ClickNode("AllTrack");
                // The message box is raised while the dialog is still open, so its handler is set
                // from inside the dialog callback.
                Func<string> refused = null;
                bool stayedOpen = false;
                Ui.OnDialog<ReplaceForm>(f =>
                {
                    refused = Ui.OnMessageBox(DialogResult.OK);
                    Ui.Find<Button>(f, "okButton").PerformClick();
                    // DialogResult still being None means the OK click with an empty search text
                    // did not close the dialog.
                    stayedOpen = f.DialogResult == DialogResult.None;
                    // Cancel closes the dialog so the menu command can return.
                    f.DialogResult = DialogResult.Cancel;
                });
                Ui.Menu("menuEditReplace");
                Assert.Equal("置換", refused());
                Assert.True(stayedOpen);
            });
        }

        [Fact]
        public void OptionsRegroupTheDuplicatesAndAreKept()
        {
            Ui.Run(() =>
            {
                Start();
                Ui.ClickNode("DupTrack");
                Ui.OnDialog<OptionForm>(f =>
                {
                    Ui.Find<CheckBox>(f, "checkBoxArtist").Checked = true;
                    // Also comparing artists splits one duplicate group, so the duplicate tab goes
                    // from 5 rows to 4.
                    Ui.Find<ComboBox>(f, "remainMusic").SelectedIndex = 1;
                    Ui.Find<Button>(f, "okButton").PerformClick();
                });
                Ui.Menu("menuEditOption");
                Assert.Equal(4, Ui.Doc("重複トラック").ItemCount);
                Assert.Equal(1, ITunesUtil.Instance.RemainMusic);
                // A new AppConfig reads the saved values, which shows that the options outlived
                // the dialog.
                AppConfig saved = new AppConfig();
                Assert.True(saved.CompareArtist);
                Assert.Equal(1, saved.RemainMusic);
            });
        }

        [Fact]
        public void ScriptsAreRegisteredAndRemovedInTheOptions()
        {
            Ui.Run(() =>
            {
                Start();
                Ui.OnDialog<OptionForm>(f =>
                {
                    // Tab index 2 is the page holding the script list and its register and remove
                    // buttons.
                    Ui.Find<TabControl>(f, "tabControl").SelectedIndex = 2;
                    Ui.OnDialog<ScriptRegForm>(r =>
                    {
                        Ui.Find<TextBox>(r, "titleTextBox").Text = "大文字";
                        Ui.Find<TextBox>(r, "locationTextBox").Text = "/scripts/upper.cs";
                        r.DialogResult = DialogResult.OK;
                    });
                    Ui.Find<Button>(f, "registScriptButton").PerformClick();
                    f.DialogResult = DialogResult.OK;
                });
                Ui.Menu("menuEditOption");
                ToolStripMenuItem scripts = (ToolStripMenuItem)Ui.MenuItem(MainForm.Instance.MainMenuStrip.Items, "menuToolScript");
                // The menu entry is the script title with a mnemonic built from its index, 0 for
                // the first script.
                Assert.Equal("大文字(&0)", scripts.DropDownItems.Cast<ToolStripItem>().Single().Text);

                Ui.OnDialog<OptionForm>(f =>
                {
                    Ui.Find<TabControl>(f, "tabControl").SelectedIndex = 2;
                    Ui.Rows(f)[0].Checked = true;
                    // Removal asks for confirmation, answered with OK.
                    Ui.OnMessageBox(DialogResult.OK);
                    Ui.Find<Button>(f, "removeScriptButton").PerformClick();
                    // The row disappears while the dialog is still open; the menu empties only
                    // after OK.
                    Assert.Empty(Ui.Rows(f));
                    f.DialogResult = DialogResult.OK;
                });
                Ui.Menu("menuEditOption");
                Assert.Empty(scripts.DropDownItems);
            });
        }

        [Fact]
        public void AScriptChangesEveryTrackOfTheList()
        {
            Ui.Run(() =>
            {
                string path = Start();
                string script = Path.Combine(Path.GetDirectoryName(path), "upper.cs");
                // The script exposes a static Run(TrackInfo) that upper-cases each track's title.
                File.WriteAllText(script, "using Net.Teldelor.ITunesUtil;\npublic class Upper {\n"
                    + "    public static void Run(TrackInfo track) { track.Title = track.Title.ToUpper(); }\n}\n");
                AppConfig config = new AppConfig();
                config.ScriptList.Add(new ScriptInfo("大文字", script));
                // The script is registered in the config file before the reload, so the script
                // menu offers it as script0.
                config.WriteIniFile();
                Ui.Menu("menuEditReloadFromiTunes");
                Ui.ClickNode("AllTrack");
                Ui.Menu("script0");
                // Row 3 of the all-tracks tab is Night Drive, now upper-cased.
                Assert.Equal("NIGHT DRIVE", Ui.Rows(Ui.Doc("すべて"))[3].Text);
                // The change reaches the library file: MORNING is present and Morning is gone.
                Assert.Contains("\tMORNING\t", File.ReadAllText(path));
                Assert.DoesNotContain("\tMorning\t", File.ReadAllText(path));
            });
        }

        [Theory]
        [InlineData("public class Broken { public static void Run( }")]
        [InlineData(null)]
        public void AScriptThatDoesNotCompileIsShownAndChangesNothing(string source)
        {
            Ui.Run(() =>
            {
                string path = Start();
                string before = File.ReadAllText(path);
                string script = Path.Combine(Path.GetDirectoryName(path), "broken.cs");
                // With a null source no file is written, so a missing script must end in the same
                // error as one that fails to compile.
                if (source != null)
                    File.WriteAllText(script, source);
                // The tab is built directly on the library list, without the explorer.
                MusicListDoc doc = new MusicListDoc(false);
                doc.SetTrackInfoList(ITunesUtil.Instance.FileTrackList);
                Func<string> shown = Ui.OnMessageBox(DialogResult.OK);
                doc.RunScript(script);
                Assert.Equal("スクリプトエラー - chutil", shown());
                // Nothing is written to the library file and no track is marked modified.
                Assert.Equal(before, File.ReadAllText(path));
                Assert.Empty(ITunesUtil.Instance.ModifiedList);
            });
        }

        [Fact]
        public void AboutBoxShowsTheAssemblyValues()
        {
            Ui.Run(() =>
            {
                // No library is needed; the box is checked on its own against the assembly values.
                AboutBox box = new AboutBox();
                Assert.Equal(new[] { "Chutil", "バージョン 1.0.0.0", "Copyright © Teldelor", "Teldelor" },
                    new[] { "labelProductName", "labelVersion", "labelCopyright", "labelCompanyName" }
                        .Select(name => Ui.Find<Label>(box, name).Text));
                Assert.Equal("iTunesライブラリの重複トラック・デッドトラックを整理するツール",
                    Ui.Find<TextBox>(box, "textBoxDescription").Text);
            });
        }
    }
}
