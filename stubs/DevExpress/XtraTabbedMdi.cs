// Stand-in for DevExpress (DevExpress.XtraTabbedMdi, DevExpress.XtraTab): the MDI children of a form as
// pages, shown maximized under a tab strip that switches between them and closes the active one. NuGet serves no DevExpress package;
// written from the project's callers only.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Stored but never read in this stub, so the only close button is the single X at the right
    /// end of the strip whatever the mode. In DevExpress the mode decides which tab headers show a
    /// close button.
    /// </summary>
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form mdiChild) { MdiChild = mdiChild; }
        public Form MdiChild { get; }
        public string Text => MdiChild.Text;
        internal TabPage Tab;
    }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly List<XtraMdiTabPage> _pages = new List<XtraMdiTabPage>();
        private readonly Panel _strip = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private Form _mdiParent;
        private bool _syncing;

        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
            var close = new DevExpress.XtraEditors.EditorButtonControl { Caption = "X", Dock = DockStyle.Right, Width = 24, TabStop = false };
            close.Click += (s, e) => _mdiParent?.ActiveMdiChild?.Close();
            _strip.Controls.Add(_tabs);
            _strip.Controls.Add(close);
            _tabs.SelectedIndexChanged += (s, e) =>
            {
                if (!_syncing && _tabs.SelectedIndex >= 0) _pages[_tabs.SelectedIndex].MdiChild.Activate();
            };
        }

        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        /// <summary>The open MDI children, in the order they were opened.</summary>
        public IReadOnlyList<XtraMdiTabPage> Pages => _pages;

        public XtraMdiTabPage SelectedPage
        {
            get => _pages.FirstOrDefault(p => p.MdiChild == _mdiParent?.ActiveMdiChild);
            set => value?.MdiChild.Activate();
        }

        public Form MdiParent
        {
            get => _mdiParent;
            set
            {
                _mdiParent = value;
                value.MdiChildActivate += (s, e) => Sync();
                value.Controls.Add(_strip);
                _strip.BringToFront();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void Sync()
        {
            _syncing = true;
            foreach (var child in _mdiParent.MdiChildren.Where(c => _pages.All(p => p.MdiChild != c)))
            {
                var page = new XtraMdiTabPage(child) { Tab = new TabPage(child.Text) };
                _pages.Add(page);
                _tabs.TabPages.Add(page.Tab);
                child.TextChanged += (s, e) => page.Tab.Text = child.Text;
                child.FormClosed += (s, e) =>
                {
                    _pages.Remove(page);
                    _tabs.TabPages.Remove(page.Tab);
                    _strip.Visible = _pages.Count > 0;
                };
                child.WindowState = FormWindowState.Maximized;
            }
            var active = SelectedPage;
            if (active != null) _tabs.SelectedTab = active.Tab;
            _strip.Visible = _pages.Count > 0;
            _syncing = false;
        }
    }
}
