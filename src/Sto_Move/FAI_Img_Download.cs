/*
 * Shows a borderless window that downloads one or more images by name, stacks them vertically in a
 * scrolling panel and fills a read-only text box from a database lookup. Callers set
 * _ai_invoice_img_name before showing the form. On Shown, Load_download runs through ShowLoading
 * and fetches each ';'-separated name into _images, and then one zoomed PictureBox per image is
 * added to panel3. Two buttons sharing one spot toggle between maximized and normal size, with
 * only one of them visible at a time, and resize every box to the panel's height. On close, the
 * boxes and the downloaded images are disposed and the list is emptied.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Data;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Windows.Forms;
using System.Web;
using System.Net.Http.Headers;
using DevExpress.XtraEditors;
namespace Sto_Move
{
    public class FAI_Img_Download : PluginInterface.FormPlugin
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.Panel panel_right_top;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_bottom_left;
        private System.Windows.Forms.Panel panel_main;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        private DevExpress.XtraEditors.MemoEdit textBox303;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton bt_aii_st_resize;
        /// <summary>
        /// Owns the decoded bitmaps; the PictureBoxes made in the Shown handler display them, and
        /// they are disposed only in the FormClosed handler.
        /// </summary>
        private readonly List<Image> _images = new List<Image>(); 
        /// <summary>
        /// One or more names separated by ';'. Load_download splits it for downloading and also
        /// uses the whole, unsplit string as the query parameter.
        /// </summary>
        public string _ai_invoice_img_name = string.Empty;   
        public FAI_Img_Download()
        {            
            InitializeComponent();
            simpleButton32.Image = (Image)PluginInterface._static.rm.GetObject("icon_close2.png");
            simpleButton3.Image = (Image)PluginInterface._static.rm.GetObject("icon_fullscreen.png");
            bt_aii_st_resize.Image = (Image)PluginInterface._static.rm.GetObject("icon_restore.png");
        }

        private void FAI_Img_Download_Load(object sender, EventArgs e)
        {
            bt_aii_st_resize.Visible = false;
        }
        private void FAI_Img_Download_Shown(object sender, EventArgs e)
        {
            ShowLoading(this.Load_download);
            int _width = Screen.PrimaryScreen.WorkingArea.Width;
            int _height = Screen.PrimaryScreen.WorkingArea.Height;
            // Below 1000 by 700 the designed client area does not fit, so the form is maximized
            // and both size buttons are hidden, leaving no way to toggle.
            if (_width < 1000 || _height < 700)
            {
                this.WindowState = FormWindowState.Maximized;
                this.bt_aii_st_resize.Visible = false;
                this.simpleButton3.Visible = false;
            }
            // Boxes are added from the last image to the first. With Dock = Top the box added last
            // is docked first, so _images[0] ends up at the top.
            for (int i = _images.Count - 1; i >= 0; i--)
            {
                // Each box is as tall as the visible panel, so one image fills the view and
                // AutoScroll reaches the rest.
                int pictureBoxHeight = panel3.Height;
                PictureBox _pictureBox = new PictureBox()
                {
                    Height = pictureBoxHeight,
                    Parent = panel3,
                    Dock = DockStyle.Top
                };
                // num counts the boxes already added; for a panel 630 high, the first three boxes
                // get Top 0, 631 and 1261.
                var num = (_images.Count - i - 1);
                _pictureBox.Top = num * pictureBoxHeight + (num !=0 ? 1: 0);
                _pictureBox.Image = _images[i];
                _pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            }          
        }
        private void FAI_Img_Download_FormClosed(object sender, FormClosedEventArgs e)
        {
            //to free memory, the panel need to clear its pictures
            for (int i = panel3.Controls.Count, j = 0; j < i; j++)
            {
                // Disposing a control removes it from panel3, so index 0 is always the next box;
                // the count is read once because the collection shrinks.
                panel3.Controls[0].Dispose();
            }
            foreach (Image img in _images)
            {
                img.Dispose();
            }
            _images.Clear();
        }
        private void bt_size_max_Click(object sender, EventArgs e)
        {
            // Wired to the fullscreen button; it swaps in the restore button and stretches each
            // box to the panel's new height.
            if (WindowState != FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Maximized;
                this.simpleButton3.Visible = false;
                this.bt_aii_st_resize.Visible = true;
                for (int i = 0; i < this.panel3.Controls.Count; i++)
                {
                    this.panel3.Controls[i].Height = this.panel3.Height;
                }
            }

        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Wired to the restore button, and the reverse of bt_size_max_Click.
            if (this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.simpleButton3.Visible = true;
                    this.bt_aii_st_resize.Visible = false;
                    
                    for (int i = 0; i < this.panel3.Controls.Count; i++)
                    {
                        this.panel3.Controls[i].Height = this.panel3.Height;
                    }
                }
            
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
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel_right_top = new System.Windows.Forms.Panel();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.panel_bottom_left = new System.Windows.Forms.Panel();
            this.panel_main = new System.Windows.Forms.Panel();
            this.bt_aii_st_resize = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox303 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton32 = new DevExpress.XtraEditors.SimpleButton();
            this.panel_right.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox303.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.Color.LightSeaGreen;
            this.panel_right.Controls.Add(this.panel_right_top);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_right.Location = new System.Drawing.Point(995, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(5, 700);
            this.panel_right.TabIndex = 201;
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
            this.panel_bottom.Location = new System.Drawing.Point(0, 695);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(995, 5);
            this.panel_bottom.TabIndex = 202;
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
            // panel_main
            // 
            this.panel_main.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.panel_main.Controls.Add(this.bt_aii_st_resize);
            this.panel_main.Controls.Add(this.simpleButton3);
            this.panel_main.Controls.Add(this.panel3);
            this.panel_main.Controls.Add(this.textBox303);
            this.panel_main.Controls.Add(this.simpleButton32);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 0);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(995, 695);
            this.panel_main.TabIndex = 203;
            // 
            // bt_aii_st_resize
            // 
            this.bt_aii_st_resize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bt_aii_st_resize.Appearance.BackColor = System.Drawing.Color.White;
            this.bt_aii_st_resize.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bt_aii_st_resize.Appearance.Options.UseBackColor = true;
            this.bt_aii_st_resize.Appearance.Options.UseFont = true;
            this.bt_aii_st_resize.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bt_aii_st_resize.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bt_aii_st_resize.Location = new System.Drawing.Point(934, 7);
            this.bt_aii_st_resize.Name = "bt_aii_st_resize";
            this.bt_aii_st_resize.Size = new System.Drawing.Size(25, 25);
            this.bt_aii_st_resize.TabIndex = 171;
            this.bt_aii_st_resize.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton3.Location = new System.Drawing.Point(934, 7);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(25, 25);
            this.simpleButton3.TabIndex = 170;
            this.simpleButton3.Click += new System.EventHandler(this.bt_size_max_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel3.AutoScroll = true;
            this.panel3.Location = new System.Drawing.Point(8, 58);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(980, 630);
            this.panel3.TabIndex = 169;
            // 
            // textBox303
            // 
            this.textBox303.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox303.Location = new System.Drawing.Point(7, 7);
            this.textBox303.Name = "textBox303";
            this.textBox303.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.textBox303.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textBox303.Properties.Appearance.Options.UseBackColor = true;
            this.textBox303.Properties.Appearance.Options.UseFont = true;
            this.textBox303.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textBox303.Properties.ReadOnly = true;
            this.textBox303.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox303.Size = new System.Drawing.Size(921, 45);
            this.textBox303.TabIndex = 167;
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
            this.simpleButton32.Location = new System.Drawing.Point(963, 7);
            this.simpleButton32.Name = "simpleButton32";
            this.simpleButton32.Size = new System.Drawing.Size(25, 25);
            this.simpleButton32.TabIndex = 33;
            // 
            // FAI_Img_Download
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton32;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_right);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "FAI_Img_Download";
            this.ShowIcon = false;
            this.Text = "Image Download";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FAI_Img_Download_FormClosed);
            this.Load += new System.EventHandler(this.FAI_Img_Download_Load);
            this.Shown += new System.EventHandler(this.FAI_Img_Download_Shown);
            this.panel_right.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.panel_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox303.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        void Load_download()
        {
            // Names are ';'-separated; the empty name that an empty string or a trailing ';'
            // yields is skipped.
            string[] _mail_attachNames = _ai_invoice_img_name.Split(';');
            foreach (string _name in _mail_attachNames)
            {
                string _attachName = _name.Trim();
                if (_attachName == string.Empty) continue;
                // The token is checked before each name, so one that expires partway through is
                // renewed. Any failed token request or download shows its message and ends the
                // load, keeping the images added so far.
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
                // .Result blocks until the download completes; data is then cast to the file's
                // bytes.
                Common_Output _attach_result = CloudUploader.DownloadAsync(orion_webapi_url, orion_token, _attachName).Result;
                if (!_attach_result.is_succeeded)
                {
                    SetOrShowErrMsg(_attach_result.msg);
                    return;
                }
                using (MemoryStream _msTemp = new MemoryStream((byte[])_attach_result.data))
                {
                    // Image.FromStream needs its stream open for the image's lifetime, so a Bitmap
                    // copy is stored and both the stream and the decoded image can be disposed
                    // here.
                    using (Image _attachImage = Image.FromStream(_msTemp))
                    this._images.Add((Image)new Bitmap(_attachImage));
                }
            }            

            // The whole name string, not one split name, is bound as @inv_no for the text lookup
            // below.
            webapi_add_sql_param("inv_no", "nvarchar", 500).value = _ai_invoice_img_name;
            {
                DataSet ds = new DataSet();
                {
                    Common_Output download_result = webapi_dbres_fill_full(ds, "qp_reference_invoices_img", false, "select img1 from dbo.fai_image_invoices_alluse where attach_file_name = @inv_no",
                        "img_file_table", "open_img");
                    if (!download_result.is_succeeded)
                    {
                        SetOrShowErrMsg(download_result.msg);
                        return;
                    }
                    // Only the first column of the first matching row is shown; with no rows the
                    // text box keeps its current text.
                    if (ds.Tables["img_file_table"].Rows.Count > 0)
                    {
                        textBox303.Text = ds.Tables["img_file_table"].Rows[0][0].ToString();
                    }
                }
            }
        }
    }
}
