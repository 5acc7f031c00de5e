// Stand-in for DevExpress.XtraEditors: the editors, buttons, labels, panels and forms the plug-in calls, built on WinForms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum DropDownArrowStyle { Default, Show, Hide, SplitArrow }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum PopupFilterMode { Default, StartsWith, Contains }

    public class XtraForm : Form
    {
        /// <summary>
        /// Only stored: this stub's form does not take its colors or font from it, while DevExpress
        /// paints an XtraForm with its Appearance.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BaseControl : Control
    {
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText;

        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                toolTip.SetToolTip(this, value);
            }
        }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected Color PaintBackColor => Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty ? Appearance.BackColor : BackColor;

        protected Font PaintFont => Appearance.Options.UseFont && Appearance.Font != null ? Appearance.Font : Font;
    }

    public class LabelControl : BaseStyleControl
    {
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            TabStop = false;
        }

        /// <summary>
        /// Only stored: the label keeps the size it is given, while a DevExpress LabelControl in
        /// the default mode sizes itself to its text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var color = Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, PaintFont, ClientRectangle, color,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }
    }

    public class BaseButton : BaseStyleControl, IButtonControl
    {
        private Image image;
        private bool pressed;

        public BaseButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        public BorderStyles ButtonStyle { get; set; }
        public DialogResult DialogResult { get; set; }
        public ImageLocation ImageLocation { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Invalidate();
            }
        }

        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) PerformClick();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        /// <summary>
        /// This stub draws the button as a system push button, so Appearance.BackColor and
        /// ButtonStyle have no effect, unlike in DevExpress.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var state = !Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled
                : pressed ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed
                : System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Focused, state);
            var textArea = ClientRectangle;
            if (image != null)
            {
                int size = Math.Min(Math.Min(image.Width, image.Height), Height - 6);
                int left = string.IsNullOrEmpty(Text) ? (Width - size) / 2 : 4;
                e.Graphics.DrawImage(image, new Rectangle(left, (Height - size) / 2, size, size));
                if (!string.IsNullOrEmpty(Text)) textArea = new Rectangle(left + size + 2, 0, Width - left - size - 2, Height);
            }
            TextRenderer.DrawText(e.Graphics, Text, PaintFont, textArea, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class SimpleButton : BaseButton
    {
    }

    /// <summary>A button whose click opens its drop-down menu.</summary>
    public class DropDownButton : SimpleButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }

        /// <summary>
        /// In this stub, any click on the button opens the popup, whatever DropDownArrowStyle is.
        /// In DevExpress, unless the button acts as a drop-down, a click on the main part only
        /// raises Click and the arrow opens the menu.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (DropDownControl as XtraBars.PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class PanelControl : BaseStyleControl, ISupportInitialize
    {
        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// This stub does not paint Appearance.BackColor, unlike DevExpress, and every border style
        /// other than NoBorder gives the same thin line.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A panel with its caption on top.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            Padding = new Padding(2, 20, 2, 2);
        }

        public override Rectangle DisplayRectangle => new Rectangle(2, 20, Math.Max(0, Width - 4), Math.Max(0, Height - 22));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, 1, 1, Width - 2, 18);
            TextRenderer.DrawText(e.Graphics, Text, PaintFont, new Rectangle(4, 1, Width - 8, 18), ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    public class SplitterControl : Splitter
    {
    }

    /// <summary>Base of the editors: a control that holds an edit value and its repository settings.</summary>
    public class BaseEdit : BaseControl
    {
        private object editValue;
        private readonly RepositoryItem properties;

        public BaseEdit() : this(new RepositoryItem())
        {
        }

        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object MenuManager { get; set; }

        protected RepositoryItem BaseProperties => properties;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                if (EditValueChanging != null)
                {
                    var e = new ChangingEventArgs(editValue, value);
                    EditValueChanging(this, e);
                    if (e.Cancel)
                    {
                        ShowEditValue();
                        return;
                    }
                    value = e.NewValue;
                }
                editValue = value;
                ShowEditValue();
                OnEditValueChanged();
            }
        }

        /// <summary>Shows the edit value in the control.</summary>
        protected virtual void ShowEditValue()
        {
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The text box inside a text editor.</summary>
    public class TextBoxMaskBox : TextBox
    {
        public string MaskBoxText
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public class TextEdit : BaseEdit
    {
        private readonly TextBoxMaskBox maskBox = new TextBoxMaskBox { BorderStyle = BorderStyle.FixedSingle, Dock = DockStyle.Fill };
        private bool showing, typing;

        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            Controls.Add(maskBox);
            Height = 20;
            maskBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                if (showing) return;
                typing = true;
                base.EditValue = ParseText(maskBox.Text);
                typing = false;
            };
            maskBox.KeyDown += (s, e) => OnKeyDown(e);
            maskBox.KeyUp += (s, e) => OnKeyUp(e);
            maskBox.KeyPress += (s, e) => OnKeyPress(e);
            maskBox.Leave += (s, e) => ShowEditValue();
        }

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)BaseProperties;

        public TextBoxMaskBox MaskBox => maskBox;

        public override string Text
        {
            get { return maskBox.Text; }
            set { maskBox.Text = value ?? string.Empty; }
        }

        public void SelectAll()
        {
            maskBox.SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            maskBox.Focus();
        }

        /// <summary>The edit value the typed text stands for.</summary>
        protected virtual object ParseText(string text)
        {
            return text;
        }

        protected override void ShowEditValue()
        {
            maskBox.ReadOnly = Properties.ReadOnly;
            if (typing) return;
            string text = FormatEditValue(EditValue);
            if (maskBox.Text == text) return;
            showing = true;
            maskBox.Text = text;
            showing = false;
        }

        protected virtual string FormatEditValue(object value)
        {
            return Properties.GetDisplayText(value);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            MaskBox.Multiline = true;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.ScrollBars = Properties.ScrollBars;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A text editor with buttons on its right side; a click on one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit() : this(new RepositoryItemButtonEdit())
        {
        }

        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            Controls.Add(buttonPanel);
            properties.Buttons.Changed += (s, e) => BuildButtons();
        }

        /// <summary>The button the editor shows when its settings give none.</summary>
        protected virtual ButtonPredefines? DefaultButton => null;

        /// <summary>
        /// In this stub a plain ButtonEdit gets no button, because its DefaultButton is null. A
        /// DevExpress ButtonEdit shows one ellipsis button by default.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (Properties.Buttons.Count == 0 && DefaultButton.HasValue) Properties.Buttons.Add(new EditorButton(DefaultButton.Value));
            base.OnCreateControl();
        }

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        private void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var button = new Button { Text = b.DisplayText, Width = 22, Height = Height, Margin = Padding.Empty, FlatStyle = FlatStyle.System, TabStop = false, Enabled = b.Enabled };
                var editorButton = b;
                button.Click += (s, e) => OnButtonClick(editorButton);
                buttonPanel.Controls.Add(button);
            }
        }

        protected virtual void OnButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected PopupBaseEdit(RepositoryItemPopupBase properties) : base(properties)
        {
        }

        public bool IsPopupOpen { get; protected set; }
    }

    public class PopupBaseAutoSearchEdit : PopupBaseEdit
    {
        protected PopupBaseAutoSearchEdit(RepositoryItemPopupBase properties) : base(properties)
        {
        }
    }

    /// <summary>A numeric editor; Value is the decimal the text stands for.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// No calculator pops up in this stub and the editor only takes typed numbers. A DevExpress
        /// CalcEdit opens a calculator from its drop-down button.
        /// </summary>
        public CalcEdit() : base(new RepositoryItemCalcEdit())
        {
            EditValue = 0m;
        }

        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        protected override object ParseText(string text)
        {
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var v)
                || decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : 0m;
        }

        protected override string FormatEditValue(object value)
        {
            return MaskBox.Focused ? Convert.ToString(value) : base.FormatEditValue(value);
        }
    }

    /// <summary>A date editor: text in its display format, and a calendar from its drop-down button.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit())
        {
        }

        protected override ButtonPredefines? DefaultButton => ButtonPredefines.Combo;

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            string format = Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format) && DateTime.TryParseExact(text, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out var exact)) return exact;
            return DateTime.TryParse(text, out var d) ? d : EditValue;
        }

        protected override string FormatEditValue(object value)
        {
            if (value is DateTime d)
                return d.ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "yyyy/MM/dd" : Properties.DisplayFormat.FormatString);
            return base.FormatEditValue(value);
        }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Kind != ButtonPredefines.Combo || Properties.ReadOnly) return;
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime current) calendar.SetDate(current);
            var host = new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty };
            var dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            calendar.DateSelected += (s, e) =>
            {
                var time = EditValue is DateTime t ? t.TimeOfDay : TimeSpan.Zero;
                EditValue = e.Start.Date + time;
                dropDown.Close();
            };
            dropDown.Closed += (s, e) => IsPopupOpen = false;
            IsPopupOpen = true;
            dropDown.Show(this, new Point(0, Height));
        }
    }

    public class LookUpEditBase : PopupBaseAutoSearchEdit
    {
        protected LookUpEditBase(RepositoryItemLookUpEditBase properties) : base(properties)
        {
        }

        public event ProcessNewValueEventHandler ProcessNewValue;
    }

    /// <summary>
    /// A lookup: its edit value is a row's ValueMember, its text the row's DisplayMember, and its drop-down lists the rows
    /// of Properties.DataSource.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(new RepositoryItemLookUpEdit())
        {
        }

        protected override ButtonPredefines? DefaultButton => ButtonPredefines.Combo;

        protected LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties)
        {
            // Typing never changes the value here, because the box is read-only and ParseText
            // returns the current EditValue. A DevExpress lookup can search its rows as the user
            // types.
            MaskBox.ReadOnly = true;
            MaskBox.Click += (s, e) => { if (Properties.ShowDropDown != ShowDropDown.Never) ShowPopup(); };
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        /// <summary>The value of a column of the chosen row.</summary>
        public object GetColumnValue(string fieldName)
        {
            var row = Properties.FindRow(EditValue);
            return row == null || !row.Table.Columns.Contains(fieldName) ? null : row[fieldName];
        }

        protected override object ParseText(string text)
        {
            return EditValue;
        }

        protected override void ShowEditValue()
        {
            base.ShowEditValue();
            MaskBox.ReadOnly = true;
        }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Kind == ButtonPredefines.Combo) ShowPopup();
        }

        /// <summary>
        /// In this stub the popup is a context menu of display texts, with a check on the current
        /// value. DevExpress shows a grid of the lookup's columns instead.
        /// </summary>
        public void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            var menu = new ContextMenuStrip();
            foreach (var row in Properties.Rows())
            {
                var value = row[Properties.ValueMember];
                var item = new ToolStripMenuItem(Convert.ToString(row[Properties.DisplayMember])) { Checked = Equals(value, EditValue) };
                item.Click += (s, e) => EditValue = value;
                menu.Items.Add(item);
            }
            menu.Closed += (s, e) => IsPopupOpen = false;
            IsPopupOpen = true;
            menu.Show(this, new Point(0, Height));
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            Controls.Add(box);
            Height = 19;
            box.CheckedChanged += (s, e) => Checked = box.Checked;
            Properties.CaptionChanged += (s, e) => box.Text = Properties.Caption;
            base.EditValue = false;
        }

        public event EventHandler CheckedChanged;

        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)BaseProperties;

        public bool Checked
        {
            get { return EditValue is bool b && b; }
            set { EditValue = value; }
        }

        protected override void ShowEditValue()
        {
            box.Checked = Checked;
            box.Enabled = !Properties.ReadOnly;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
