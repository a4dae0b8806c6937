/*
 * Dialog for entering a blank number for each selected record. The grid shows code, name and
 * licence number read-only, with an editable SoPhoi column. Saving gathers the trimmed numbers in
 * row order and passes them to nhapSoPhoi. That method checks completeness, duplicates and prior
 * use, then updates each record's number and status. On success it keeps the list and sets a flag,
 * which the caller reads through the getters after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norrodor.DataAccess;
using PrintGPLX.Config;
using PrintGPLX.Utils;

namespace PrintGPLX.Presenation
{
    /// <summary>
    /// Nhập số phôi cho từng hồ sơ được chọn; số trống hoặc đã dùng bị từ chối
    /// </summary>
    public class frmNhapSoPhoi : Form
    {
        private DataGridView dgvSoPhoi;
        private Button btnLuu;
        private List<DataGridViewRow> lstRow;
        private List<string> lstSoPhoi = new List<string>();
        /// <summary>
        /// Stays false if the form closes without a successful save, which tells the caller nothing
        /// was stored.
        /// </summary>
        private bool daNhapSoPhoi = false;

        public frmNhapSoPhoi(List<DataGridViewRow> lst)
        {
            InitializeComponent();
            lstRow = lst;
            foreach (DataGridViewRow row in lst)
            {
                dgvSoPhoi.Rows.Add(CommonUtils.getDataFromCell(row, "MaDK"), CommonUtils.getDataFromCell(row, "HoVaTen"),
                    CommonUtils.getDataFromCell(row, "SoGPLXVN"), "");
            }
        }

        public bool getNhapSoPhoi()
        {
            return daNhapSoPhoi;
        }

        public List<string> getListSoPhoi()
        {
            return lstSoPhoi;
        }

        /// <summary>
        /// Lưu số phôi của các hồ sơ (theo thứ tự), trạng thái đã nhập số phôi; trả lại lý do từ chối, null khi đã lưu
        /// </summary>
        public string nhapSoPhoi(List<string> soPhoi)
        {
            // The checks run in order: missing or empty entries first, then duplicates in the
            // list, then numbers already used in the database. For example, three records with one
            // blank number stop here.
            if (soPhoi.Count != lstRow.Count || soPhoi.Any(string.IsNullOrEmpty))
            {
                return "Nhập số phôi cho tất cả hồ sơ";
            }
            // Distinct uses ordinal string equality, so numbers differing only in case count as
            // different.
            if (soPhoi.Distinct().Count() != soPhoi.Count)
            {
                return "Số phôi bị trùng";
            }
            UnitOfWork unitOfWork = new UnitOfWork();
            // All numbers are checked before any update, so a rejection writes nothing.
            if (unitOfWork.NguoiLXGPLXQTs.CheckSoPhoiGplx(soPhoi))
            {
                return "Số phôi đã được sử dụng";
            }
            // soPhoi[i] is paired with lstRow[i] by position, so the list must be in the same
            // order as lstRow.
            for (int i = 0; i < lstRow.Count; i++)
            {
                unitOfWork.NguoiLXGPLXQTs.UpdateSoPhoiGplx(CommonUtils.getDataFromCell(lstRow[i], "MaDK"), soPhoi[i], TrangThaiNguoiLXGPLX.DA_NHAP_SO_PHOI);
            }
            // Kept only after every update has succeeded; a failure partway leaves the earlier
            // list and flag unchanged.
            lstSoPhoi = soPhoi;
            daNhapSoPhoi = true;
            return null;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited; without it the last typed number would be
                // read as empty.
                dgvSoPhoi.EndEdit();
                // Each row's SoPhoi is read in grid order, because the grid rows were added in the
                // order of lstRow.
                string loi = nhapSoPhoi(dgvSoPhoi.Rows.Cast<DataGridViewRow>().Select(r => CommonUtils.getDataFromCell(r, "SoPhoi").Trim()).ToList());
                if (loi != null)
                {
                    MessageBox.Show(loi, "Nhập số phôi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        private void InitializeComponent()
        {
            this.dgvSoPhoi = new DataGridView();
            this.btnLuu = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSoPhoi)).BeginInit();
            this.SuspendLayout();
            this.dgvSoPhoi.AllowUserToAddRows = false;
            this.dgvSoPhoi.AllowUserToDeleteRows = false;
            this.dgvSoPhoi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvSoPhoi.Columns.Add("MaDK", "Mã đăng ký");
            this.dgvSoPhoi.Columns.Add("HoVaTen", "Họ tên");
            this.dgvSoPhoi.Columns.Add("SoGPLXVN", "Số GPLX VN");
            this.dgvSoPhoi.Columns.Add("SoPhoi", "Số phôi");
            for (int i = 0; i < 3; i++)
            {
                this.dgvSoPhoi.Columns[i].ReadOnly = true;
            }
            this.dgvSoPhoi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSoPhoi.Location = new Point(12, 12);
            this.dgvSoPhoi.Name = "dgvSoPhoi";
            this.dgvSoPhoi.RowHeadersVisible = false;
            this.dgvSoPhoi.Size = new Size(560, 200);
            this.btnLuu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnLuu.Image = global::PrintGPLX.Properties.Resources.Save;
            this.btnLuu.Location = new Point(467, 222);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new Size(105, 27);
            this.btnLuu.Text = "Lưu";
            this.btnLuu.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            this.Controls.Add(this.dgvSoPhoi);
            this.Controls.Add(this.btnLuu);
            this.ClientSize = new Size(584, 261);
            this.Font = new Font("Tahoma", 9F);
            this.Name = "frmNhapSoPhoi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nhập số phôi";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSoPhoi)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
