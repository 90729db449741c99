namespace Chutil {
    partial class MusicListDoc {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.listView = new BrightIdeasSoftware.DataListView();
            this.olvColumnTitle = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnArtist = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAlbum = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnTime = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnBitRate = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnDateAdded = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnLocation = new BrightIdeasSoftware.OLVColumn();
            this.dupContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dupContextMenuAutoSelect = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.listView)).BeginInit();
            this.dupContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.AllColumns.Add(this.olvColumnTitle);
            this.listView.AllColumns.Add(this.olvColumnArtist);
            this.listView.AllColumns.Add(this.olvColumnAlbum);
            this.listView.AllColumns.Add(this.olvColumnTime);
            this.listView.AllColumns.Add(this.olvColumnBitRate);
            this.listView.AllColumns.Add(this.olvColumnDateAdded);
            this.listView.AllColumns.Add(this.olvColumnLocation);
            this.listView.CheckBoxes = true;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnTitle,
            this.olvColumnArtist,
            this.olvColumnAlbum,
            this.olvColumnTime,
            this.olvColumnBitRate,
            this.olvColumnDateAdded,
            this.olvColumnLocation});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Name = "listView";
            this.listView.ShowGroups = false;
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // olvColumnTitle
            // 
            this.olvColumnTitle.AspectName = "Title";
            this.olvColumnTitle.Text = "曲名";
            this.olvColumnTitle.Width = 160;
            // 
            // olvColumnArtist
            // 
            this.olvColumnArtist.AspectName = "Artist";
            this.olvColumnArtist.Text = "アーティスト";
            this.olvColumnArtist.Width = 110;
            // 
            // olvColumnAlbum
            // 
            this.olvColumnAlbum.AspectName = "Album";
            this.olvColumnAlbum.Text = "アルバム";
            this.olvColumnAlbum.Width = 110;
            // 
            // olvColumnTime
            // 
            this.olvColumnTime.AspectName = "Time";
            this.olvColumnTime.Text = "時間";
            this.olvColumnTime.Width = 45;
            // 
            // olvColumnBitRate
            // 
            this.olvColumnBitRate.AspectName = "BitRate";
            this.olvColumnBitRate.Text = "ビットレート";
            this.olvColumnBitRate.Width = 70;
            // 
            // olvColumnDateAdded
            // 
            this.olvColumnDateAdded.AspectName = "DateAdded";
            this.olvColumnDateAdded.Text = "追加日";
            this.olvColumnDateAdded.Width = 120;
            // 
            // olvColumnLocation
            // 
            this.olvColumnLocation.AspectName = "Location";
            this.olvColumnLocation.Text = "場所";
            this.olvColumnLocation.Width = 240;
            // 
            // dupContextMenu
            // 
            this.dupContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dupContextMenuAutoSelect});
            this.dupContextMenu.Name = "dupContextMenu";
            // 
            // dupContextMenuAutoSelect
            // 
            this.dupContextMenuAutoSelect.Name = "dupContextMenuAutoSelect";
            this.dupContextMenuAutoSelect.Text = "自動選択(&S)";
            this.dupContextMenuAutoSelect.Click += new System.EventHandler(this.dupContextMenuAutoSelect_Click);
            // 
            // MusicListDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.listView);
            this.Name = "MusicListDoc";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MusicListDoc_FormClosed);
            this.VisibleChanged += new System.EventHandler(this.MusicListDoc_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.listView)).EndInit();
            this.dupContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.DataListView listView;
        private BrightIdeasSoftware.OLVColumn olvColumnTitle;
        private BrightIdeasSoftware.OLVColumn olvColumnArtist;
        private BrightIdeasSoftware.OLVColumn olvColumnAlbum;
        private BrightIdeasSoftware.OLVColumn olvColumnTime;
        private BrightIdeasSoftware.OLVColumn olvColumnBitRate;
        private BrightIdeasSoftware.OLVColumn olvColumnDateAdded;
        private BrightIdeasSoftware.OLVColumn olvColumnLocation;
        private System.Windows.Forms.ContextMenuStrip dupContextMenu;
        private System.Windows.Forms.ToolStripMenuItem dupContextMenuAutoSelect;
    }
}
