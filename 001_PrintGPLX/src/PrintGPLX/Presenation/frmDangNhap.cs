/*
 * Login dialog that checks the credentials through NguoiDungDAL. On success it stores the full
 * user in CommonUtils.nguoiDungLogin, the shared state the other forms read for user names. It
 * then sets DialogResult to OK; a failure shows a warning and leaves the dialog open for another
 * try.
 */
using System;
using System.Windows.Forms;
using PrintGPLX.Config;
using PrintGPLX.DataAccessLayer.EntitiesDAL;
using PrintGPLX.Entities;
using PrintGPLX.Utils;

namespace PrintGPLX.Presenation
{
    public class frmDangNhap : Form
    {
        private Label lblTaiKhoan;
        private Label lblMatKhau;
        private TextBox txtTaiKhoan;
        private TextBox txtMatKhau;
        private Button btnDangNhap;
        private NguoiDungDAL nguoiDungDAL = new NguoiDungDAL();

        public frmDangNhap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kiểm tra tài khoản, mật khẩu; đúng thì ghi nhận người đăng nhập
        /// </summary>
        public bool dangNhap(string userName, string password)
        {
            NguoiDung nguoiDung = new NguoiDung();
            nguoiDung.UserName = userName;
            nguoiDung.Password = password;
            // An empty password is rejected before any database check is made.
            if (string.IsNullOrEmpty(password) || !nguoiDungDAL.checkNguoiDung(nguoiDung))
            {
                return false;
            }
            // The user is loaded again by name so the shared login holds the stored record, not
            // the object built from the typed input.
            CommonUtils.nguoiDungLogin = nguoiDungDAL.nguoiDungLogin(userName);
            return true;
        }

        private void btnDangNhap_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed, so spaces in the password count.
            if (!dangNhap(txtTaiKhoan.Text.Trim(), txtMatKhau.Text))
            {
                MessageBox.Show(mMessengeLogin.LOGIN_FAIL, mMessengeBox.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblTaiKhoan = new Label();
            this.lblMatKhau = new Label();
            this.txtTaiKhoan = new TextBox();
            this.txtMatKhau = new TextBox();
            this.btnDangNhap = new Button();
            this.SuspendLayout();
            this.lblTaiKhoan.AutoSize = true;
            this.lblTaiKhoan.Location = new System.Drawing.Point(20, 23);
            this.lblTaiKhoan.Text = "Tài khoản :";
            this.txtTaiKhoan.Location = new System.Drawing.Point(110, 20);
            this.txtTaiKhoan.Name = "txtTaiKhoan";
            this.txtTaiKhoan.Size = new System.Drawing.Size(200, 22);
            this.lblMatKhau.AutoSize = true;
            this.lblMatKhau.Location = new System.Drawing.Point(20, 55);
            this.lblMatKhau.Text = "Mật khẩu :";
            this.txtMatKhau.Location = new System.Drawing.Point(110, 52);
            this.txtMatKhau.Name = "txtMatKhau";
            this.txtMatKhau.Size = new System.Drawing.Size(200, 22);
            this.txtMatKhau.UseSystemPasswordChar = true;
            this.btnDangNhap.Location = new System.Drawing.Point(110, 88);
            this.btnDangNhap.Name = "btnDangNhap";
            this.btnDangNhap.Size = new System.Drawing.Size(105, 27);
            this.btnDangNhap.Text = "Đăng nhập";
            this.btnDangNhap.Click += new EventHandler(this.btnDangNhap_Click);
            this.AcceptButton = this.btnDangNhap;
            this.ClientSize = new System.Drawing.Size(340, 130);
            this.Controls.Add(this.lblTaiKhoan);
            this.Controls.Add(this.txtTaiKhoan);
            this.Controls.Add(this.lblMatKhau);
            this.Controls.Add(this.txtMatKhau);
            this.Controls.Add(this.btnDangNhap);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmDangNhap";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Đăng nhập";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
