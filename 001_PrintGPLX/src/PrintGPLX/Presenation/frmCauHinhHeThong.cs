/*
 * Dialog for adding or editing one system configuration entry. The parameterless constructor opens
 * it empty for a new entry. The other constructor fills the fields from an existing entry and
 * locks the name. Saving builds a fresh entity from the trimmed inputs and stamps creation or
 * update details. It passes the entity to AddOrUpdate, shows a success dialog and closes; any
 * exception goes to the shared exception dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using PrintGPLX.Utils;

namespace PrintGPLX.Presenation
{
    /// <summary>
    /// Thêm mới, sửa cấu hình hệ thống
    /// </summary>
    public class frmCauHinhHeThong : Form
    {
        private Label lblDescription;
        private Label lblConfigName;
        private Label lblValue;
        private TextBox txtDescription;
        private TextBox txtConfigName;
        private TextBox txtValue;
        private CheckBox chkIsActive;
        private Button btnLuu;
        /// <summary>
        /// Null means the form is adding an entry; non-null means it is editing this one.
        /// </summary>
        private ConfigManager config;

        public frmCauHinhHeThong()
        {
            InitializeComponent();
        }

        public frmCauHinhHeThong(ConfigManager config)
            : this()
        {
            this.config = config;
            txtDescription.Text = config.Description;
            txtConfigName.Text = config.ConfigName;
            // Locking the name means an edit saves under the same ConfigName it was opened with.
            txtConfigName.ReadOnly = true;
            txtValue.Text = config.Value;
            chkIsActive.Checked = config.isActive;
            this.Text = "Sửa cấu hình hệ thống";
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming first means a name of only spaces is rejected like an empty one.
                if (string.IsNullOrEmpty(txtConfigName.Text.Trim()))
                {
                    MessageBox.Show("Nhập tên cấu hình", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A new object is built even when editing, so only the fields set below are
                // filled. When editing, the creation stamps are not copied from the original
                // entry.
                ConfigManager luu = new ConfigManager();
                luu.Description = txtDescription.Text.Trim();
                luu.ConfigName = txtConfigName.Text.Trim();
                luu.Value = txtValue.Text.Trim();
                luu.isActive = chkIsActive.Checked;
                if (config == null)
                {
                    luu.CreateDate = DateTime.Now;
                    // Depends on CommonUtils.nguoiDungLogin having been set by a successful login.
                    luu.UserCreate = CommonUtils.nguoiDungLogin.UserName;
                }
                else
                {
                    luu.UpdateDate = DateTime.Now;
                    luu.UserUpdate = CommonUtils.nguoiDungLogin.UserName;
                }
                // Only after this call succeeds are the success dialog and Close reached; an
                // exception skips both.
                new UnitOfWork().ConfigManagers.AddOrUpdate(luu);
                Config.DialogConfig.myDialogs.dialogShowSuccess_Insert();
                this.Close();
            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        private void InitializeComponent()
        {
            this.lblDescription = new Label();
            this.lblConfigName = new Label();
            this.lblValue = new Label();
            this.txtDescription = new TextBox();
            this.txtConfigName = new TextBox();
            this.txtValue = new TextBox();
            this.chkIsActive = new CheckBox();
            this.btnLuu = new Button();
            this.SuspendLayout();
            Label[] labels = { lblDescription, lblConfigName, lblValue };
            string[] texts = { "Mô tả :", "Tên cấu hình :", "Giá trị :" };
            TextBox[] inputs = { txtDescription, txtConfigName, txtValue };
            string[] names = { "txtDescription", "txtConfigName", "txtValue" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(12, 18 + i * 32);
                labels[i].Text = texts[i];
                inputs[i].Location = new Point(120, 15 + i * 32);
                inputs[i].Name = names[i];
                inputs[i].Size = new Size(300, 22);
                this.Controls.Add(labels[i]);
                this.Controls.Add(inputs[i]);
            }
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.Location = new Point(120, 112);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Text = "Hoạt động";
            this.btnLuu.Image = global::PrintGPLX.Properties.Resources.Save;
            this.btnLuu.Location = new Point(120, 142);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new Size(105, 27);
            this.btnLuu.Text = "Lưu";
            this.btnLuu.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.btnLuu);
            this.ClientSize = new Size(440, 185);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmCauHinhHeThong";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thêm mới cấu hình hệ thống";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
