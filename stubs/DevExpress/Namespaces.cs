// Stand-in: tabs, reports and the namespaces the plug-in imports; each needs a type to exist.
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : Panel
    {
        internal TabPage Page { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (Page != null) Page.Text = value;
            }
        }
    }

    public class XtraTabPageCollection : CollectionBase
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public XtraTabPage this[int index] => (XtraTabPage)List[index];

        public void Add(XtraTabPage page)
        {
            List.Add(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var p in pages) Add(p);
        }

        /// <summary>
        /// Only insertion reaches the inner tab control, so removing or clearing pages here leaves
        /// their tabs shown; in DevExpress, removing a page from TabPages removes its tab.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            owner.AddPage((XtraTabPage)value);
        }
    }


    /// <summary>A tab control whose pages are panels shown inside WinForms tab pages.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(tabs);
        }

        public XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return tabs.SelectedIndex < 0 ? null : TabPages[tabs.SelectedIndex]; }
            set
            {
                int index = TabPages.Cast<XtraTabPage>().ToList().IndexOf(value);
                if (index >= 0) tabs.SelectedIndex = index;
            }
        }

        internal void AddPage(XtraTabPage page)
        {
            var tabPage = new TabPage(page.Text);
            page.Page = tabPage;
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            tabs.TabPages.Add(tabPage);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
    }
}

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink : Component
    {
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: the host's print preview shows its name and the rows its CreateDocument gives.</summary>
    public class XtraReport : Component
    {
        public string DisplayName { get; set; } = string.Empty;
        public object DataSource { get; set; }
        public string DataMember { get; set; } = string.Empty;

        /// <summary>Loads the report's data; the rows it shows.</summary>
        public virtual System.Data.DataTable CreateDocument()
        {
            var set = DataSource as System.Data.DataSet;
            return DataSource as System.Data.DataTable ?? (set == null ? null : set.Tables.Contains(DataMember) ? set.Tables[DataMember] : set.Tables.Cast<System.Data.DataTable>().FirstOrDefault());
        }
    }

    /// <summary>A text label of a report.</summary>
    public class XRLabel
    {
        public string Text { get; set; } = string.Empty;
    }
}
