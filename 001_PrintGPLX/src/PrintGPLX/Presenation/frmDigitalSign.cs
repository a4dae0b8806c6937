/*
 * Lets the user pick a signer, then digitally signs each record in a list of grid rows with that
 * signer's token and saves the result. The combo box is filled from the database with a
 * placeholder entry first, so the Chọn button stays disabled until a real signer is chosen.
 * Clicking it checks that the signer's token is plugged in and that its stamp verifies. It then
 * looks up each row's record by its MaDK cell, signs the record's basic info and portrait, and
 * writes back the signer, signature, status and time. Afterwards the public fields MaNguoiKy and
 * isCreateSigned tell code holding the form that signing happened.
 */
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.Asn1.X509;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norrodor.Utils;
using Norrodor.DigitalSigned;
using PrintGPLX.Config;
using DialogConfig = PrintGPLX.Config.DialogConfig;
using PrintGPLX.Utils;

namespace PrintGPLX.Presenation
{
    public class frmDigitalSign : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblChonNguoiKy;
        private System.Windows.Forms.Button btnChonNguoiKy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDangKy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblBanGhi;
        private System.Windows.Forms.Button btnDong;
        private System.Windows.Forms.ComboBox cboDanhSachNguoiKy;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only after every row has been processed, so it stays empty if signing failed or the
        /// list was empty.
        /// </summary>
        public string MaNguoiKy = "";
        public bool isCreateSigned = false;
        /// <summary>
        /// One unit of work serves both the signer lookup and every record update in this form.
        /// </summary>
        UnitOfWork unitOfWorks = new UnitOfWork();
        /// <summary>
        /// Defaults to an empty list, so a form built with the parameterless constructor never
        /// signs anything.
        /// </summary>
        List<DataGridViewRow> lstDanhSachKyDuyet = new List<DataGridViewRow>();

        public frmDigitalSign()
        {
            InitializeComponent();
        }

        public frmDigitalSign(List<DataGridViewRow> lst)
            : this()
        {
            lstDanhSachKyDuyet = lst;
        }

        private void frmDigitalSign_Load(object sender, EventArgs e)
        {
            LoadDanhSachNguoiKyToCombobox();
            UpdateButtons();
        }

        /// <summary>
        /// The placeholder goes in before the database entries, so index 0 is always the
        /// placeholder.
        /// </summary>
        private void LoadDanhSachNguoiKyToCombobox()
        {
            List<ChuKy> lst = unitOfWorks.ChuKys.GetAll().ToList();

            cboDanhSachNguoiKy.Items.Add(ItemChuKy());

            foreach (ChuKy item in lst)
            {
                cboDanhSachNguoiKy.Items.Add(item);
            }

            if (cboDanhSachNguoiKy.Items.Count > 0)
            {
                cboDanhSachNguoiKy.SelectedIndex = 0;
            }

            cboDanhSachNguoiKy.DisplayMember = "HoTenNguoiKy";
        }

        /// <summary>
        /// The empty MaNguoiKy is what UpdateButtons tests to keep the Chọn button disabled while
        /// this entry is selected.
        /// </summary>
        private ChuKy ItemChuKy()
        {
            ChuKy ck = new ChuKy();
            ck.MaNguoiKy = "";
            ck.HoTenNguoiKy = "- - Chọn - -";

            return ck;
        }

