namespace Chutil {
    partial class OptionForm {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.remainMusic = new System.Windows.Forms.ComboBox();
            this.useDustBox = new System.Windows.Forms.CheckBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.compareFile = new System.Windows.Forms.GroupBox();
            this.checkBoxBitRate = new System.Windows.Forms.CheckBox();
            this.checkBoxGenre = new System.Windows.Forms.CheckBox();
            this.checkBoxTime = new System.Windows.Forms.CheckBox();
            this.checkBoxSize = new System.Windows.Forms.CheckBox();
            this.checkBoxArtist = new System.Windows.Forms.CheckBox();
            this.checkBoxAlbum = new System.Windows.Forms.CheckBox();
            this.checkboxTitle = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.removeScriptButton = new System.Windows.Forms.Button();
            this.registScriptButton = new System.Windows.Forms.Button();
            this.scriptListView = new BrightIdeasSoftware.DataListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.checkBoxFileFormat = new System.Windows.Forms.CheckBox();
            this.tabPage1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.compareFile.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scriptListView)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(216, 270);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(297, 270);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.remainMusic);
            this.tabPage1.Controls.Add(this.useDustBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(356, 226);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "削除";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "残す曲";
            // 
            // remainMusic
            // 
            this.remainMusic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.remainMusic.FormattingEnabled = true;
            this.remainMusic.Items.AddRange(new object[] {
            "追加日が新しい",
            "追加日が古い",
            "レートが高い",
            "レートが低い"});
            this.remainMusic.Location = new System.Drawing.Point(51, 57);
            this.remainMusic.Name = "remainMusic";
            this.remainMusic.Size = new System.Drawing.Size(121, 20);
            this.remainMusic.TabIndex = 4;
            // 
            // useDustBox
            // 
            this.useDustBox.AutoSize = true;
            this.useDustBox.Location = new System.Drawing.Point(6, 24);
            this.useDustBox.Name = "useDustBox";
            this.useDustBox.Size = new System.Drawing.Size(108, 16);
            this.useDustBox.TabIndex = 3;
            this.useDustBox.Text = "削除後はゴミ箱へ";
            this.useDustBox.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(364, 252);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.compareFile);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(356, 226);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "比較";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // compareFile
            // 
            this.compareFile.Controls.Add(this.checkBoxFileFormat);
            this.compareFile.Controls.Add(this.checkBoxBitRate);
            this.compareFile.Controls.Add(this.checkBoxGenre);
            this.compareFile.Controls.Add(this.checkBoxTime);
            this.compareFile.Controls.Add(this.checkBoxSize);
            this.compareFile.Controls.Add(this.checkBoxArtist);
            this.compareFile.Controls.Add(this.checkBoxAlbum);
            this.compareFile.Controls.Add(this.checkboxTitle);
            this.compareFile.Location = new System.Drawing.Point(6, 24);
            this.compareFile.Name = "compareFile";
            this.compareFile.Size = new System.Drawing.Size(161, 157);
            this.compareFile.TabIndex = 6;
            this.compareFile.TabStop = false;
            this.compareFile.Text = "重複条件";
            // 
            // checkBoxBitRate
            // 
            this.checkBoxBitRate.AutoSize = true;
            this.checkBoxBitRate.Location = new System.Drawing.Point(6, 107);
            this.checkBoxBitRate.Name = "checkBoxBitRate";
            this.checkBoxBitRate.Size = new System.Drawing.Size(74, 16);
            this.checkBoxBitRate.TabIndex = 9;
            this.checkBoxBitRate.Text = "ビットレート";
            this.checkBoxBitRate.UseVisualStyleBackColor = true;
            // 
            // checkBoxGenre
            // 
            this.checkBoxGenre.AutoSize = true;
            this.checkBoxGenre.Location = new System.Drawing.Point(100, 84);
            this.checkBoxGenre.Name = "checkBoxGenre";
            this.checkBoxGenre.Size = new System.Drawing.Size(61, 16);
            this.checkBoxGenre.TabIndex = 8;
            this.checkBoxGenre.Text = "ジャンル";
            this.checkBoxGenre.UseVisualStyleBackColor = true;
            this.checkBoxGenre.Visible = false;
            // 
            // checkBoxTime
            // 
            this.checkBoxTime.AutoSize = true;
            this.checkBoxTime.Location = new System.Drawing.Point(6, 85);
            this.checkBoxTime.Name = "checkBoxTime";
            this.checkBoxTime.Size = new System.Drawing.Size(48, 16);
            this.checkBoxTime.TabIndex = 6;
            this.checkBoxTime.Text = "時間";
            this.checkBoxTime.UseVisualStyleBackColor = true;
            // 
            // checkBoxSize
            // 
            this.checkBoxSize.AutoSize = true;
            this.checkBoxSize.Location = new System.Drawing.Point(100, 63);
            this.checkBoxSize.Name = "checkBoxSize";
            this.checkBoxSize.Size = new System.Drawing.Size(53, 16);
            this.checkBoxSize.TabIndex = 7;
            this.checkBoxSize.Text = "サイズ";
            this.checkBoxSize.UseVisualStyleBackColor = true;
            this.checkBoxSize.Visible = false;
            // 
            // checkBoxArtist
            // 
            this.checkBoxArtist.AutoSize = true;
            this.checkBoxArtist.Location = new System.Drawing.Point(6, 63);
            this.checkBoxArtist.Name = "checkBoxArtist";
            this.checkBoxArtist.Size = new System.Drawing.Size(88, 16);
            this.checkBoxArtist.TabIndex = 5;
            this.checkBoxArtist.Text = "アーティスト名";
            this.checkBoxArtist.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlbum
            // 
            this.checkBoxAlbum.AutoSize = true;
            this.checkBoxAlbum.Location = new System.Drawing.Point(6, 41);
            this.checkBoxAlbum.Name = "checkBoxAlbum";
            this.checkBoxAlbum.Size = new System.Drawing.Size(75, 16);
            this.checkBoxAlbum.TabIndex = 4;
            this.checkBoxAlbum.Text = "アルバム名";
            this.checkBoxAlbum.UseVisualStyleBackColor = true;
            // 
            // checkboxTitle
            // 
            this.checkboxTitle.AutoSize = true;
            this.checkboxTitle.Checked = true;
            this.checkboxTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxTitle.Enabled = false;
            this.checkboxTitle.Location = new System.Drawing.Point(6, 19);
            this.checkboxTitle.Name = "checkboxTitle";
            this.checkboxTitle.Size = new System.Drawing.Size(48, 16);
            this.checkboxTitle.TabIndex = 3;
            this.checkboxTitle.Text = "曲名";
            this.checkboxTitle.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.removeScriptButton);
            this.tabPage3.Controls.Add(this.registScriptButton);
            this.tabPage3.Controls.Add(this.scriptListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(356, 226);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ｽｸﾘﾌﾟﾄ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // removeScriptButton
            // 
            this.removeScriptButton.Location = new System.Drawing.Point(194, 198);
            this.removeScriptButton.Name = "removeScriptButton";
            this.removeScriptButton.Size = new System.Drawing.Size(75, 23);
            this.removeScriptButton.TabIndex = 5;
            this.removeScriptButton.Text = "削除";
            this.removeScriptButton.UseVisualStyleBackColor = true;
            this.removeScriptButton.Click += new System.EventHandler(this.removeScriptButton_Click);
            // 
            // registScriptButton
            // 
            this.registScriptButton.Location = new System.Drawing.Point(275, 198);
            this.registScriptButton.Name = "registScriptButton";
            this.registScriptButton.Size = new System.Drawing.Size(75, 23);
            this.registScriptButton.TabIndex = 4;
            this.registScriptButton.Text = "新規登録";
            this.registScriptButton.UseVisualStyleBackColor = true;
            this.registScriptButton.Click += new System.EventHandler(this.registScriptButton_Click);
            // 
            // scriptListView
            // 
            this.scriptListView.AllColumns.Add(this.olvColumn1);
            this.scriptListView.AllColumns.Add(this.olvColumn2);
            this.scriptListView.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.scriptListView.AlwaysGroupByColumn = null;
            this.scriptListView.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.scriptListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.scriptListView.CheckBoxes = true;
            this.scriptListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.scriptListView.DataSource = null;
            this.scriptListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.scriptListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.scriptListView.LastSortColumn = null;
            this.scriptListView.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.scriptListView.Location = new System.Drawing.Point(0, 6);
            this.scriptListView.Name = "scriptListView";
            this.scriptListView.ShowGroups = false;
            this.scriptListView.Size = new System.Drawing.Size(356, 186);
            this.scriptListView.TabIndex = 3;
            this.scriptListView.UseCompatibleStateImageBehavior = false;
            this.scriptListView.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Title";
            this.olvColumn1.Text = "名称";
            this.olvColumn1.Width = 114;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Location";
            this.olvColumn2.Text = "ファイル名";
            this.olvColumn2.Width = 235;
            // 
            // checkBoxFileFormat
            // 
            this.checkBoxFileFormat.AutoSize = true;
            this.checkBoxFileFormat.Location = new System.Drawing.Point(6, 129);
            this.checkBoxFileFormat.Name = "checkBoxFileFormat";
            this.checkBoxFileFormat.Size = new System.Drawing.Size(82, 16);
            this.checkBoxFileFormat.TabIndex = 10;
            this.checkBoxFileFormat.Text = "ファイル形式";
            this.checkBoxFileFormat.UseVisualStyleBackColor = true;
            // 
            // OptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 305);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オプション";
            this.TopMost = true;
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.compareFile.ResumeLayout(false);
            this.compareFile.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scriptListView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.CheckBox useDustBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox compareFile;
        private System.Windows.Forms.CheckBox checkBoxGenre;
        private System.Windows.Forms.CheckBox checkBoxSize;
        private System.Windows.Forms.CheckBox checkBoxTime;
        private System.Windows.Forms.CheckBox checkBoxArtist;
        private System.Windows.Forms.CheckBox checkBoxAlbum;
        private System.Windows.Forms.CheckBox checkboxTitle;
        private System.Windows.Forms.TabPage tabPage3;
        private BrightIdeasSoftware.DataListView scriptListView;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private System.Windows.Forms.Button removeScriptButton;
        private System.Windows.Forms.Button registScriptButton;
        private System.Windows.Forms.CheckBox checkBoxBitRate;
        private System.Windows.Forms.ComboBox remainMusic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxFileFormat;
    }
}
