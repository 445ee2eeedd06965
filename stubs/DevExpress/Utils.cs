// Stand-in for DevExpress (DevExpress.Utils, DevExpress.Skins, DevExpress.LookAndFeel): appearance,
// format and option types the designer files set, and the skin list of FormTheme. NuGet serves no
// DevExpress package; this is written from the project's callers only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Font and back colour reach the owning control; the rest is kept only.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _backColor;

        internal event Action Changed;

        public Font Font { get => _font; set { _font = value; Changed?.Invoke(); } }
        public Color BackColor { get => _backColor; set { _backColor = value; Changed?.Invoke(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal void ApplyTo(Control control)
        {
            if (_font != null) control.Font = _font;
            if (!_backColor.IsEmpty) control.BackColor = _backColor;
        }

        internal void Bind(Control control) => Changed += () => ApplyTo(control);
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>Designer collections: AddRange, and a hook that tells the owner of each new item.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal Action<T> Added;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
        }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }

    /// <summary>Only the theme name the program falls back to; WinForms draws one look.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public IReadOnlyList<SkinContainer> Skins { get; } = new[] { new SkinContainer("DevExpress Style") };
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Keeps the chosen skin name; nothing is repainted.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; } = "DevExpress Style";
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}
