/*
 * Lets the user pick image files and upload them for a record identified by full_id, _date and
 * warehouse_id, keeping the service's result in ai_result. The caller sets those public fields
 * before showing the form. Clicking Select Images first empties a table, then opens a multi-select
 * dialog and joins the chosen paths into strFileNames. It then runs Load_upload through
 * ShowLoading and sets DialogResult. The close button, which is also the CancelButton, sets
 * Cancel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Windows.Forms;
using System.Web;
using System.Net.Http.Headers;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace Sto_Move
{
    public partial class FAI_Img_Import : PluginInterface.FormPlugin
    {
        /// <summary>
        /// Assigned by Load_upload only when the upload succeeds; otherwise it keeps its previous
        /// value.
        /// </summary>
        public IIIOutput ai_result;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_right_top;
        private System.Windows.Forms.Panel panel_bottom_left;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        /// <summary>
        /// warehouse_id, full_id and _date are passed unchanged to UploadAsync, with _date
        /// formatted as four-digit year, month and day joined by dashes.
        /// </summary>
        public int warehouse_id = -1;
        public string full_id = string.Empty;
        public DateTime _date = DateTime.Now;
        /// <summary>
        /// Built by the select handler and read by Load_upload; it is reset on each click.
        /// </summary>
        private string strFileNames = string.Empty;
        public FAI_Img_Import()
        {
            InitializeComponent();
            simpleButton32.Image = (Image)PluginInterface._static.rm.GetObject("icon_close2.png");
            simpleButton2.Image = (Image)PluginInterface._static.rm.GetObject("icon_open.png");
            panel4.BackgroundImage = (Image)PluginInterface._static.rm.GetObject("sf_upload.png");
        }

        private void FAI_Img_Import_Load(object sender, EventArgs e)
        {

        }

        private void FAI_Img_Import_Shown(object sender, EventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Wired to the Select Images button. The table is emptied before anything else, and if
            // that throws, the form ends with Cancel before any dialog opens.
            SqlCommand cmd = new SqlCommand("truncate table dbo.fai_MyPath"
                , Conn);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ed)
            {
                SetOrShowErrMsg(ed.Message);
                DialogResult = DialogResult.Cancel;
                return;
            }
            strFileNames = string.Empty;
            using (OpenFileDialog _openFileDLG = new OpenFileDialog())
            {
                _openFileDLG.Title = "请选择要上传投单确认书的图片";
                _openFileDLG.Filter = "Image Files (*.jpg; *.gif; *.bmp; *.png; *.tiff; *.dib; *.tif; *.wmf; *.emf; *.ico)|*.jpg; *.gif; *.bmp; *.png; *.tiff; *.dib; *.tif; *.wmf; *.emf; *.ico|All files (*.*)|*.*";
                _openFileDLG.FilterIndex = 1;
                _openFileDLG.Multiselect = true;
                _openFileDLG.RestoreDirectory = true;
                if (_openFileDLG.ShowDialog() == DialogResult.OK)
                {
                    // Paths are joined with '|', the separator UploadAsync splits on, and no
                    // leading separator: a.png and b.png give "a.png|b.png".
                    foreach (string _fileName in _openFileDLG.FileNames)
                        strFileNames += (strFileNames == string.Empty ? string.Empty : "|") + _fileName;
                }
            }
            // Cancelling the dialog leaves strFileNames empty, which ends with Cancel and skips
            // the upload.
            if (strFileNames == string.Empty)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            Boolean _isOptionSelected = false;

            // _isOptionSelected is never set true, so OK is always set after ShowLoading returns;
            // callers can tell a failed upload by ai_result.
            ShowLoading(this.Load_upload);
            if (!_isOptionSelected)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Uploads the chosen images for the document and keeps what the service read from them in
        /// ai_result.
        /// </summary>
        void Load_upload()
        {
            // A new token is requested only when the current one fails the check; a failed request
            // shows its message and leaves ai_result unset.
            if (!IsTokenValid(orion_token))
            {
                SetProcessMsg("获取Orion图片验证令牌中...");
                var _token_result = GetOrionSuulgatsToken();
                if (!_token_result.is_succeeded)
                {
                    SetOrShowErrMsg(_token_result.msg);
                    return;
                }
            }
            // .Result blocks until the upload completes; strFileNames carries every selected path
            // in one '|'-joined string.
            Common_Output _upload_result = CloudUploader.UploadAsync(orion_webapi_url, orion_token, full_id, _date.ToString("yyyy-MM-dd"), warehouse_id, strFileNames, string.Empty).Result;
            if (!_upload_result.is_succeeded)
            {
                SetOrShowErrMsg(_upload_result.msg);
                return;
            }
            // data is cast to IIIOutput, the only value this form hands back to its caller.
            ai_result = (IIIOutput)_upload_result.data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel_right_top = new System.Windows.Forms.Panel();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.panel_bottom_left = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.simpleButton32 = new DevExpress.XtraEditors.SimpleButton();
            this.panel_right.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton2.Location = new System.Drawing.Point(277, 116);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(201, 71);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "Select Images";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.Color.LightSeaGreen;
            this.panel_right.Controls.Add(this.panel_right_top);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_right.Location = new System.Drawing.Point(550, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(5, 320);
            this.panel_right.TabIndex = 200;
            // 
            // panel_right_top
            // 
            this.panel_right_top.BackColor = System.Drawing.Color.White;
            this.panel_right_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_right_top.Location = new System.Drawing.Point(0, 0);
            this.panel_right_top.Name = "panel_right_top";
            this.panel_right_top.Size = new System.Drawing.Size(5, 5);
            this.panel_right_top.TabIndex = 202;
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.LightSeaGreen;
            this.panel_bottom.Controls.Add(this.panel_bottom_left);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 315);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(550, 5);
            this.panel_bottom.TabIndex = 201;
            // 
            // panel_bottom_left
            // 
            this.panel_bottom_left.BackColor = System.Drawing.Color.White;
            this.panel_bottom_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_bottom_left.Location = new System.Drawing.Point(0, 0);
            this.panel_bottom_left.Name = "panel_bottom_left";
            this.panel_bottom_left.Size = new System.Drawing.Size(5, 5);
            this.panel_bottom_left.TabIndex = 203;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(255, 90, 90);
            this.panel4.Controls.Add(this.simpleButton32);
            this.panel4.Controls.Add(this.simpleButton2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(550, 315);
            this.panel4.TabIndex = 202;
            // 
            // simpleButton32
            // 
            this.simpleButton32.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton32.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton32.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.simpleButton32.Appearance.Options.UseBackColor = true;
            this.simpleButton32.Appearance.Options.UseFont = true;
            this.simpleButton32.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton32.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton32.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton32.Location = new System.Drawing.Point(520, 6);
            this.simpleButton32.Name = "simpleButton32";
            this.simpleButton32.Size = new System.Drawing.Size(25, 25);
            this.simpleButton32.TabIndex = 3;
            // 
            // FAI_Img_Import
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton32;
            this.ClientSize = new System.Drawing.Size(555, 320);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_right);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "FAI_Img_Import";
            this.ShowIcon = false;
            this.Text = "Image Import";
            this.Load += new System.EventHandler(this.FAI_Img_Import_Load);
            this.Shown += new System.EventHandler(this.FAI_Img_Import_Shown);
            this.panel_right.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
