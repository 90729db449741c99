/*
 * Shows a running log of tracks deleted through the shared ITunesUtil instance and lets the user
 * stop the run. Init subscribes to TrackDeleting, which appends one line per track, and to
 * TrackDeleted, which swaps the enabled buttons and appends the closing text held in _message.
 * FormClosing removes both handlers. Cancel only sets StopDelete and replaces _message, so the
 * closing text shows whether the run finished or was stopped.
 */
using System;
using System.Windows.Forms;
using Net.Teldelor.ITunesUtil;

namespace Chutil {
    public partial class LogForm : Form {
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd,
            int wMsg, IntPtr wParam, IntPtr lParam);
        private const int WM_VSCROLL = 277;
        private const int SB_BOTTOM = 7;
        private ITunesUtil _iTunesUtil;
        private ITunesUtil.TrackEventHandler trackEventHandler;
        private EventHandler eventHandler;

        public LogForm() {
            InitializeComponent();

            Init();
        }

        /// <summary>
        /// Touches okBtn and cancelBtn, so it must run after InitializeComponent. OK stays disabled
        /// until deletion ends or is cancelled.
        /// </summary>
        public void Init() {
            _iTunesUtil = ITunesUtil.Instance;
            trackEventHandler = new ITunesUtil.TrackEventHandler(_iTunesUtil_TrackDeleting);
            eventHandler = new EventHandler(_iTunesUtil_TrackDeleted);
            _iTunesUtil.TrackDeleting += trackEventHandler;
            _iTunesUtil.TrackDeleted += eventHandler;
            okBtn.Enabled = false;
            cancelBtn.Enabled = true;
            _message = "削除完了しました";
        }

        private string _message = "";

        private void _iTunesUtil_TrackDeleted(object sender, EventArgs e) {
            okBtn.Enabled = true;
            cancelBtn.Enabled = false;
            logTextBox.AppendText(_message);
        }

        private void _iTunesUtil_TrackDeleting(object sender, TrackEventArgs e) {
            string message = "「" + e.TrackInfo.Artist + " - " + e.TrackInfo.Title + "」を削除しました\r\n";
            logTextBox.AppendText(message);
            // Scrolls the text box to its last line after each append.
            SendMessage(logTextBox.Handle, WM_VSCROLL, (IntPtr)SB_BOTTOM, IntPtr.Zero);
            // Pumps pending window messages so the new line is painted and a Cancel click can be
            // handled before this handler returns.
            Application.DoEvents();
            
        }

        private void okBtn_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        private void cancelBtn_Click(object sender, System.EventArgs e) {
            _iTunesUtil.StopDelete = true;
            Application.DoEvents();
            cancelBtn.Enabled = false;
            okBtn.Enabled = true;
            _message = "削除を中断しました";
        }

        private void LogForm_FormClosing(object sender, FormClosingEventArgs e) {
            _iTunesUtil.TrackDeleting -= trackEventHandler;
            _iTunesUtil.TrackDeleted -= eventHandler;
        }
    }
}
