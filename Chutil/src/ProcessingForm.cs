/*
 * Runs one long library operation inside a modal progress dialog. When the form is first shown,
 * the Shown handler picks the work from the mode given to the constructor, runs it on the UI
 * thread and then closes the form. In mode 2, the ScriptRunning event of the shared ITunesUtil
 * feeds each track's title and counts into the label and progress bar.
 */
using System;
using System.Windows.Forms;
using Net.Teldelor.ITunesUtil;

namespace Chutil {
    /// <summary>
    /// Progress dialog that does its work once shown and then closes itself: mode 1 reads the
    /// library, mode 2 writes the edited tags back.
    /// </summary>
    public partial class ProcessingForm : Form {
        private int _mode;

        public ProcessingForm(int mode) {
            InitializeComponent();
            _mode = mode;
        }

        public string Message {
            get { return messageLabel.Text; }
            // The label is refreshed at once because the work runs on the UI thread, so normal
            // painting would wait until it ends.
            set { messageLabel.Text = value; messageLabel.Refresh(); }
        }

        public int TotalCount {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        public int Count {
            get { return progressBar.Value; }
            // ProgressBar rejects a Value above Maximum, so ScriptRunning sets TotalCount before
            // Count.
            set { progressBar.Value = value; progressBar.Refresh(); }
        }

        private void ScriptRunning(object sender, TrackEventArgs e) {
            Message = e.TrackInfo.Title + "を書込中";
            TotalCount = e.TotalCount;
            Count = e.Count;
        }

        private void ProcessingForm_Shown(object sender, EventArgs e) {
            ITunesUtil itutil = ITunesUtil.Instance;
            Refresh();
            // Any mode other than 1 or 2 does no work and only closes the dialog.
            if (_mode == 1) {
                itutil.ReadAllTracks();
                itutil.ReadAllPlayLists();
            }
            else if (_mode == 2) {
                itutil.ClearScriptRunning();
                itutil.ScriptRunning += ScriptRunning;
                itutil.ApplyModified();
            }
            Close();
        }
    }
}
