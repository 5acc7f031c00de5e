// Stand-in for DevExpress.XtraEditors: the editors and forms the plug-in calls, built on WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    /// <summary>Base of the editors: a control that holds an edit value and its repository settings.</summary>
    public class BaseEdit : Control
    {
        private object editValue;
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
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
        }
    }

    public class TextEdit : BaseEdit
    {
        private readonly TextBoxMaskBox maskBox = new TextBoxMaskBox { BorderStyle = BorderStyle.FixedSingle, Dock = DockStyle.Fill };
        private readonly RepositoryItemTextEdit properties;

        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
            Controls.Add(maskBox);
            maskBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                base.EditValue = maskBox.Text;
            };
        }

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        public TextBoxMaskBox MaskBox
        {
            get { return maskBox; }
        }

        public override string Text
        {
            get { return maskBox.Text; }
            set { maskBox.Text = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                maskBox.Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value);
                base.EditValue = value;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            MaskBox.Multiline = true;
            MaskBox.WordWrap = Properties.WordWrap;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }
}
