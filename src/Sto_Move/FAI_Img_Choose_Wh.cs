/*
 * Dialog for choosing a receiving warehouse. When shown, it points the bteToWH picker at the
 * warehouses linked to the current user and preselects one. Submit copies the picker's choice into
 * warehouse_id and closes with OK.
 */
using PluginInterface;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sto_Move
{
    public partial class FAI_Img_Choose_Wh : FormPlugin
    {
        public FAI_Img_Choose_Wh()
        {
            this.InitializeComponent();
            this.btnBack.Image = (Image)PluginInterface._static.rm.GetObject("btnBack.Image");
        }

        /// <summary>
        /// Subscribed to the picker's _topmost event in the Shown handler, so the picker can turn
        /// off this form's always-on-top state.
        /// </summary>
        private void ClearTopMost()
        {
            base.TopMost = false;
        }

        private void FAI_Img_Choose_Wh_Load(object sender, EventArgs e)
        {
        }

        private void FAI_Img_Choose_Wh_Shown(object sender, EventArgs e)
        {
            this.bteToWH._moduleName = "WH";
            this.bteToWH._sSQL = "SELECT id,name FROM dbo.stock_warehouse WHERE id in (SELECT location_id FROM dbo.user_access_2_wh WHERE user_id= " + FormPlugin.UserID.ToString() + ") ORDER BY name";
            this.bteToWH._sViewValue = "id,name";
            this.bteToWH._topmost += new _btnEdit.topmost(this.ClearTopMost);
            // A caller-supplied id wins and skips the default lookup; for example, warehouse_id 7
            // preselects 7 without checking the list.
            if (this.warehouse_id > 0)
            {
                this.bteToWH._choosed_id = this.warehouse_id;
                return;
            }
            // Preselects the default only when the filter finds it in the picker's first data
            // table; otherwise _choosed_id is left unchanged.
            if (this.bteToWH.ds.Tables[0].Select(LocalStrings.cn(-1795568569) + FormPlugin.DefaultSettings.active_warehouse_id.ToString()).Length != 0)
            {
                this.bteToWH._choosed_id = FormPlugin.DefaultSettings.active_warehouse_id;
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Negative means nothing is chosen; the dialog stays open and warehouse_id keeps its
            // value.
            if (this.bteToWH._choosed_id < 0)
            {
                FormPlugin.SetOrShowErrMsg("请选择目标仓库。");
            }
            else
            {
                this.warehouse_id = this.bteToWH._choosed_id;
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// -1 means none; a caller may set it before showing to preselect, and should read it only
        /// after an OK result.
        /// </summary>
        public int warehouse_id = -1;
    }
}
