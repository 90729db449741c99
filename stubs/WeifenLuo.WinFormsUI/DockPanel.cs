// Stand-in for the docking library WeifenLuo.WinFormsUI, which is served only as a later major version
// with another namespace and API. Documents show as tabs filling the panel, with a close button at the
// right of the tab strip; content shown with DockState.DockLeft goes into a left pane with a splitter.
// Only the members Chutil calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI
{
    public delegate IDockContent DeserializeDockContent(string persistString);

    public enum DockState
    {
        /// <summary>
        /// The library's DockState has more members, such as Float, the auto-hide states and the
        /// other dock sides. Their values differ from these three.
        /// </summary>
        Unknown,
        Document,
        DockLeft
    }

    [Flags]
    public enum DockAreas
    {
        /// <summary>
        /// The library's enum also has Float = 1 and Document = 32, which are absent here.
        /// </summary>
        DockLeft = 2,
        DockRight = 4,
        DockTop = 8,
        DockBottom = 16
    }

    public enum DocumentStyles
    {
        DockingWindow,
        SystemMdi
    }

    public interface IDockContent
    {
        DockContentHandler DockHandler { get; }
    }

    public class DockContentHandler
    {
        string _tabText;

        public DockContentHandler(Form form)
        {
            Form = form;
            CloseButton = true;
        }

        public Form Form { get; }
        public DockPanel DockPanel { get; internal set; }
        public DockState DockState { get; internal set; }
        public bool CloseButton { get; set; }
        public bool HideOnClose { get; set; }
        /// <summary>
        /// DockableAreas is stored and never checked. The library limits where content can be
        /// docked by it, but here Show places content in any DockState it is given.
        /// </summary>
        public DockAreas DockableAreas { get; set; }
        internal TabPage Page { get; set; }

        public string TabText
        {
            get { return _tabText ?? Form.Text; }
            set
            {
                _tabText = value;
                if (Page != null)
                    Page.Text = value;
            }
        }

        public void Activate()
        {
            DockPanel.Activate(this);
        }

        public void Close()
        {
            if (HideOnClose)
                DockPanel.Hide(this);
            else
                Form.Close();
        }
    }

    public class DockContent : Form, IDockContent
    {
        public DockContent()
        {
            DockHandler = new DockContentHandler(this);
        }

        public DockContentHandler DockHandler { get; }

        public string TabText
        {
            get { return DockHandler.TabText; }
            set { DockHandler.TabText = value; }
        }

        public bool CloseButton
        {
            get { return DockHandler.CloseButton; }
            set { DockHandler.CloseButton = value; }
        }

        public bool HideOnClose
        {
            get { return DockHandler.HideOnClose; }
            set { DockHandler.HideOnClose = value; }
        }

        public DockAreas DockableAreas
        {
            get { return DockHandler.DockableAreas; }
            set { DockHandler.DockableAreas = value; }
        }

        /// <summary>Shows the content where it was last shown, as a document the first time.</summary>
        public void Show(DockPanel dockPanel)
        {
            Show(dockPanel, DockHandler.DockState == DockState.Unknown ? DockState.Document : DockHandler.DockState);
        }

        public void Show(DockPanel dockPanel, DockState dockState)
        {
            dockPanel.Add(DockHandler, dockState);
        }
    }

    public class DockPanel : Panel
    {
        readonly TabControl _tabs = new TabControl();
        readonly Panel _leftPane = new Panel();
        readonly Splitter _splitter = new Splitter();
        readonly Button _closeButton = new Button();
        readonly List<IDockContent> _documents = new List<IDockContent>();
        IDockContent _activeDocument;

        public DockPanel()
        {
            _tabs.Dock = DockStyle.Fill;
            _tabs.SelectedIndexChanged += delegate { UpdateActiveDocument(); };
            _leftPane.Dock = DockStyle.Left;
            _splitter.Dock = DockStyle.Left;
            _leftPane.Visible = _splitter.Visible = false;
            _closeButton.Text = "×";
            _closeButton.Size = new Size(20, 20);
            _closeButton.Visible = false;
            _closeButton.Click += delegate { ActiveDocument.DockHandler.Close(); };
            Controls.AddRange(new Control[] { _closeButton, _tabs, _splitter, _leftPane });
            DocumentStyle = DocumentStyles.DockingWindow;
        }

        public event EventHandler ActiveDocumentChanged;
        /// <summary>
        /// This is only stored. This stub has no auto-hide panes, while in the library setting this
        /// property shows the given auto-hide content.
        /// </summary>
        public IDockContent ActiveAutoHideContent { get; set; }
        /// <summary>
        /// Fixed to DockingWindow by the constructor. In the library it is settable, and SystemMdi
        /// shows documents as MDI child windows instead of tabs.
        /// </summary>
        public DocumentStyles DocumentStyle { get; }

        /// <summary>A copy, so documents can close while it is walked.</summary>
        public IDockContent[] Documents
        {
            get { return _documents.ToArray(); }
        }

        public IDockContent ActiveDocument
        {
            get { return _tabs.SelectedTab == null ? null : (IDockContent)_tabs.SelectedTab.Tag; }
        }

        internal void Add(DockContentHandler handler, DockState dockState)
        {
            Form form = handler.Form;
            if (handler.DockPanel == null)
            {
                handler.DockPanel = this;
                handler.DockState = dockState;
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                form.FormClosed += delegate { RemoveDocument(handler); };
            }
            if (handler.DockState == DockState.DockLeft)
            {
                _leftPane.Width = form.Width;
                _leftPane.Controls.Add(form);
                _leftPane.Visible = _splitter.Visible = true;
            }
            else if (handler.Page == null)
            {
                handler.Page = new TabPage(handler.TabText);
                handler.Page.Tag = form;
                handler.Page.Controls.Add(form);
                _documents.Add((IDockContent)form);
                _tabs.TabPages.Add(handler.Page);
            }
            form.Show();
            Activate(handler);
        }

        internal void Activate(DockContentHandler handler)
        {
            if (handler.Page != null)
                _tabs.SelectedTab = handler.Page;
            handler.Form.Focus();
            UpdateActiveDocument();
        }

        internal void Hide(DockContentHandler handler)
        {
            handler.Form.Hide();
            if (handler.DockState == DockState.DockLeft)
                _leftPane.Visible = _splitter.Visible = false;
            else
                RemoveDocument(handler);
        }

        void RemoveDocument(DockContentHandler handler)
        {
            if (handler.Page == null)
                return;
            if (_tabs.SelectedTab == handler.Page && _tabs.SelectedIndex < _tabs.TabCount - 1)
                _tabs.SelectedIndex++;
            _tabs.TabPages.Remove(handler.Page);
            handler.Page = null;
            _documents.Remove((IDockContent)handler.Form);
            UpdateActiveDocument();
        }

        void UpdateActiveDocument()
        {
            IDockContent active = ActiveDocument;
            _closeButton.Visible = active != null;
            _closeButton.Enabled = active != null && active.DockHandler.CloseButton;
            if (active == _activeDocument)
                return;
            _activeDocument = active;
            if (ActiveDocumentChanged != null)
                ActiveDocumentChanged(this, EventArgs.Empty);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            _closeButton.Location = new Point(ClientSize.Width - _closeButton.Width, 0);
        }
    }
}
