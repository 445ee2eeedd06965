// Stand-in for DevExpress (DevExpress.XtraEditors and its Controls, Repository and Mask namespaces):
// forms, message box, labels, buttons, group boxes and editors as the WinForms controls that do their
// job. NuGet serves no DevExpress package; this is written from the project's callers only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += () => { Text = Properties.Caption; Properties.Appearance.ApplyTo(this); };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }

    /// <summary>A TextBox. EditValue holds any object and shows its text; typing makes it the text.</summary>
    public class TextEdit : TextBox
    {
        private object _editValue;
        private bool _settingText;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            properties.Changed += ApplyProperties;
        }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get => _editValue;
            set
            {
                _editValue = value;
                _settingText = true;
                Text = value?.ToString() ?? "";
                _settingText = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_settingText) _editValue = Text;
            base.OnTextChanged(e);
        }

        internal virtual void ApplyProperties()
        {
            // A zero MaxLength becomes the TextBox default of 32767 characters here, whereas
            // DevExpress treats zero as no limit.
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            Properties.Appearance.ApplyTo(this);
        }
    }

    /// <summary>A TextBox with its EditorButtons docked at the right; a click raises ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private bool _readOnly;

        public ButtonEdit() : base(new RepositoryItemButtonEdit()) { }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick
        {
            add => Properties.ButtonClick += value;
            remove => Properties.ButtonClick -= value;
        }

        /// <summary>Read-only also disables the buttons.</summary>
        public new bool ReadOnly
        {
            get => _readOnly;
            set { _readOnly = value; ApplyProperties(); }
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var textLocked = Properties.TextEditStyle != TextEditStyles.Standard;
            base.ReadOnly = _readOnly || textLocked;
            if (textLocked && !_readOnly) BackColor = SystemColors.Window; else ResetBackColor();

            SuspendLayout();
            for (int i = Controls.Count - 1; i >= 0; i--)
                if (Controls[i] is EditorButtonControl) Controls[i].Dispose();
            // Docked right in order: the last one added stands outermost, as the last button.
            foreach (var editorButton in Properties.Buttons)
            {
                var button = new EditorButtonControl
                {
                    Caption = editorButton.Image != null ? "" : editorButton.DisplayText,
                    Image = editorButton.Image,
                    Dock = DockStyle.Right,
                    Width = 20,
                    TabStop = false,
                    Cursor = Cursors.Default,
                    Enabled = editorButton.Enabled && !_readOnly,
                    Visible = editorButton.Visible,
                };
                // ButtonPressed and ButtonClick both fire on the click in this stub; DevExpress
                // raises ButtonPressed when the button is pressed and ButtonClick after it is
                // released.
                button.Click += (s, e) => Properties.RaiseButton(this, editorButton);
                Controls.Add(button);
            }
            ResumeLayout();
        }
    }

    /// <summary>Draws its caption itself: a small Button under Mono leaves its text out.</summary>
    internal class EditorButtonControl : Button
    {
        public string Caption { get; set; }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            TextRenderer.DrawText(pevent.Graphics, Caption, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }
    }

    /// <summary>A drop-down list ComboBox whose Properties.Items are its items.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private bool _readOnly;

        public ComboBoxEdit()
        {
            // Always a drop-down list, so no text can be typed whatever Properties.TextEditStyle
            // says, unlike DevExpress, whose default style lets the user type.
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Items.Backing = Items;
            Properties.Changed += () => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        /// <summary>An index outside the items clears the selection instead of throwing.</summary>
        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set => base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1;
        }

        public bool ReadOnly
        {
            get => _readOnly;
            // Read-only disables the control here, so it greys out and takes no focus; a read-only
            // DevExpress editor stays enabled and focusable.
            set { _readOnly = value; Enabled = !value; }
        }
    }

    /// <summary>A NumericUpDown without practical limits; EditValue is its decimal Value.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            // Values are held within plus or minus 10^15 here, where a DevExpress SpinEdit with no
            // MinValue and MaxValue set has no bound.
            Minimum = -1000000000000000m;
            Maximum = 1000000000000000m;
            DecimalPlaces = 2;
            Properties.Changed += () =>
            {
                DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
                Properties.Appearance.ApplyTo(this);
                UpdateEditText();
            };
            UpdateEditText();
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public new decimal Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public object EditValue
        {
            get => Value;
            set => Value = value == null ? 0m : Convert.ToDecimal(value);
        }

        public new bool ReadOnly
        {
            get => base.ReadOnly;
            set { base.ReadOnly = value; InterceptArrowKeys = !value; }
        }

        public override void UpButton() { if (!ReadOnly) base.UpButton(); }
        public override void DownButton() { if (!ReadOnly) base.DownButton(); }

        /// <summary>
        /// Mono leaves ChangingText set when the new text equals the old one, and then drops the
        /// next typed change; cleared here so typed text always reaches Value.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }
    }

    /// <summary>A DateTimePicker; EditValue is a DateTime, or null until one is set or picked.</summary>
    public class DateEdit : DateTimePicker
    {
        private bool _empty = true;
        private bool _readOnly;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            // The format is fixed here and the mask and display format in Properties are not read;
            // DevExpress formats the date by them, by default with the culture's short date.
            CustomFormat = "dd.MM.yyyy HH:mm";
            Properties.Changed += () => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public object EditValue
        {
            get => _empty ? null : (object)Value;
            set
            {
                // A null EditValue only sets the flag here, and the picker still shows a date,
                // whereas DevExpress shows an empty editor.
                _empty = value == null;
                if (value == null) return;
                var date = Convert.ToDateTime(value);
                Value = date < MinDate ? MinDate : date > MaxDate ? MaxDate : date;
            }
        }

        public bool ReadOnly
        {
            get => _readOnly;
            // As in ComboBoxEdit, read-only disables the picker, unlike DevExpress.
            set { _readOnly = value; Enabled = !value; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            _empty = false;
            base.OnValueChanged(eventargs);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // FormCariHesapFisiBasit imports this namespace and uses nothing from it.
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Delete, Combo, Glyph, OK, Close, Plus, Minus, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        private bool _enabled = true;
        private bool _visible = true;

        internal event Action Changed;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// width, isLeft, imageLocation, shortcut, appearance, toolTip and superTip are dropped in
        /// this stub; in DevExpress they size and place the button, bind a key to it and style it.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind)
        {
            Caption = caption;
            _enabled = enabled;
            _visible = visible;
            Image = image;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; set; } = "";
        public Image Image { get; set; }
        public object Tag { get; set; }

        public bool Enabled { get => _enabled; set { _enabled = value; Changed?.Invoke(); } }
        public bool Visible { get => _visible; set { _visible = value; Changed?.Invoke(); } }

        /// <summary>
        /// Predefined kinds are shown as these letters here, where DevExpress draws a glyph for
        /// each kind.
        /// </summary>
        internal string DisplayText =>
            !string.IsNullOrEmpty(Caption) ? Caption
            : Kind == ButtonPredefines.Delete ? "X"
            : Kind == ButtonPredefines.Combo ? "v"
            : "...";
    }

    public class EditorButtonCollection : ItemCollection<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>The items of a combo box: the ComboBox's own list, or a plain list for a grid editor.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        internal IList Backing = new ArrayList();

        public int Count => Backing.Count;
        public object this[int index] => Backing[index];
        public void Add(object item) => Backing.Add(item);
        public void AddRange(ICollection items) { foreach (var item in items) Backing.Add(item); }
        public void Clear() => Backing.Clear();
        public void RemoveAt(int index) => Backing.RemoveAt(index);
        public IEnumerator GetEnumerator() => Backing.GetEnumerator();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings. Those that show (font, length, buttons...) reach the owning control through Changed.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event Action Changed;

        public RepositoryItem() { Appearance.Changed += OnChanged; }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }

        protected void OnChanged() => Changed?.Invoke();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        public string Caption { get => _caption; set { _caption = value; OnChanged(); } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private bool _useSystemPasswordChar;

        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => _useSystemPasswordChar; set { _useSystemPasswordChar = value; OnChanged(); } }
        /// <summary>
        /// Mask and the display and edit formats are only kept; typing is not masked and the text
        /// is not formatted, unlike a DevExpress TextEdit.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Added = button => { button.Changed += OnChanged; OnChanged(); };
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => _textEditStyle; set { _textEditStyle = value; OnChanged(); } }

        public event ButtonPressedEventHandler ButtonPressed;
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButton(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private bool _isFloatValue = true;
        public bool IsFloatValue { get => _isFloatValue; set { _isFloatValue = value; OnChanged(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }
}
