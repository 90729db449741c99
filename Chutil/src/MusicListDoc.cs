using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.CSharp;
using Net.Teldelor.ITunesUtil;
using WeifenLuo.WinFormsUI;

namespace Chutil {
    /// <summary>
    /// A tab listing tracks; each row's check box is the track's TmpChecker, so a track checked in
    /// one tab is checked in every tab that shows it.
    /// </summary>
    public partial class MusicListDoc : DockContent {
        private List<TrackInfo> _trackList = new List<TrackInfo>();

        public MusicListDoc(bool useDupContext) {
            InitializeComponent();
            listView.CheckStateGetter = (x => ((TrackInfo)x).TmpChecker);
            listView.CheckStatePutter = ((x, newValue) => {
                ((TrackInfo)x).TmpChecker = (newValue == CheckState.Checked);
                return newValue;
            });
            if (useDupContext)
                listView.ContextMenuStrip = dupContextMenu;
        }

        public int ItemCount {
            get { return listView.Items.Count; }
        }

        /// <summary>
        /// The list is kept, not copied, so a tab on one of ITunesUtil's lists follows it when
        /// RebuildDocument runs.
        /// </summary>
        public void SetTrackInfoList(List<TrackInfo> list) {
            _trackList = list;
            listView.SetObjects(_trackList);
        }

        public void RebuildDocument() {
            HashSet<TrackInfo> library = new HashSet<TrackInfo>(ITunesUtil.Instance.FileTrackList);
            _trackList.RemoveAll(track => !library.Contains(track));
            listView.BuildList();
        }

        private void SetAllChecked(bool value) {
            foreach (TrackInfo track in _trackList) {
                track.TmpChecker = value;
            }
            listView.BuildList();
        }

        public void SelectAll() {
            SetAllChecked(true);
        }

        public void UnselectAll() {
            SetAllChecked(false);
        }

        public bool ExistCheckedItem() {
            return _trackList.Exists(track => track.TmpChecker);
        }

        /// <summary>
        /// Leaves the first track of each duplicate group, the one the 残す曲 option sorted to the
        /// front, unchecked and checks the others.
        /// </summary>
        public void AutoSelect() {
            foreach (List<TrackInfo> group in ITunesUtil.Instance.DupTrackList.Values) {
                for (int i = 0; i < group.Count; i++) {
                    group[i].TmpChecker = (i > 0);
                }
            }
            listView.BuildList();
        }

        /// <summary>
        /// Checks the rows whose lower-cased extension is one of the matches; other rows keep their
        /// state.
        /// </summary>
        public void SelectSpecificFile(MatchCollection mc) {
            foreach (TrackInfo track in _trackList) {
                string ext = Path.GetExtension(track.Location);
                foreach (Match m in mc) {
                    if (ext != null && m.Value == ext.ToLower())
                        track.TmpChecker = true;
                }
            }
            listView.BuildList();
        }

        public void DeleteFile() {
            ITunesUtil itutil = ITunesUtil.Instance;
            itutil.DeleteTrack(_trackList.FindAll(track => track.TmpChecker));
            itutil.RebuildTrackList();
        }

        public void Replace(string searchText, string replaceText, MusicInfoColumn column, ReplaceRange range) {
            ITunesUtil itutil = ITunesUtil.Instance;
            foreach (TrackInfo track in _trackList) {
                if (range == ReplaceRange.Checked && !track.TmpChecker)
                    continue;
                if (column == MusicInfoColumn.Title && track.Title.Contains(searchText))
                    track.Title = track.Title.Replace(searchText, replaceText);
                else if (column == MusicInfoColumn.Artist && track.Artist.Contains(searchText))
                    track.Artist = track.Artist.Replace(searchText, replaceText);
                else if (column == MusicInfoColumn.Album && track.Album.Contains(searchText))
                    track.Album = track.Album.Replace(searchText, replaceText);
                else
                    continue;
                itutil.AddModifiedList(track);
            }
            ApplyModified();
        }

        /// <summary>
        /// Compiles the C# file at location and calls its public static Run(TrackInfo) on each
        /// track; compile errors are shown and nothing is written.
        /// </summary>
        public void RunScript(string location) {
            CompilerParameters parameters = new CompilerParameters(
                new string[] { "System.dll", typeof(TrackInfo).Assembly.Location });
            parameters.GenerateInMemory = true;
            CompilerResults results = null;
            StringBuilder message = new StringBuilder();
            try {
                results = new CSharpCodeProvider().CompileAssemblyFromFile(parameters, location);
                foreach (CompilerError error in results.Errors) {
                    if (!error.IsWarning)
                        message.AppendLine(error.ToString());
                }
            }
            catch (IOException e) {
                // Mono's compiler throws for a missing file where csc reports an error.
                message.AppendLine(e.Message);
            }
            if (message.Length > 0) {
                MessageBox.Show(message.ToString(), "スクリプトエラー - chutil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ITunesUtil itutil = ITunesUtil.Instance;
            foreach (Type type in results.CompiledAssembly.GetExportedTypes()) {
                MethodInfo run = type.GetMethod("Run", BindingFlags.Public | BindingFlags.Static, null,
                    new Type[] { typeof(TrackInfo) }, null);
                if (run == null)
                    continue;
                foreach (TrackInfo track in _trackList) {
                    track.IsModified = false;
                    run.Invoke(null, new object[] { track });
                    if (track.IsModified)
                        itutil.AddModifiedList(track);
                }
                ApplyModified();
                return;
            }
        }

        /// <summary>Writes the queued tracks to the library behind a progress dialog, then redraws.</summary>
        private void ApplyModified() {
            ProcessingForm prform = new ProcessingForm(2);
            prform.ShowDialog();
            listView.BuildList();
        }

        private void dupContextMenuAutoSelect_Click(object sender, EventArgs e) {
            AutoSelect();
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e) {
            TrackInfo track = listView.SelectedObject as TrackInfo;
            if (track != null)
                MainForm.Instance.MusicStatus = track.Location;
        }

        /// <summary>
        /// Another tab may have changed the tracks' check marks, so the rows are redrawn when the
        /// tab is shown.
        /// </summary>
        private void MusicListDoc_VisibleChanged(object sender, EventArgs e) {
            if (Visible)
                listView.BuildList();
        }

        private void MusicListDoc_FormClosed(object sender, FormClosedEventArgs e) {
            if (TabText.StartsWith("[検索]"))
                MainForm.Instance.RemoveSearchResult(TabText);
        }
    }
}
