/*
 * Creates or edits a ChuKy record. cboToken lists the current user's certificates that have a
 * private key, and a chosen image file is held as base64 in conDau. Saving stores the form fields,
 * the certificate's subject, serial and raw data, and PrintSigned.digitalSign's result for conDau.
 * The ChuKy constructor runs the parameterless one first, so cboToken is already filled when the
 * stored TokenName is matched against it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using Norrodor.DigitalSigned;
using Norrodor.Utils;
using PrintGPLX.Utils;

namespace PrintGPLX.Presenation
{
    /// <summary>
    /// Thêm mới, sửa người ký: token đang cắm, con dấu được ký bằng token đó
    /// </summary>
    public class frmThemMoiNguoiKy : Form
    {
        private Label lblHoTen;
        private Label lblChucVu;
        private Label lblThongTinNguoiDuocKy;
        private Label lblGhiChu;
        private Label lblToken;
        private Label lblConDau;
        private TextBox txtHoTen;
        private TextBox txtChucVu;
        private TextBox txtThongTinNguoiDuocKy;
        private TextBox txtGhiChu;
        private ComboBox cboToken;
        private CheckBox chkTrangThai;
        private PictureBox pbConDau;
        private Button btnChonConDau;
        private Button btnLuu;
        /// <summary>
        /// Null when adding. When editing it is the record being shown, and btnLuu_Click changes
        /// that object in place.
        /// </summary>
        private ChuKy chuKy;
        /// <summary>
        /// Base64 of the chosen file's bytes; btnLuu_Click refuses to save while this is null or
        /// empty.
        /// </summary>
        private string conDau;

        public frmThemMoiNguoiKy()
        {
            InitializeComponent();
            loadToken();
        }

        public frmThemMoiNguoiKy(ChuKy chuKy)
            : this()
        {
            this.chuKy = chuKy;
            txtHoTen.Text = chuKy.HoTenNguoiKy;
            txtChucVu.Text = chuKy.ChucVuNguoiKy;
            txtThongTinNguoiDuocKy.Text = chuKy.ThongTinNguoiDuocKy;
            txtGhiChu.Text = chuKy.GhiChu;
            chkTrangThai.Checked = chuKy.TrangThai == true;
            conDau = chuKy.ConDau;
            if (!string.IsNullOrEmpty(conDau))
            {
                pbConDau.Image = EntityUtils.Base64ToImage(conDau);
            }
            // Clears the first-item default set by loadToken. If no listed certificate's Subject
            // equals TokenName, the combo stays empty and saving is refused until one is picked;
            // with several matches the last one wins.
            cboToken.SelectedIndex = -1;
            foreach (X509Certificate2 token in cboToken.Items)
            {
                if (token.Subject == chuKy.TokenName)
                {
                    cboToken.SelectedItem = token;
                }
            }
            this.Text = "Sửa thông tin người ký";
        }

        /// <summary>
        /// Các token đang cắm (chứng thư có khoá riêng)
        /// </summary>
        private void loadToken()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            foreach (X509Certificate2 token in store.Certificates)
            {
                if (token.HasPrivateKey)
                {
                    cboToken.Items.Add(token);
                }
            }
            store.Close();
            cboToken.DisplayMember = "Subject";
            if (cboToken.Items.Count > 0)
            {
                cboToken.SelectedIndex = 0;
            }
        }

        private void btnChonConDau_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Ảnh (*.png;*.jpg;*.bmp)|*.png;*.jpg;*.jpeg;*.bmp|Tất cả|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // conDau is assigned only after the image has been built, so a file that fails
                    // to load keeps the previous image and value, and the error goes to
                    // DialogException.
                    string anhConDau = Convert.ToBase64String(File.ReadAllBytes(dialog.FileName));
                    pbConDau.Image = EntityUtils.Base64ToImage(anhConDau);
                    conDau = anhConDau;
                }
            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            try
            {
                X509Certificate2 token = cboToken.SelectedItem as X509Certificate2;
                if (token == null)
                {
                    MessageBox.Show("Chưa cắm token của người ký", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(txtHoTen.Text.Trim()) || string.IsNullOrEmpty(conDau))
                {
                    MessageBox.Show("Nhập họ tên người ký và chọn ảnh con dấu", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // When editing, this is the caller's own object, so its fields stay changed even
                // if AddOrUpdate below throws.
                ChuKy luu = chuKy ?? new ChuKy();
                if (chuKy == null)
                {
                    // A key built from the current time: day, month, four-digit year, 12-hour
                    // hour, minutes, seconds and the culture's AM/PM designator, so it changes
                    // only once per second.
                    luu.MaNguoiKy = DateTime.Now.ToString("ddMMyyyyhhmmsstt");
                    luu.NguoiTao = CommonUtils.nguoiDungLogin.UserName;
                    luu.NgayTao = DateTime.Now;
                }
                else
                {
                    luu.NguoiSua = CommonUtils.nguoiDungLogin.UserName;
                    luu.NgaySua = DateTime.Now;
                }
                luu.HoTenNguoiKy = txtHoTen.Text.Trim();
                luu.ChucVuNguoiKy = txtChucVu.Text.Trim();
                luu.ThongTinNguoiDuocKy = txtThongTinNguoiDuocKy.Text.Trim();
                luu.GhiChu = txtGhiChu.Text.Trim();
                luu.TrangThai = chkTrangThai.Checked;
                luu.TokenName = token.Subject;
                luu.TokenSerial = token.SerialNumber;
                // RawData is the certificate's whole encoded form, so VerifyKey holds the public
                // certificate, not just its key.
                luu.VerifyKey = Convert.ToBase64String(token.RawData);
                luu.ConDau = conDau;
                luu.ConDau_SignedData = PrintSigned.digitalSign(token.Subject, conDau);
                new UnitOfWork().ChuKys.AddOrUpdate(luu);
                Config.DialogConfig.myDialogs.dialogShowSuccess_Insert();
                // Reached only on success; any exception above shows DialogException and leaves
                // the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        /// <summary>
        /// Labels sit 32 pixels apart from y 18 and inputs from y 15. The sixth label has no
        /// matching input and lands at 18 + 5 × 32 = 178, beside pbConDau at 175. DropDownList
        /// means cboToken holds either a listed certificate or nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHoTen = new Label();
            this.lblChucVu = new Label();
            this.lblThongTinNguoiDuocKy = new Label();
            this.lblGhiChu = new Label();
            this.lblToken = new Label();
            this.lblConDau = new Label();
            this.txtHoTen = new TextBox();
            this.txtChucVu = new TextBox();
            this.txtThongTinNguoiDuocKy = new TextBox();
            this.txtGhiChu = new TextBox();
            this.cboToken = new ComboBox();
            this.chkTrangThai = new CheckBox();
            this.pbConDau = new PictureBox();
            this.btnChonConDau = new Button();
            this.btnLuu = new Button();
            this.SuspendLayout();
            Label[] labels = { lblHoTen, lblChucVu, lblThongTinNguoiDuocKy, lblGhiChu, lblToken, lblConDau };
            string[] texts = { "Họ tên người ký :", "Chức vụ :", "Ký thay :", "Ghi chú :", "Token :", "Con dấu :" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(12, 18 + i * 32);
                labels[i].Text = texts[i];
                this.Controls.Add(labels[i]);
            }
            Control[] inputs = { txtHoTen, txtChucVu, txtThongTinNguoiDuocKy, txtGhiChu, cboToken };
            string[] names = { "txtHoTen", "txtChucVu", "txtThongTinNguoiDuocKy", "txtGhiChu", "cboToken" };
            for (int i = 0; i < inputs.Length; i++)
            {
                inputs[i].Location = new Point(130, 15 + i * 32);
                inputs[i].Name = names[i];
                inputs[i].Size = new Size(330, 22);
                this.Controls.Add(inputs[i]);
            }
            this.cboToken.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pbConDau.BorderStyle = BorderStyle.FixedSingle;
            this.pbConDau.Location = new Point(130, 175);
            this.pbConDau.Size = new Size(200, 90);
            this.pbConDau.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnChonConDau.Location = new Point(340, 175);
            this.btnChonConDau.Name = "btnChonConDau";
            this.btnChonConDau.Size = new Size(120, 27);
            this.btnChonConDau.Text = "Chọn ảnh...";
            this.btnChonConDau.Click += new EventHandler(this.btnChonConDau_Click);
            this.chkTrangThai.AutoSize = true;
            this.chkTrangThai.Checked = true;
            this.chkTrangThai.Location = new Point(130, 275);
            this.chkTrangThai.Name = "chkTrangThai";
            this.chkTrangThai.Text = "Hoạt động";
            this.btnLuu.Image = global::PrintGPLX.Properties.Resources.Save;
            this.btnLuu.Location = new Point(130, 305);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new Size(105, 27);
            this.btnLuu.Text = "Lưu";
            this.btnLuu.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            this.Controls.Add(this.pbConDau);
            this.Controls.Add(this.btnChonConDau);
            this.Controls.Add(this.chkTrangThai);
            this.Controls.Add(this.btnLuu);
            this.ClientSize = new Size(480, 345);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmThemMoiNguoiKy";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thêm mới người ký";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
