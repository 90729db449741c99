namespace Chutil
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuUnselect = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditReloadFromiTunes = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditAutoSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditSpecificFileSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuEditFindFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuEditDeleteFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuEditOption = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolScript = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpTopic = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpSupportPage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelpVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.dockPanel = new WeifenLuo.WinFormsUI.DockPanel();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuTool,
            this.menuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(942, 26);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileQuit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(85, 22);
            this.menuFile.Text = "ファイル(&F)";
            // 
            // menuFileQuit
            // 
            this.menuFileQuit.Name = "menuFileQuit";
            this.menuFileQuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.menuFileQuit.Size = new System.Drawing.Size(167, 22);
            this.menuFileQuit.Text = "終了(&Q)";
            this.menuFileQuit.Click += new System.EventHandler(this.MenuFileQuit_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEditSelect,
            this.editMenuUnselect,
            this.menuEditReloadFromiTunes,
            this.menuEditAutoSelect,
            this.menuEditSpecificFileSelect,
            this.toolStripMenuItem3,
            this.menuEditFindFile,
            this.menuEditReplace,
            this.toolStripMenuItem1,
            this.menuEditDeleteFile,
            this.toolStripMenuItem2,
            this.menuEditOption});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(61, 22);
            this.menuEdit.Text = "編集(&E)";
            // 
            // menuEditSelect
            // 
            this.menuEditSelect.Name = "menuEditSelect";
            this.menuEditSelect.Size = new System.Drawing.Size(191, 22);
            this.menuEditSelect.Text = "すべて選択(&A)";
            this.menuEditSelect.Click += new System.EventHandler(this.menuEditSelect_Click);
            // 
            // editMenuUnselect
            // 
            this.editMenuUnselect.Name = "editMenuUnselect";
            this.editMenuUnselect.Size = new System.Drawing.Size(191, 22);
            this.editMenuUnselect.Text = "すべて解除(&R)";
            this.editMenuUnselect.Click += new System.EventHandler(this.editMenuUnselect_Click);
            // 
            // menuEditReloadFromiTunes
            // 
            this.menuEditReloadFromiTunes.Name = "menuEditReloadFromiTunes";
            this.menuEditReloadFromiTunes.Size = new System.Drawing.Size(191, 22);
            this.menuEditReloadFromiTunes.Text = "iTunesから再読込(&K)";
            this.menuEditReloadFromiTunes.Click += new System.EventHandler(this.menuEditReloadFromiTunes_Click);
            // 
            // menuEditAutoSelect
            // 
            this.menuEditAutoSelect.Name = "menuEditAutoSelect";
            this.menuEditAutoSelect.Size = new System.Drawing.Size(191, 22);
            this.menuEditAutoSelect.Text = "自動選択(&S)";
            this.menuEditAutoSelect.Click += new System.EventHandler(this.menuEditAutoSelect_Click);
            // 
            // menuEditSpecificFileSelect
            // 
            this.menuEditSpecificFileSelect.Name = "menuEditSpecificFileSelect";
            this.menuEditSpecificFileSelect.Size = new System.Drawing.Size(191, 22);
            this.menuEditSpecificFileSelect.Text = "形式を指定して選択";
            this.menuEditSpecificFileSelect.Click += new System.EventHandler(this.menuEditSpecificFileSelect_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(188, 6);
            // 
            // menuEditFindFile
            // 
            this.menuEditFindFile.Name = "menuEditFindFile";
            this.menuEditFindFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.menuEditFindFile.Size = new System.Drawing.Size(191, 22);
            this.menuEditFindFile.Text = "検索(&F)";
            this.menuEditFindFile.Click += new System.EventHandler(this.MenuEditFindFile_Click);
            // 
            // menuEditReplace
            // 
            this.menuEditReplace.Name = "menuEditReplace";
            this.menuEditReplace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.menuEditReplace.Size = new System.Drawing.Size(191, 22);
            this.menuEditReplace.Text = "置換(&R)";
            this.menuEditReplace.Click += new System.EventHandler(this.menuEditReplace_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(188, 6);
            // 
            // menuEditDeleteFile
            // 
            this.menuEditDeleteFile.Name = "menuEditDeleteFile";
            this.menuEditDeleteFile.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.menuEditDeleteFile.Size = new System.Drawing.Size(191, 22);
            this.menuEditDeleteFile.Text = "削除(&D)";
            this.menuEditDeleteFile.Click += new System.EventHandler(this.menuEditDeleteFile_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(188, 6);
            // 
            // menuEditOption
            // 
            this.menuEditOption.Name = "menuEditOption";
            this.menuEditOption.Size = new System.Drawing.Size(191, 22);
            this.menuEditOption.Text = "オプション(&O)";
            this.menuEditOption.Click += new System.EventHandler(this.menuEditOption_Click);
            // 
            // menuTool
            // 
            this.menuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolScript});
            this.menuTool.Name = "menuTool";
            this.menuTool.Size = new System.Drawing.Size(74, 22);
            this.menuTool.Text = "ツール(&T)";
            // 
            // menuToolScript
            // 
            this.menuToolScript.Name = "menuToolScript";
            this.menuToolScript.Size = new System.Drawing.Size(154, 22);
            this.menuToolScript.Text = "スクリプト(&S)";
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpTopic,
            this.menuHelpSupportPage,
            this.toolStripMenuItem4,
            this.menuHelpVersion});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(75, 22);
            this.menuHelp.Text = "ヘルプ(&H)";
            // 
            // menuHelpTopic
            // 
            this.menuHelpTopic.Name = "menuHelpTopic";
            this.menuHelpTopic.Size = new System.Drawing.Size(190, 22);
            this.menuHelpTopic.Text = "トピックの検索(&T)";
            this.menuHelpTopic.Click += new System.EventHandler(this.menuHelpTopic_Click);
            // 
            // menuHelpSupportPage
            // 
            this.menuHelpSupportPage.Name = "menuHelpSupportPage";
            this.menuHelpSupportPage.Size = new System.Drawing.Size(190, 22);
            this.menuHelpSupportPage.Text = "サポートページへ(&S)";
            this.menuHelpSupportPage.Click += new System.EventHandler(this.menuHelpSupportPage_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(187, 6);
            // 
            // menuHelpVersion
            // 
            this.menuHelpVersion.Name = "menuHelpVersion";
            this.menuHelpVersion.Size = new System.Drawing.Size(190, 22);
            this.menuHelpVersion.Text = "バージョン情報(&A)";
            this.menuHelpVersion.Click += new System.EventHandler(this.MenuHelpVersion_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatus,
            this.toolStripInfo});
            this.statusStrip.Location = new System.Drawing.Point(0, 401);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(942, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatus
            // 
            this.toolStripStatus.AutoSize = false;
            this.toolStripStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatus.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripStatus.Name = "toolStripStatus";
            this.toolStripStatus.Size = new System.Drawing.Size(807, 17);
            this.toolStripStatus.Spring = true;
            this.toolStripStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripInfo
            // 
            this.toolStripInfo.AutoSize = false;
            this.toolStripInfo.Name = "toolStripInfo";
            this.toolStripInfo.Size = new System.Drawing.Size(120, 17);
            this.toolStripInfo.Text = "0曲";
            this.toolStripInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "ChutilHelp.chm";
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dockPanel.Location = new System.Drawing.Point(0, 26);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(942, 375);
            this.dockPanel.TabIndex = 4;
            this.dockPanel.ActiveDocumentChanged += new System.EventHandler(this.dockPanel_ActiveDocumentChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 423);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chutil";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuFileQuit;
        private System.Windows.Forms.ToolStripMenuItem menuEditSelect;
        private System.Windows.Forms.ToolStripMenuItem menuEditReloadFromiTunes;
        private System.Windows.Forms.ToolStripMenuItem menuEditAutoSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuEditDeleteFile;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuEditOption;
        private System.Windows.Forms.ToolStripMenuItem menuEditFindFile;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuHelpTopic;
        private System.Windows.Forms.ToolStripMenuItem menuHelpSupportPage;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuHelpVersion;
        private System.Windows.Forms.StatusStrip statusStrip;
        private WeifenLuo.WinFormsUI.DockPanel dockPanel;
        private System.Windows.Forms.ToolStripMenuItem menuTool;
        private System.Windows.Forms.ToolStripMenuItem menuToolScript;
        private System.Windows.Forms.ToolStripMenuItem menuEditReplace;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripInfo;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.ToolStripMenuItem editMenuUnselect;
        private System.Windows.Forms.ToolStripMenuItem menuEditSpecificFileSelect;
    }
}
