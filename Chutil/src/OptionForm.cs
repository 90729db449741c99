/*
 * Options dialog backed by an AppConfig created in the constructor. ReadOption copies the saved
 * settings into the controls. InitOptionForm binds scriptList to the list view, with each row's
 * check box mirrored to ScriptInfo.IsActive. WriteOption copies the controls back and writes the
 * INI file. The OK and Cancel buttons only set DialogResult, so settings are saved only if the
 * caller calls WriteOption. Adding and removing scripts edit scriptList in place and then rebuild
 * the view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Net.Teldelor.ITunesUtil;

namespace Chutil {
    public partial class OptionForm : Form {
        private AppConfig _appConfig;
        private List<Net.Teldelor.ITunesUtil.ScriptInfo> scriptList = new List<ScriptInfo>();

        public OptionForm() {
            InitializeComponent();
            _appConfig = new AppConfig();
            ReadOption();
            InitOptionForm();
        }

        /// <summary>
        /// Returns the Tag, parsed as an int, of the first checked radio button among the direct
        /// children, or 0 if none is checked. A Tag that is not a numeric string throws.
        /// </summary>
        private int GetRadioButton(Control.ControlCollection controls) {
            foreach (Control control in controls) {
                RadioButton rbtn = control as RadioButton;
                if (rbtn != null && rbtn.Checked) {
                    return int.Parse((string)rbtn.Tag);
                }
            }
            return 0;
        }

        /// <summary>
        /// Checks each direct child radio button whose Tag parses to the given value and unchecks
        /// the rest.
        /// </summary>
        private void SetRadioButton(Control.ControlCollection controls, int tag) {
            foreach (Control control in controls) {
                RadioButton rbtn = control as RadioButton;
                if (rbtn == null) continue;
                if (int.Parse((string)rbtn.Tag) == tag) {
                    rbtn.Checked = true;
                }
                else {
                    rbtn.Checked = false;
                }
            }
        }

        public void ReadOption() {
            // The title box is disabled and forced on, so WriteOption always saves CompareTitle as
            // true.
            checkboxTitle.Checked = true;
            checkBoxArtist.Checked = _appConfig.CompareArtist;
            checkBoxAlbum.Checked = _appConfig.CompareAlbum;
            checkBoxTime.Checked = _appConfig.CompareTime;
            checkBoxBitRate.Checked = _appConfig.CompareBitRate;
            checkBoxFileFormat.Checked = _appConfig.CompareFileFormat;

            // Any setting other than SendToRecycleBin shows as unchecked.
            useDustBox.Checked = _appConfig.RecycleOption == Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin;
            scriptList = _appConfig.ScriptList;
            // Must be from -1 to 3 for the four items, or the ComboBox throws
            // ArgumentOutOfRangeException.
            remainMusic.SelectedIndex = _appConfig.RemainMusic;
        }

        private void InitOptionForm() {
            scriptListView.CheckStateGetter = (x => ((ScriptInfo)x).IsActive);
            // Returning newValue keeps the displayed check in step with the IsActive value just
            // stored.
            scriptListView.CheckStatePutter = ((x, newValue) => {
                ((ScriptInfo)x).IsActive = (newValue == CheckState.Checked);
                return newValue;
            });
            SetScriptList(scriptList);
        }

        private void SetScriptList(List<ScriptInfo> list) {
            scriptListView.SetObjects(list);
        }

        public void WriteOption() {
            _appConfig.RemainMusic = remainMusic.SelectedIndex;
            _appConfig.CompareTitle = checkboxTitle.Checked;
            _appConfig.CompareArtist = checkBoxArtist.Checked;
            _appConfig.CompareAlbum = checkBoxAlbum.Checked;
            _appConfig.CompareTime = checkBoxTime.Checked;
            _appConfig.CompareBitRate = checkBoxBitRate.Checked;
            _appConfig.CompareFileFormat = checkBoxFileFormat.Checked;

            _appConfig.RecycleOption = useDustBox.Checked ?
                (Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin) :
                (Microsoft.VisualBasic.FileIO.RecycleOption.DeletePermanently);

            _appConfig.ScriptList = scriptList;
            _appConfig.WriteIniFile();
        }

        private void setupDirectoryButton_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// IsActive is what the row check box sets, so this returns true when any row is checked.
        /// </summary>
        private bool ExistIsActive(List<ScriptInfo> list) {
            foreach (ScriptInfo script in list) {
                if (script.IsActive) {
                    return true;
                }
            }
            return false;
        }

        private void registScriptButton_Click(object sender, EventArgs e) {
            ScriptRegForm srf = new ScriptRegForm();
            if (srf.ShowDialog() == DialogResult.OK) {
                ScriptInfo info = new Net.Teldelor.ITunesUtil.ScriptInfo(srf.ScTitle, srf.ScLocation);
                scriptList.Add(info);
                // Rebuilds the rows so the added entry appears.
                scriptListView.BuildList();
            }
        }

        private void removeScriptButton_Click(object sender, EventArgs e) {
            // checkされ無い所で押されても処理しない
            if (! ExistIsActive(scriptList)) return;

            DialogResult res = MessageBox.Show("選択したスクリプトを登録抹消してもよろしいですか？（ファイルは削除されません)",
                "登録抹消確認",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning);
            if (res == DialogResult.OK) {
                List<ScriptInfo> list = new List<ScriptInfo>();
                foreach (ScriptInfo script in scriptList) {
                    if (script.IsActive) {
                        list.Add(script);
                        script.Title = null;
                        script.Location = null;
                    }
                }
                // Removal runs in a second loop because removing from scriptList while enumerating
                // it would throw InvalidOperationException.
                foreach (ScriptInfo script in list) {
                    scriptList.Remove(script);
                }
                scriptListView.BuildList();
            }
        }
    }
}
