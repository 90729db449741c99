/*
 * Runs the main window of the application as one lazily created instance that reads the iTunes
 * library through ITunesUtil and hosts MusicListDoc track lists in a dock panel beside a
 * MusicExplorer pane. Construction builds the controls and then runs InitApp, which checks the
 * iTunes version, closes open documents, loads AppConfig, copies its comparison settings into
 * ITunesUtil, reads all tracks behind a modal progress form and builds the script menu. Most menu
 * handlers act on the active MusicListDoc and then call RebuildAllDocuments, so every open list
 * and the song counter in the status bar reflect the change. _appConfig must be assigned before
 * SettingCompareInfo and CreateScriptMenuItem read it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Net.Teldelor.ITunesUtil;
using WeifenLuo.WinFormsUI;
using Chutil.Properties;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace Chutil
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created with the form, so it already exists when GetContentFromPersistString hands back
        /// this same instance.
        /// </summary>
        MusicExplorer _musicExplorer = new MusicExplorer();
        ITunesUtil _iTunesUtil;
        /// <summary>
        /// Delegate over GetContentFromPersistString, in the shape the docking library uses to turn
        /// persisted strings back into content.
        /// </summary>
        DeserializeDockContent _deserializeDockContent;
        /// <summary>
        /// Replaced by a new AppConfig on startup, on reload and after the options dialog, never
        /// edited in place.
        /// </summary>
        AppConfig _appConfig;
        
        #region Singleton pattern
        /// <summary>
        /// Volatile, so a thread that passes the outer null check in Instance sees the reference
        /// only after it is published.
        /// </summary>
        static volatile MainForm _instance;
        static object _syncRoot = new object();

        /// <summary>
        /// Private, so the form can only be obtained through Instance. InitializeComponent must run
        /// before InitApp, because InitApp uses dockPanel and menuToolScript.
        /// </summary>
        private MainForm() 
        {
            _deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);

            InitializeComponent();
            InitApp();
            this.Text += Resources.BetaMessage;
        }

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the form exists, and the
        /// inner check stops two threads that both saw null from each building a form. The first
        /// access runs InitApp, so it can block on the progress dialog or end the process.
        /// </summary>
        public static MainForm Instance
        {
            get 
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                            _instance = new MainForm();
                    }
                }

                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// The exact MusicExplorer type name returns the shared explorer. Otherwise the first
        /// comma-separated field must be the MusicListDoc type name: "Chutil.MusicListDoc,x" yields
        /// a new empty MusicListDoc(false), with the later fields ignored. Any other string returns
        /// null.
        /// </summary>
        IDockContent GetContentFromPersistString(string persistString)
        {
            if (persistString == typeof(MusicExplorer).ToString())
                return _musicExplorer;

            string[] data = persistString.Split(',');
            if (data[0] != typeof(MusicListDoc).ToString())
                return null;

            MusicListDoc doc = new MusicListDoc(false);
            return doc;
        }

        private void MenuHelpVersion_Click(object sender, EventArgs e)
        {
            AboutBox dlg = new AboutBox();
            dlg.ShowDialog(this);
        }

        #region App Initialize
        /// <summary>
        /// アプリケーション初期化
        /// </summary>
        private void InitApp()
        {
            // If CheckVersion rejects the installed iTunes, the error is shown and AppQuit ends
            // the process, so none of the later steps run.
            _iTunesUtil = ITunesUtil.Instance;
            // iTunesバーションチェック
            if (!_iTunesUtil.CheckVersion(1, 11))
            {
                MessageBox.Show(this,
                    "インストールされているiTunesでは使用できません。最新版のiTunesをインストールしてください",
                    "iTunesバージョンエラー - chutil",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                AppQuit();
            }

            // InitApp also runs on reload, so lists built from the previous read are closed first.
            CloseAllDocuments();
            _appConfig = new AppConfig();
            SettingCompareInfo();
            ReadAllTracks();
            CreateScriptMenuItem();
        }
        #endregion

        #region Read and Compare 
        /// <summary>
        /// Set by ReadAllTracks and read by TrackReading, which assumes it is already set.
        /// </summary>
        ProcessingForm prform = null;

        private void TrackReading(object sender, TrackEventArgs e)
        {
            // An empty library raises only the final event, which carries no track.
            if (e.TrackInfo != null)
                prform.Message = e.TrackInfo.Title + "を処理中";
            // Total and count are forwarded on every event, including the final one without a
            // track.
            prform.TotalCount = e.TotalCount;
            prform.Count = e.Count;
        }


        /// <summary>
        /// Copies each comparison and removal flag from the current config. It has to follow every
        /// replacement of _appConfig, and it comes before the tracks are read or rebuilt so that
        /// they use the new flags.
        /// </summary>
        private void SettingCompareInfo()
        {
            _iTunesUtil.CompareTitle      = _appConfig.CompareTitle;
            _iTunesUtil.CompareAlbum      = _appConfig.CompareAlbum;
            _iTunesUtil.CompareTime       = _appConfig.CompareTime;
            _iTunesUtil.CompareArtist     = _appConfig.CompareArtist;
            _iTunesUtil.CompareBitRate    = _appConfig.CompareBitRate;
            _iTunesUtil.CompareFileFormat = _appConfig.CompareFileFormat;
            _iTunesUtil.RemainMusic       = _appConfig.RemainMusic;
            _iTunesUtil.RecycleOption     = _appConfig.RecycleOption;
        }
        
        /// <summary>トラックデータ読込</summary>
        private void ReadAllTracks()
        {
            prform = new ProcessingForm(1);
            // The handler is attached again on each InitApp call, including reloads, so
            // ClearTrackReading runs before it.
            _iTunesUtil.ClearTrackReading();
            _iTunesUtil.TrackReading += TrackReading;
            // The modal dialog blocks InitApp until it closes, and progress reaches it only
            // through TrackReading.
            prform.ShowDialog();
        }
        #endregion

        #region Documents
        /// <summary>
        /// SystemMdi documents are MDI child forms. Every other style keeps documents in
        /// dockPanel.Documents, so each style needs its own loop.
        /// </summary>
        private void CloseAllDocuments()
        {
            if (dockPanel.DocumentStyle == DocumentStyles.SystemMdi)
            {
                foreach (Form form in this.MdiChildren)
                    form.Close();
            }
            else
            {
                foreach (IDockContent content in dockPanel.Documents)
                    content.DockHandler.Close();
            }
        }
        /// <summary>
        /// すべてのドキュメントを再構築する
        /// </summary>
        private void RebuildAllDocuments()
        {
            // Only MusicListDoc documents are rebuilt, and any other form is skipped.
            if (dockPanel.DocumentStyle == DocumentStyles.SystemMdi)
            {
                foreach (Form form in this.MdiChildren)
                {
                    MusicListDoc mdoc = form as MusicListDoc;
                    if (mdoc != null)
                        mdoc.RebuildDocument();
                }
            }
            else
            {
                foreach (IDockContent content in dockPanel.Documents)
                {
                    MusicListDoc doc = content.DockHandler.Form as MusicListDoc;
                    if(doc != null)
                        doc.RebuildDocument();
                }
            }
            // Rebuilding does not change which document is active, so the handler is called
            // directly to refresh the song count.
            dockPanel_ActiveDocumentChanged(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// アプリケーション終了
        /// </summary>
        private void AppQuit()
        {
            // Release comes before Exit, because Exit ends the process without the usual form
            // closing.
            _iTunesUtil.Release();
            // こうするしかないかと
            System.Environment.Exit(0);
        }
        private void MenuFileQuit_Click(object sender, EventArgs e)
        {
            AppQuit();
        }

        /// <summary>
        /// スクリプトメニュー作成
        /// </summary>
        private void CreateScriptMenuItem()
        {
            // Cleared first because this runs again after the options dialog, and the old items
            // would otherwise stay. Items are numbered from 0: the first script becomes
            // "Title(&0)" with name "script0". Its Tag holds the location that scriptitem_Click
            // passes to RunScript.
            this.menuToolScript.DropDownItems.Clear();
            int pos = 0;
            foreach (ScriptInfo si in _appConfig.ScriptList)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text  = si.Title + "(&" + pos.ToString() + ")";
                item.Tag   = si.Location;
                item.Name  = "script" + pos.ToString();
                item.Click += new EventHandler(scriptitem_Click);
                this.menuToolScript.DropDownItems.Add(item);
                pos++;
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            _musicExplorer.Show(this.dockPanel, DockState.DockLeft);
        }

        private void showMusicExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _musicExplorer.Show(this.dockPanel);
        }


        #region ドキュメント操作
        private MusicListDoc CreateNewMusicListDoc(string text, bool useDupContext)
        {
            // Text and TabText both get the name, and ActivateTab matches on TabText.
            return new MusicListDoc(useDupContext) { Text = text, TabText = text };
        }

        /// <summary>
        /// 検索結果をタブで表示する
        /// </summary>
        /// <param name="tabName">タブ名</param>
        /// <param name="trackList">トラックリスト</param>
        public void CreateNewDocument(string tabName, List<TrackInfo> trackList, bool useDupContext)
        {
            // If a tab with this name is already open, it is only brought forward and trackList is
            // not used.
            if (ActivateTab(tabName))
                return;
 
           MusicListDoc fm = CreateNewMusicListDoc(tabName, useDupContext);
            // In MDI style the parent is set before Show. In dock style the document is shown into
            // dockPanel.
            if( this.dockPanel.DocumentStyle == DocumentStyles.SystemMdi )
            {
                fm.MdiParent = this;
                fm.SetTrackInfoList(trackList);
                fm.Show();
            }
            else
            {
                fm.SetTrackInfoList(trackList);
                fm.Show(this.dockPanel);
            }
        }

        /// <summary>
        /// タブでリスト表示
        /// </summary>
        /// <param name="tabName">タブ名</param>
        /// <param name="trackList">リスト</param>
        public void CreateNewTabPage(string tabName, List<TrackInfo> trackList)
        {
            CreateNewDocument(tabName, trackList, false);
        }
        #endregion

        #region Option setting
        private void menuEditOption_Click(object sender, EventArgs e)
        {
            OptionForm dlg = new OptionForm();
            
            // Order matters: write the options, read them back through a new AppConfig, copy the
            // flags, rebuild the menu and the track list, then refresh the open documents.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Options are written first and then read back through a new AppConfig.
                dlg.WriteOption();
                _appConfig = new AppConfig();
                SettingCompareInfo();
                // メニュー表示更新
                CreateScriptMenuItem();
                // iTunesリスト更新
                _iTunesUtil.RebuildTrackList();
                // 現行ドキュメントのリストを更新
                RebuildAllDocuments();
            }
        }
        #endregion

        /// <summary>
        /// Nothing happens unless both the menu item and an active MusicListDoc exist. After the
        /// script runs, every document is rebuilt, not only the one the script ran on.
        /// </summary>
        private void scriptitem_Click(object sender, EventArgs e)
        {
            // 現行ドキュメントのリストを取得
            MusicListDoc mdoc = dockPanel.ActiveDocument as MusicListDoc;
            ToolStripItem item = sender as ToolStripItem;
            if ( item != null && mdoc != null )
            {
                // スクリプト実行
                mdoc.RunScript((string)item.Tag);
                // ドキュメントのリスト更新
                RebuildAllDocuments();
            }
        }

        private void menuViewMusicExplorer_Click(object sender, EventArgs e)
        {
            _musicExplorer.Show(dockPanel);
        }

        private void MenuEditFindFile_Click(object sender, EventArgs e)
        {
            List<TrackInfo> list = null;
            SearchForm dlg = new SearchForm();
            if( dlg.ShowDialog() == DialogResult.OK )
            {
                // The tab key embeds the words: searching "abc" gives "[検索]abc". The explorer gets
                // an entry only when no tab with that key is open, so repeating a search adds no
                // second entry.
                list = _iTunesUtil.Search(dlg.SearchColumn, dlg.SearchWords, dlg.WordsIncludeFlag);
                // タブ表示
                string key = "[検索]" + dlg.SearchWords;
                if (!ActivateTab(key))
                    _musicExplorer.AddSearchResult(key, key);
                CreateNewTabPage(key, list);
            }
        }

        /// <summary>
        /// Returns at the first document whose TabText matches exactly. Only dockPanel.Documents is
        /// scanned.
        /// </summary>
        public bool ActivateTab(string tabName)
        {
            foreach (IDockContent content in dockPanel.Documents)
            {
                if (content.DockHandler.TabText == tabName)
                {
                    content.DockHandler.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns silently when nothing is checked. The log window is opened without blocking
        /// before DeleteFile, then all lists are rebuilt.
        /// </summary>
        public void menuEditDeleteFile_Click(object sender, EventArgs e)
        {
            MusicListDoc mdoc = dockPanel.ActiveDocument as MusicListDoc;
            if( mdoc != null )
            {
                if (!mdoc.ExistCheckedItem())
                    return;

                if( MessageBox.Show("チェックマークがついている曲を削除します。よろしいですか?", "削除確認", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    LogForm lgf = new LogForm();
                    lgf.Show();
                    mdoc.DeleteFile();
                    RebuildAllDocuments();
                }
            }
        }

        /// <summary>
        /// Reachable only while dockPanel_ActiveDocumentChanged keeps this item enabled.
        /// </summary>
        private void menuEditAutoSelect_Click(object sender, EventArgs e)
        {
            MusicListDoc mdoc = dockPanel.ActiveDocument as MusicListDoc;
            if (mdoc != null)
            {
                mdoc.AutoSelect();
            }
        }

        private void menuEditSpecificFileSelect_Click(object sender, EventArgs e)
        {
             MusicListDoc mdoc = dockPanel.ActiveDocument as MusicListDoc;
            if (mdoc != null)
            {
                SpecificFormatForm sform = new SpecificFormatForm();
                if (sform.ShowDialog() == DialogResult.OK)
                {
                    // The pattern matches a dot followed by lowercase letters or digits, so an
                    // item such as "AAC (.m4a, .m4p)" yields the matches ".m4a" and ".m4p".
                    // IsMatch keeps an item with no extension from being passed on.
                    string selectExt = sform.formatComboBox.SelectedItem as string;
                    Regex re = new Regex(@"\.[a-z0-9]+");
                    if (re.IsMatch(selectExt))
                    {
                        MatchCollection mc = re.Matches(selectExt);
                        mdoc.SelectSpecificFile(mc);
                    }
                }
            }
        }

        private void menuEditReplace_Click(object sender, EventArgs e)
        {
            MusicListDoc mdoc = dockPanel.ActiveDocument as MusicListDoc;
            if (mdoc != null)
            {
                ReplaceForm replaceForm = new ReplaceForm();

                if (replaceForm.ShowDialog() == DialogResult.OK)
                {
                    mdoc.Replace(replaceForm.SearchText, replaceForm.ReplaceText, replaceForm.ReplaceColumn, replaceForm.Range);
                }
            }
        }

        private void dockPanel_ActiveDocumentChanged(object sender, EventArgs e)
        {
            MusicListDoc mdoc = dockPanel.ActiveDocument as MusicListDoc;

            if (mdoc != null)
            {
                // Auto-select is enabled only for the tab whose text is exactly "重複トラック". The
                // counter shows the item count, for example 120 items as "120曲", and "0曲" when no
                // MusicListDoc is active.
                if (mdoc.TabText == "重複トラック")
                    menuEditAutoSelect.Enabled = true;
                else
                    menuEditAutoSelect.Enabled = false;

                this.MusicInfo = string.Format("{0}曲", mdoc.ItemCount);

            }
            else
                this.MusicInfo = string.Format("0曲");
        }

        private void menuEditReloadFromiTunes_Click(object sender, EventArgs e)
        {
            // Reload runs the whole startup sequence again, including the version check and the
            // closing of all documents, and then refreshes the explorer tree.
            InitApp();
            _musicExplorer.RefreshTreeView();
        }

        /// <summary>
        /// Lets other code remove a search entry from the explorer by the same key used in
        /// MenuEditFindFile_Click.
        /// </summary>
        public void RemoveSearchResult(string key)
        {
            _musicExplorer.RemoveSearchResult(key);
        }

        private void menuHelpSupportPage_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.support.example/chutilwin/");
        }

    /// <summary>
    /// Song-count label on the right of the status bar, written by dockPanel_ActiveDocumentChanged.
    /// </summary>
    public string MusicInfo
        {
            get { return this.toolStripInfo.Text; }
            set { this.toolStripInfo.Text = value; }
        }

        /// <summary>
        /// Status text in the wide left label of the status bar, open for other classes to set.
        /// </summary>
        public string MusicStatus
        {
            get { return this.toolStripStatus.Text; }
            set { this.toolStripStatus.Text = value;  }
        }

        private void menuHelpTopic_Click(object sender, EventArgs e)
        {
            // Opens the help file named in helpProvider.HelpNamespace.
            Help.ShowHelp(this, helpProvider.HelpNamespace);
        }

        private void menuEditSelect_Click(object sender, EventArgs e)
        {
            MusicListDoc doc = dockPanel.ActiveDocument as MusicListDoc;

            if (doc != null)
            {
                doc.SelectAll();
            }
        }

        private void editMenuUnselect_Click(object sender, EventArgs e)
        {
            MusicListDoc doc = dockPanel.ActiveDocument as MusicListDoc;

            if (doc != null)
            {
                doc.UnselectAll();
            }
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
