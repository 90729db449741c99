namespace Chutil {
    partial class SearchForm {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.columnLabel = new System.Windows.Forms.Label();
            this.columnComboBox = new System.Windows.Forms.ComboBox();
            this.wordsLabel = new System.Windows.Forms.Label();
            this.wordsTextBox = new System.Windows.Forms.TextBox();
            this.includeRadioButton = new System.Windows.Forms.RadioButton();
            this.excludeRadioButton = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // columnLabel
            // 
            this.columnLabel.AutoSize = true;
            this.columnLabel.Location = new System.Drawing.Point(12, 15);
            this.columnLabel.Name = "columnLabel";
            this.columnLabel.TabIndex = 0;
            this.columnLabel.Text = "項目";
            // 
            // columnComboBox
            // 
            this.columnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.columnComboBox.FormattingEnabled = true;
            this.columnComboBox.Items.AddRange(new object[] {
            "曲名",
            "アーティスト",
            "アルバム"});
            this.columnComboBox.Location = new System.Drawing.Point(72, 12);
            this.columnComboBox.Name = "columnComboBox";
            this.columnComboBox.Size = new System.Drawing.Size(200, 20);
            this.columnComboBox.TabIndex = 1;
            // 
            // wordsLabel
            // 
            this.wordsLabel.AutoSize = true;
            this.wordsLabel.Location = new System.Drawing.Point(12, 43);
            this.wordsLabel.Name = "wordsLabel";
            this.wordsLabel.TabIndex = 2;
            this.wordsLabel.Text = "検索語";
            // 
            // wordsTextBox
            // 
            this.wordsTextBox.Location = new System.Drawing.Point(72, 40);
            this.wordsTextBox.Name = "wordsTextBox";
            this.wordsTextBox.Size = new System.Drawing.Size(200, 19);
            this.wordsTextBox.TabIndex = 3;
            // 
            // includeRadioButton
            // 
            this.includeRadioButton.AutoSize = true;
            this.includeRadioButton.Checked = true;
            this.includeRadioButton.Location = new System.Drawing.Point(72, 68);
            this.includeRadioButton.Name = "includeRadioButton";
            this.includeRadioButton.TabIndex = 4;
            this.includeRadioButton.TabStop = true;
            this.includeRadioButton.Text = "含む";
            this.includeRadioButton.UseVisualStyleBackColor = true;
            // 
            // excludeRadioButton
            // 
            this.excludeRadioButton.AutoSize = true;
            this.excludeRadioButton.Location = new System.Drawing.Point(140, 68);
            this.excludeRadioButton.Name = "excludeRadioButton";
            this.excludeRadioButton.TabIndex = 5;
            this.excludeRadioButton.TabStop = true;
            this.excludeRadioButton.Text = "含まない";
            this.excludeRadioButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(116, 96);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 96);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SearchForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 131);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.excludeRadioButton);
            this.Controls.Add(this.includeRadioButton);
            this.Controls.Add(this.wordsTextBox);
            this.Controls.Add(this.wordsLabel);
            this.Controls.Add(this.columnComboBox);
            this.Controls.Add(this.columnLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label columnLabel;
        private System.Windows.Forms.ComboBox columnComboBox;
        private System.Windows.Forms.Label wordsLabel;
        private System.Windows.Forms.TextBox wordsTextBox;
        private System.Windows.Forms.RadioButton includeRadioButton;
        private System.Windows.Forms.RadioButton excludeRadioButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
