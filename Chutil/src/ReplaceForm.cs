/*
 * Collects the inputs for a search and replace: the column, the search and replacement strings,
 * and whether all rows or only checked rows are changed. OK is accepted only when the search
 * string is not empty.
 */
using System;
using System.Windows.Forms;
using Net.Teldelor.ITunesUtil;

namespace Chutil {
    /// <summary>
    /// Which rows of the list a replacement touches.
    /// </summary>
    public enum ReplaceRange {
        All,
        Checked
    }

    public partial class ReplaceForm : Form {
        public ReplaceForm() {
            InitializeComponent();
            // Selecting the first item up front means ReplaceColumn never shifts by the -1 index
            // of an empty selection.
            columnComboBox.SelectedIndex = 0;
        }

        public string SearchText {
            get { return searchTextBox.Text; }
        }

        public string ReplaceText {
            get { return replaceTextBox.Text; }
        }

        /// <summary>The items are in MusicInfoColumn's order, whose values are 1, 2 and 4.</summary>
        public MusicInfoColumn ReplaceColumn {
            // For example, choosing the third item gives index 2, and 1 << 2 yields 4.
            get { return (MusicInfoColumn)(1 << columnComboBox.SelectedIndex); }
        }

        public ReplaceRange Range {
            get { return checkedRadioButton.Checked ? ReplaceRange.Checked : ReplaceRange.All; }
        }

        private void okButton_Click(object sender, EventArgs e) {
            if (SearchText.Length == 0) {
                MessageBox.Show(this, "検索する文字列を入力してください", "置換", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal dialog, while the early return above leaves it
            // open for correction.
            DialogResult = DialogResult.OK;
        }
    }
}
