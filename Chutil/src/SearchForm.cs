/*
 * A form whose properties read the search column, words and include choice straight from its
 * controls.
 */
using System.Windows.Forms;
using Net.Teldelor.ITunesUtil;

namespace Chutil {
    public partial class SearchForm : Form {
        public SearchForm() {
            InitializeComponent();
            // This selects the first item, so SearchColumn gives 1 << 0 = 1 rather than 1 << -1.
            columnComboBox.SelectedIndex = 0;
        }

        /// <summary>The items are in MusicInfoColumn's order, whose values are 1, 2 and 4.</summary>
        public MusicInfoColumn SearchColumn {
            get { return (MusicInfoColumn)(1 << columnComboBox.SelectedIndex); }
        }

        public string SearchWords {
            get { return wordsTextBox.Text; }
        }

        public bool WordsIncludeFlag {
            get { return includeRadioButton.Checked; }
        }
    }
}
