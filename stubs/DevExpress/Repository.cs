// Stand-in for DevExpress.XtraEditors.Repository: the settings objects behind the editors.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>The editor these settings belong to; null for an in-place (grid or bar) editor.</summary>
        public Control OwnerEdit { get; internal set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public virtual string GetDisplayText(object editValue)
        {
            return editValue == null || editValue is DBNull ? string.Empty : Convert.ToString(editValue);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;
        private bool wordWrap = true;

        private TextBox Box
        {
            get { return (OwnerEdit as TextEdit)?.MaskBox; }
        }

        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set
            {
                scrollBars = value;
                if (Box != null) Box.ScrollBars = value;
            }
        }

        public bool WordWrap
        {
            get { return wordWrap; }
            set
            {
                wordWrap = value;
                if (Box != null) Box.WordWrap = value;
            }
        }
    }
}
