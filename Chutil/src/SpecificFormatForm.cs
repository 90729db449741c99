using System.Windows.Forms;

namespace Chutil {
    /// <summary>
    /// Picks a file format; each item names its extensions, which MainForm matches.
    /// </summary>
    public partial class SpecificFormatForm : Form {
        public SpecificFormatForm() {
            InitializeComponent();
            formatComboBox.SelectedIndex = 0;
        }
    }
}
