using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PluginInterface;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sto_Move
{
    public partial class FAI_Img_Choose_Wh : FormPlugin
    {
        protected override void Dispose(bool disposing)
        {
            if (!disposing || this.components == null)
            {
                base.Dispose(disposing);
            }
            else
            {
                this.components.Dispose();
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.btnSubmit = new SimpleButton();
            this.bteToWH = new _btnEdit();
            this.labelControl1 = new LabelControl();
            this.panel5 = new Panel();
            this.panel6 = new Panel();
            this.panel7 = new Panel();
            this.panel8 = new Panel();
            this.panel10 = new Panel();
            this.btnBack = new SimpleButton();
            ((ISupportInitialize)this.bteToWH.Properties).BeginInit();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            base.SuspendLayout();
            this.btnSubmit.Appearance.BackColor = Color.White;
            this.btnSubmit.Appearance.Font = new Font("Tahoma", 10f);
            this.btnSubmit.Appearance.Options.UseBackColor = true;
            this.btnSubmit.Appearance.Options.UseFont = true;
            this.btnSubmit.ButtonStyle = BorderStyles.Simple;
            this.btnSubmit.Location = new Point(180, 152);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(118, 35);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "确定(&Y)";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            this.bteToWH._choosed_id = -1;
            this.bteToWH._moduleName = "";
            this.bteToWH._sSQL = "";
            this.bteToWH._sViewValue = "";
            this.bteToWH._user_id = -1;
            this.bteToWH.IsForBarcode = false;
            this.bteToWH.Location = new Point(113, 84);
            this.bteToWH.Name = "bteToWH";
            this.bteToWH.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.bteToWH.Properties.Appearance.Options.UseFont = true;
            this.bteToWH.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Minus), new EditorButton(), new EditorButton(ButtonPredefines.Combo) });
            this.bteToWH.Properties.NullText = "";
            this.bteToWH.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.bteToWH.Properties.ShowHeader = false;
            this.bteToWH.Size = new Size(239, 26);
            this.bteToWH.TabIndex = 31;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 12f);
            this.labelControl1.Location = new Point(113, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(174, 19);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "确认收货仓库";
            this.panel5.BackColor = Color.LightSeaGreen;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = DockStyle.Right;
            this.panel5.Location = new Point(469, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(5, 211);
            this.panel5.TabIndex = 201;
            this.panel6.BackColor = Color.White;
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(5, 5);
            this.panel6.TabIndex = 202;
            this.panel7.BackColor = Color.LightSeaGreen;
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = DockStyle.Bottom;
            this.panel7.Location = new Point(0, 206);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(469, 5);
            this.panel7.TabIndex = 202;
            this.panel8.BackColor = Color.White;
            this.panel8.Dock = DockStyle.Left;
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(5, 5);
            this.panel8.TabIndex = 203;
            this.panel10.BackColor = Color.FromArgb(192, 255, 255);
            this.panel10.Controls.Add(this.btnBack);
            this.panel10.Controls.Add(this.labelControl1);
            this.panel10.Controls.Add(this.bteToWH);
            this.panel10.Controls.Add(this.btnSubmit);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Location = new Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(469, 206);
            this.panel10.TabIndex = 203;
            this.btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBack.Appearance.BackColor = Color.White;
            this.btnBack.Appearance.Font = new Font("Tahoma", 10f);
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.ButtonStyle = BorderStyles.Simple;
            this.btnBack.DialogResult = DialogResult.Cancel;
            this.btnBack.ImageLocation = ImageLocation.MiddleCenter;
            this.btnBack.Location = new Point(437, 7);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(25, 25);
            this.btnBack.TabIndex = 33;
            base.AcceptButton = this.btnSubmit;
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnBack;
            base.ClientSize = new Size(474, 211);
            base.Controls.Add(this.panel10);
            base.Controls.Add(this.panel7);
            base.Controls.Add(this.panel5);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.Name = "FAI_Img_Choose_Wh";
            base.ShowIcon = false;
            this.Text = "选择收货仓库";
            this.Load += new EventHandler(this.FAI_Img_Choose_Wh_Load);
            base.Shown += new EventHandler(this.FAI_Img_Choose_Wh_Shown);
            ((ISupportInitialize)this.bteToWH.Properties).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            base.ResumeLayout(false);
        }

        private SimpleButton btnSubmit;

        private IContainer components;

        public _btnEdit bteToWH;

        private LabelControl labelControl1;

        private SimpleButton btnBack;

        private Panel panel5;

        private Panel panel6;

        private Panel panel7;

        private Panel panel8;

        private Panel panel10;
    }
}
