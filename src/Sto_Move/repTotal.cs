/*
 * repZadgai returns the first table of its own DataSet, which the caller fills. repTotal returns
 * the dt the caller assigns, and its subclasses only extend the caption with extra label texts.
 * Labels start with empty text, so an unset label still adds its separating space.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace Sto_Move
{
    /// <summary>
    /// The rows of the first report tab for one warehouse.
    /// </summary>
    public class repZadgai : XtraReport
    {
        public DataSet ds { get; } = new DataSet();
        public XRLabel lbDate = new XRLabel();
        public XRLabel lbWarehouse = new XRLabel();

        public override DataTable CreateDocument()
        {
            DisplayName = "Агуулахын тайлан: " + lbWarehouse.Text + " " + lbDate.Text;
            // Throws IndexOutOfRangeException if ds has no table yet, so it must be filled first.
            return ds.Tables[0];
        }
    }

    /// <summary>
    /// The totals of a report tab for its period.
    /// </summary>
    public class repTotal : XtraReport
    {
        public DataTable dt;
        public XRLabel lbDate = new XRLabel();

        /// <summary>
        /// The caption is built when CreateDocument runs, so label texts must be set before that.
        /// </summary>
        protected virtual string Caption => "Нийт дүн: " + lbDate.Text;

        public override DataTable CreateDocument()
        {
            DisplayName = Caption;
            return dt;
        }
    }

    public class repTotal1 : repTotal
    {
        public XRLabel lbToWarehouse = new XRLabel();
        public XRLabel lbPartner = new XRLabel();

        /// <summary>
        /// Order is base caption, then destination warehouse, then partner; for example, with an
        /// empty partner the caption ends in a trailing space.
        /// </summary>
        protected override string Caption => base.Caption + " " + lbToWarehouse.Text + " " + lbPartner.Text;
    }

    public class repTotal2 : repTotal
    {
    }

    public class repTotal3 : repTotal
    {
        public XRLabel lbToWarehouse = new XRLabel();

        protected override string Caption => base.Caption + " " + lbToWarehouse.Text;
    }
}
