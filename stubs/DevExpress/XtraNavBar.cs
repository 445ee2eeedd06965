// Stand-in for DevExpress (DevExpress.XtraNavBar): the side menu as groups of links; a click on a link
// raises its item's LinkClicked. NuGet serves no DevExpress package; written from the project's callers only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        private bool _visible = true;
        internal NavBarControl Owner;

        public string Name { get; set; }
        /// <summary>
        /// Changes to Caption, SmallImage or Enabled after the buttons are built do not show until
        /// something calls Rebuild, whereas DevExpress shows them at once.
        /// </summary>
        public string Caption { get; set; } = "";
        public Image SmallImage { get; set; }
        public bool Enabled { get; set; } = true;
        public bool CanDrag { get; set; }
        /// <summary>
        /// Hint is stored but never shown; DevExpress shows it as the link's tooltip.
        /// </summary>
        public string Hint { get; set; }
        public int LargeImageIndex { get; set; }
        public Size LargeImageSize { get; set; }
        public int SmallImageIndex { get; set; }
        public Size SmallImageSize { get; set; }
        public bool Visible { get => _visible; set { _visible = value; Owner?.Rebuild(); } }

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavBarSeparatorItem : NavBarItem { }

    public class NavBarGroup : Component
    {
        private bool _visible = true;
        private bool _expanded;
        internal NavBarControl Owner;

        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public ItemCollection<NavBarItemLink> ItemLinks { get; } = new ItemCollection<NavBarItemLink>();
        public bool Expanded { get => _expanded; set { _expanded = value; Owner?.Rebuild(); } }
        public bool Visible { get => _visible; set { _visible = value; Owner?.Rebuild(); } }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>Each visible group is a header button that folds its links; each link is a flat button.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private bool _initializing;

        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups.Added = group => { group.Owner = this; Rebuild(); };
            Items.Added = item => item.Owner = this;
        }

        public ItemCollection<NavBarGroup> Groups { get; } = new ItemCollection<NavBarGroup>();
        public ItemCollection<NavBarItem> Items { get; } = new ItemCollection<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        public void BeginInit() => _initializing = true;

        public void EndInit()
        {
            _initializing = false;
            Rebuild();
        }

        internal void Rebuild()
        {
            if (_initializing) return;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int y = 0;
            foreach (var group in Groups.Where(g => g.Visible))
            {
                var header = new Button
                {
                    Text = group.Caption,
                    Font = new Font(Font, FontStyle.Bold),
                    FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleLeft,
                    BackColor = SystemColors.Control,
                    Height = 28,
                };
                header.Click += (s, e) => group.Expanded = !group.Expanded;
                Place(header, ref y);
                if (!group.Expanded) continue;
                foreach (var link in group.ItemLinks.Where(l => l.Item.Visible))
                {
                    if (link.Item is NavBarSeparatorItem)
                    {
                        Place(new Label { Height = 2, BorderStyle = BorderStyle.Fixed3D }, ref y);
                        continue;
                    }
                    var button = new Button
                    {
                        Text = link.Item.Caption,
                        Image = link.Item.SmallImage,
                        Enabled = link.Item.Enabled,
                        FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft,
                        ImageAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText,
                        Padding = new Padding(12, 0, 0, 0),
                        Height = 26,
                    };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, e) => link.Item.OnLinkClicked(link);
                    Place(button, ref y);
                }
            }
            ResumeLayout();
        }

        private void Place(Control control, ref int y)
        {
            control.SetBounds(0, y, ClientSize.Width, control.Height);
            control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(control);
            y += control.Height;
        }
    }
}
