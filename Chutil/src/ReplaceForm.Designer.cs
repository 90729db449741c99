namespace Chutil {
    partial class ReplaceForm {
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
            this.searchLabel = new System.Windows.Forms.Label();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.replaceLabel = new System.Windows.Forms.Label();
            this.replaceTextBox = new System.Windows.Forms.TextBox();
            this.allRadioButton = new System.Windows.Forms.RadioButton();
            this.checkedRadioButton = new System.Windows.Forms.RadioButton();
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
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(12, 43);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.TabIndex = 2;
            this.searchLabel.Text = "検索する文字列";
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(100, 40);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(172, 19);
            this.searchTextBox.TabIndex = 3;
            // 
            // replaceLabel
            // 
            this.replaceLabel.AutoSize = true;
            this.replaceLabel.Location = new System.Drawing.Point(12, 71);
            this.replaceLabel.Name = "replaceLabel";
            this.replaceLabel.TabIndex = 4;
            this.replaceLabel.Text = "置換後の文字列";
            // 
            // replaceTextBox
            // 
            this.replaceTextBox.Location = new System.Drawing.Point(100, 68);
            this.replaceTextBox.Name = "replaceTextBox";
            this.replaceTextBox.Size = new System.Drawing.Size(172, 19);
            this.replaceTextBox.TabIndex = 5;
            // 
            // allRadioButton
            // 
            this.allRadioButton.AutoSize = true;
            this.allRadioButton.Checked = true;
            this.allRadioButton.Location = new System.Drawing.Point(12, 96);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.TabIndex = 6;
            this.allRadioButton.TabStop = true;
            this.allRadioButton.Text = "すべての曲";
            this.allRadioButton.UseVisualStyleBackColor = true;
            // 
            // checkedRadioButton
            // 
            this.checkedRadioButton.AutoSize = true;
            this.checkedRadioButton.Location = new System.Drawing.Point(100, 96);
            this.checkedRadioButton.Name = "checkedRadioButton";
            this.checkedRadioButton.TabIndex = 7;
            this.checkedRadioButton.TabStop = true;
            this.checkedRadioButton.Text = "チェックした曲のみ";
            this.checkedRadioButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(116, 124);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 124);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ReplaceForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 159);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.checkedRadioButton);
            this.Controls.Add(this.allRadioButton);
            this.Controls.Add(this.replaceTextBox);
            this.Controls.Add(this.replaceLabel);
            this.Controls.Add(this.searchTextBox);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.columnComboBox);
            this.Controls.Add(this.columnLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReplaceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "置換";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label columnLabel;
        private System.Windows.Forms.ComboBox columnComboBox;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.TextBox searchTextBox;
        private System.Windows.Forms.Label replaceLabel;
        private System.Windows.Forms.TextBox replaceTextBox;
        private System.Windows.Forms.RadioButton allRadioButton;
        private System.Windows.Forms.RadioButton checkedRadioButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
