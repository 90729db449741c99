/*
 * Collects a name and a script file path. The path can be typed or picked with a dialog that
 * defaults to .cs files.
 */
using System;
using System.Windows.Forms;

namespace Chutil {
    public partial class ScriptRegForm : Form {
        public ScriptRegForm() {
            InitializeComponent();
        }

        public string ScTitle {
            get { return titleTextBox.Text; }
        }

        public string ScLocation {
            get { return locationTextBox.Text; }
        }

        private void browseButton_Click(object sender, EventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "C#スクリプト (*.cs)|*.cs|すべてのファイル (*.*)|*.*";
            // Cancelling the picker leaves any typed path unchanged.
            if (dlg.ShowDialog(this) == DialogResult.OK) {
                locationTextBox.Text = dlg.FileName;
            }
        }
    }
}
