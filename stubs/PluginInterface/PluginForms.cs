// Stand-in for the host's PluginForms dialogs the plug-in opens: plain forms with the fields it sets and reads.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace PluginForms
{
    /// <summary>Lays out labelled fields one under another, with OK and Cancel buttons.</summary>
    internal static class DialogLayout
    {
        public static void Build(Form form, params (string caption, Control field)[] fields)
        {
            form.StartPosition = FormStartPosition.CenterParent;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            int y = 12;
            foreach (var (caption, field) in fields)
            {
                form.Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
                field.Location = new Point(130, y);
                field.Width = 220;
                form.Controls.Add(field);
                y += 28;
            }
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, y + 8) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, y + 8) };
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.ClientSize = new Size(365, y + 44);
        }
    }

    public class FCreateProduct : FormPlugin
    {
        public int warehouse_id;
        public TextEdit tbName = new TextEdit();
        public TextEdit tbBarCode = new TextEdit();
        public TextEdit tbGroupNum = new TextEdit();
        public TextEdit tbPriceAvdag = new TextEdit();
        public TextEdit tbSeriesNumber = new TextEdit();
        public LabelControl lbPriceAvdag = new LabelControl();
        public LabelControl lbSeriesNumber = new LabelControl();
        public LabelControl lbDateEnd = new LabelControl();
        public DateEdit deDateEnd = new DateEdit();
        public LookUpEdit lueCateg = new LookUpEdit();

        public FCreateProduct()
        {
            DialogLayout.Build(this, ("Name", tbName), ("Barcode", tbBarCode), ("Group", tbGroupNum), ("Category", lueCateg),
                ("Price", tbPriceAvdag), ("Series", tbSeriesNumber), ("Expiry", deDateEnd));
        }
    }

    public class FD1 : Form
    {
        public int answer_is;

        public FD1()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 60);
            var add = new Button { Text = "Add barcode", Location = new Point(12, 16), Width = 130 };
            var create = new Button { Text = "Create product", Location = new Point(156, 16), Width = 130 };
            add.Click += (s, e) => { answer_is = 1; DialogResult = DialogResult.OK; };
            create.Click += (s, e) => { answer_is = 2; DialogResult = DialogResult.OK; };
            Controls.Add(add);
            Controls.Add(create);
        }
    }

    public class FQtyCalc : Form
    {
        public CalcEdit tbWeightPure = new CalcEdit();

        public FQtyCalc()
        {
            DialogLayout.Build(this, ("Weight", tbWeightPure));
        }
    }

    public class FAddBarcode : FormPlugin
    {
        public TextEdit tbBarcode = new TextEdit();
        public LookUpEdit lueProductCode = new LookUpEdit();
        public LookUpEdit lueProductName = new LookUpEdit();

        public FAddBarcode()
        {
            DialogLayout.Build(this, ("Barcode", tbBarcode), ("Code", lueProductCode), ("Name", lueProductName));
        }
    }
}
