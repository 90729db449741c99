/*
 * Dockable panel with a tree of fixed top nodes for all, duplicate and dead tracks, search results
 * and playlists. On load, RefreshTreeView fills the playlist node from the ITunesUtil singleton. A
 * click on one of the three track nodes asks MainForm to open that track list, and any other node
 * activates the tab named by its Name.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;
using Net.Teldelor.ITunesUtil;

namespace Chutil {
    /// <summary>
    /// Dockable panel whose tree opens track lists. The click handler and the search-result methods
    /// key nodes by Name, not Text.
    /// </summary>
    public class MusicExplorer : DockContent {
        private System.ComponentModel.IContainer components;
        private TreeView treeView;
        /// <summary>
        /// Only reached through PlayList. RefreshTreeView reads ITunesUtil's playlists instead, and
        /// its loop variable hides this field.
        /// </summary>
        private List<PlaylistInfo> playlist;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            TreeNode treeNode1 = new TreeNode("すべて");
            TreeNode treeNode2 = new TreeNode("重複トラック");
            TreeNode treeNode3 = new TreeNode("デッドトラック");
            TreeNode treeNode4 = new TreeNode("検索結果");
            TreeNode treeNode5 = new TreeNode("プレイリスト");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MusicExplorer));
            this.treeView = new TreeView();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.Location = new Point(0, 24);
            this.treeView.Name = "treeView";
            treeNode1.Name = "AllTrack";
            treeNode1.Text = "すべて";
            treeNode2.Name = "DupTrack";
            treeNode2.Text = "重複トラック";
            treeNode3.Name = "DeadTrack";
            treeNode3.Text = "デッドトラック";
            treeNode4.Name = "SearchResult";
            treeNode4.Text = "検索結果";
            treeNode5.Name = "Playlist";
            treeNode5.Text = "プレイリスト";
            this.treeView.Nodes.AddRange(new TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            this.treeView.Size = new Size(192, 248);
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            // 
            // MusicExplorer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(192, 273);
            this.CloseButton = false;
            this.Controls.Add(this.treeView);
            this.DockableAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockTop | DockAreas.DockBottom;
            this.HideOnClose = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MusicExplorer";
            this.Padding = new Padding(0, 24, 0, 1);
            this.ShowIcon = false;
            this.TabText = "トラック情報";
            this.Text = "曲情報";
            this.Load += new EventHandler(this.MusicExplorer_Load);
            this.ResumeLayout(false);
        }

        public List<PlaylistInfo> PlayList {
            get { return playlist; }
            set { playlist = value; }
        }

        public MusicExplorer() {
            InitializeComponent();
        }

        public void RefreshTreeView() {
            // Clearing first makes repeated calls rebuild the playlist children rather than append
            // to them.
            treeView.Nodes["Playlist"].Nodes.Clear();
            TreeNode tnode;
            ITunesUtil itutil = ITunesUtil.Instance;
            foreach (PlaylistInfo playlist in itutil.Playlist) {
                // These children get Text only, so their Name is empty and a click on one passes
                // an empty string to ActivateTab.
                tnode = new TreeNode(playlist.Title);
                treeView.Nodes["Playlist"].Nodes.Add(tnode);
            }
        }

        /// <summary>
        /// tree viewのクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            ITunesUtil itutil = ITunesUtil.Instance;
            MainForm main = MainForm.Instance;

            // Any other node, including search-result children, activates the tab whose name
            // equals the node's Name.
            switch (e.Node.Name) {
                case "AllTrack":
                    main.CreateNewTabPage("すべて", itutil.FileTrackList);
                    break;
                case "DupTrack":
                    // Unlike the other two cases, duplicates open through CreateNewDocument with
                    // the flattened list and a true flag.
                    main.CreateNewDocument("重複トラック", itutil.DupTrackListFlatten, true);
                    break;
                case "DeadTrack":
                    main.CreateNewTabPage("デッドトラック", itutil.DeadTrackList);
                    break;
                default:
                    main.ActivateTab(e.Node.Name);
                    break;
            }
            
        }

        private void MusicExplorer_Load(object sender, EventArgs e) {
            RefreshTreeView();
        }

        /// <summary>
        /// key becomes the node Name. RemoveSearchResult and the click handler look nodes up by it,
        /// and tabName is only shown.
        /// </summary>
        public void AddSearchResult(string tabName, string key) {
            // Add does not check for an existing key, so adding the same key twice gives two
            // children.
            treeView.Nodes["SearchResult"].Nodes.Add(key, tabName);
        }

        public void RemoveSearchResult(string key) {
            // Removes the first child whose Name matches key. An unknown key leaves the tree as it
            // is.
            treeView.Nodes["SearchResult"].Nodes.RemoveByKey(key);
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e) {

        }
    }
}
