/*
 * Recomputes the read-only total as amount in currency times rate whenever either editable field
 * changes. The caller reads the public editors after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Sto_Move
{
   /// <summary>
   /// Price in a currency: the amount in the currency times the rate gives the total in tugrik.
   /// </summary>
   public class FPriceByCurr : XtraForm
   {
      public CalcEdit tbRate;
      public CalcEdit tbCurr;
      public CalcEdit tbTotal;
      private LabelControl lbRate;
      private LabelControl lbCurr;
      private LabelControl lbTotal;
      private SimpleButton btOK;
      private SimpleButton btCancel;

      public FPriceByCurr()
      {
         InitializeComponent();
      }

      private void Amount_EditValueChanged(object sender, EventArgs e)
      {
         // Example: 100 in currency at a rate of 3450 gives a total of 345000.
         tbTotal.Value = tbCurr.Value * tbRate.Value;
      }

      private void InitializeComponent()
      {
         this.tbRate = new CalcEdit();
         this.tbCurr = new CalcEdit();
         this.tbTotal = new CalcEdit();
         this.lbRate = new LabelControl();
         this.lbCurr = new LabelControl();
         this.lbTotal = new LabelControl();
         this.btOK = new SimpleButton();
         this.btCancel = new SimpleButton();
         this.SuspendLayout();
         this.lbCurr.Location = new Point(12, 15);
         this.lbCurr.Size = new Size(100, 16);
         this.lbCurr.Text = "Валютаар:";
         this.tbCurr.Location = new Point(120, 12);
         this.tbCurr.Size = new Size(150, 20);
         this.tbCurr.TabIndex = 0;
         this.tbCurr.EditValueChanged += new EventHandler(this.Amount_EditValueChanged);
         this.lbRate.Location = new Point(12, 41);
         this.lbRate.Size = new Size(100, 16);
         this.lbRate.Text = "Ханш:";
         this.tbRate.Location = new Point(120, 38);
         this.tbRate.Size = new Size(150, 20);
         this.tbRate.TabIndex = 1;
         this.tbRate.EditValueChanged += new EventHandler(this.Amount_EditValueChanged);
         this.lbTotal.Location = new Point(12, 67);
         this.lbTotal.Size = new Size(100, 16);
         this.lbTotal.Text = "Дүн:";
         this.tbTotal.Location = new Point(120, 64);
         this.tbTotal.Size = new Size(150, 20);
         this.tbTotal.Properties.ReadOnly = true;
         this.tbTotal.TabStop = false;
         this.btOK.DialogResult = DialogResult.OK;
         this.btOK.Location = new Point(114, 96);
         this.btOK.Size = new Size(75, 25);
         this.btOK.TabIndex = 2;
         this.btOK.Text = "Хадгалах";
         this.btCancel.DialogResult = DialogResult.Cancel;
         this.btCancel.Location = new Point(195, 96);
         this.btCancel.Size = new Size(75, 25);
         this.btCancel.TabIndex = 3;
         this.btCancel.Text = "Болих";
         this.AcceptButton = this.btOK;
         this.CancelButton = this.btCancel;
         this.ClientSize = new Size(284, 133);
         this.Controls.AddRange(new Control[] { this.lbCurr, this.tbCurr, this.lbRate, this.tbRate, this.lbTotal, this.tbTotal, this.btOK, this.btCancel });
         this.FormBorderStyle = FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = "Валютын үнэ";
         this.ResumeLayout(false);
      }
   }
}