        private void btnChonNguoiKy_Click(object sender, EventArgs e)
        {
            try
            {
                ChuKy ck = cboDanhSachNguoiKy.SelectedItem as ChuKy;

                // Both checks must pass before any record is touched, so a wrong or missing token
                // changes nothing.
                if (!PrintSigned.isTokenAttached(ck.TokenName))
                {
                    MessageBox.Show("Chua cam token cua nguoi ky: " + ck.HoTenNguoiKy);
                    return;
                }

                if (!PrintSigned.digitalVerify(ck.VerifyKey, ck.ConDau_SignedData, ck.ConDau))
                {
                    MessageBox.Show("Token khong phai la loai da duoc cau hinh trong CSDL: " + ck.HoTenNguoiKy);
                    return;
                }

                if (lstDanhSachKyDuyet.Count > 0) //Danh sach hien thi tren man hinh ky duyet
                {

                    for (int j = 0; j < lstDanhSachKyDuyet.Count; j++)
                    {
                        DataGridViewRow row = lstDanhSachKyDuyet[j];
                        // Progress text such as 3/10 for the third of ten rows.
                        lblBanGhi.Text = ((j + 1).ToString() + '/' + lstDanhSachKyDuyet.Count.ToString());

                        //Lay thong tin ca tan de ki
                        string ma = row.Cells["MaDK"].Value.ToString();
                        // Rows whose MaDK has no matching record are skipped without a message.
                        NguoiLX_GPLXQT nguoiLX = unitOfWorks.NguoiLXGPLXQTs.GetByKey(ma);
                        if (nguoiLX == null)
                        {
                            continue;
                        }

                        string thongTinCoBan = CommonUtils.getThongTinCoBanAsString(nguoiLX);
                        Bitmap Picture = EntityUtils.getBitmapJP2(nguoiLX.DuongDanAnhChanDung);
                        string duongDanSigned = nguoiLX.DuongDanAnhChuKy;

                        string ThongTinKySo = PrintSigned.digitalSign(ck.TokenName, thongTinCoBan, Picture, duongDanSigned);
                        // The bitmap is released right after signing, so portraits do not pile up
                        // across a long list.
                        Picture.Dispose();

                        if (nguoiLX != null)
                        {
                            nguoiLX.MaNguoiKy = ck.MaNguoiKy;
                            nguoiLX.ThongTinKySo = ThongTinKySo;
                            // Marks the record as signed but not yet printed.
                            nguoiLX.MaTT = TrangThaiNguoiLXGPLX.CHUA_IN;
                            nguoiLX.NgayKy = DateTime.Now;
                            nguoiLX.HoTenNguoiDangNhap = CommonUtils.nguoiDungLogin.UserName;

                            unitOfWorks.NguoiLXGPLXQTs.Update(nguoiLX);
                        }
                    }

                    isCreateSigned = true;

                    MessageBox.Show("Đã ký duyệt xong.", "Đã ký xong", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    MaNguoiKy = ck.MaNguoiKy;
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so later rows are left unsigned and isCreateSigned
                // stays false.
                DialogConfig.myDialogs.DialogException(ex);
            }
        }

        private void UpdateButtons()
        {
            // SelectedItem is never null here, because loading always selects the placeholder at
            // index 0.
            string value = (cboDanhSachNguoiKy.SelectedItem as ChuKy).MaNguoiKy;
            btnChonNguoiKy.Enabled = !String.IsNullOrEmpty(value);
        }

        private void cboDanhSachNguoiKy_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void btnDong_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the Load, Click and SelectedIndexChanged handlers that
        /// drive the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDigitalSign));
            this.lblChonNguoiKy = new System.Windows.Forms.Label();
            this.btnChonNguoiKy = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDangKy = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBanGhi = new System.Windows.Forms.Label();
            this.btnDong = new System.Windows.Forms.Button();
            this.cboDanhSachNguoiKy = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblChonNguoiKy
            // 
            this.lblChonNguoiKy.AutoSize = true;
            this.lblChonNguoiKy.Location = new System.Drawing.Point(12, 25);
            this.lblChonNguoiKy.Name = "lblChonNguoiKy";
            this.lblChonNguoiKy.Size = new System.Drawing.Size(94, 14);
            this.lblChonNguoiKy.TabIndex = 0;
            this.lblChonNguoiKy.Text = "Chọn người ký :";
            // 
            // btnChonNguoiKy
            // 
            this.btnChonNguoiKy.BackColor = System.Drawing.Color.Cyan;
            this.btnChonNguoiKy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChonNguoiKy.Image = global::PrintGPLX.Properties.Resources._16x16_gtk_edit;
            this.btnChonNguoiKy.Location = new System.Drawing.Point(347, 21);
            this.btnChonNguoiKy.Name = "btnChonNguoiKy";
            this.btnChonNguoiKy.Size = new System.Drawing.Size(87, 23);
            this.btnChonNguoiKy.TabIndex = 2;
            this.btnChonNguoiKy.Text = " Chọn";
            this.btnChonNguoiKy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChonNguoiKy.UseVisualStyleBackColor = false;
            this.btnChonNguoiKy.Click += new System.EventHandler(this.btnChonNguoiKy_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Đang ký :";
            // 
            // lblDangKy
            // 
            this.lblDangKy.AutoSize = true;
            this.lblDangKy.Location = new System.Drawing.Point(109, 57);
            this.lblDangKy.Name = "lblDangKy";
            this.lblDangKy.Size = new System.Drawing.Size(0, 14);
            this.lblDangKy.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "Bản ghi :";
            // 
            // lblBanGhi
            // 
            this.lblBanGhi.AutoSize = true;
            this.lblBanGhi.Location = new System.Drawing.Point(109, 88);
            this.lblBanGhi.Name = "lblBanGhi";
            this.lblBanGhi.Size = new System.Drawing.Size(0, 14);
            this.lblBanGhi.TabIndex = 6;
            // 
            // btnDong
            // 
            this.btnDong.BackColor = System.Drawing.Color.Cyan;
            this.btnDong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDong.Image = global::PrintGPLX.Properties.Resources.Save;
            this.btnDong.Location = new System.Drawing.Point(173, 109);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(105, 27);
            this.btnDong.TabIndex = 7;
            this.btnDong.Text = "Đóng";
            this.btnDong.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDong.UseVisualStyleBackColor = false;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // cboDanhSachNguoiKy
            // 
            this.cboDanhSachNguoiKy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDanhSachNguoiKy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDanhSachNguoiKy.FormattingEnabled = true;
            this.cboDanhSachNguoiKy.Location = new System.Drawing.Point(112, 22);
            this.cboDanhSachNguoiKy.Name = "cboDanhSachNguoiKy";
            this.cboDanhSachNguoiKy.Size = new System.Drawing.Size(229, 22);
            this.cboDanhSachNguoiKy.TabIndex = 8;
            this.cboDanhSachNguoiKy.SelectedIndexChanged += new System.EventHandler(this.cboDanhSachNguoiKy_SelectedIndexChanged);
            // 
            // frmDigitalSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 148);
            this.Controls.Add(this.cboDanhSachNguoiKy);
            this.Controls.Add(this.btnDong);
            this.Controls.Add(this.lblBanGhi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDangKy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnChonNguoiKy);
            this.Controls.Add(this.lblChonNguoiKy);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDigitalSign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ký duyệt";
            this.Load += new System.EventHandler(this.frmDigitalSign_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
