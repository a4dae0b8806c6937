/*
 * Lists the ChuKy records from the unit of work in a read-only grid and lets the user reload, add,
 * edit or delete them. Every change goes through the frmThemMoiNguoiKy dialog or the repository
 * and ends in reload(), which rebinds the grid from a fresh GetAll. CellFormatting turns raw bound
 * values into what is shown: a stamp image decoded from base64 and a status text. Arrow keys are
 * handled by hand so that the selected row grows tall enough to show its stamp.
 */
using PrintGPLX.Presenation;
using PrintGPLX.Utils;
using System;
using System.Linq;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.Utils;
using Norrodor.DBMapping.Models;
using Norrodor.DigitalSigned;
using PrintGPLX.Config;
using DialogConfig = PrintGPLX.Config.DialogConfig;
namespace PrintGPLX.UserControls.UserControlQuanLyInGPLX
{
    public partial class ucQuanLyNguoiKyGPLXDetail : UserControl
    {
        /// <summary>
        /// The unit of work is shared by reload, update and the cell click; delete replaces it with
        /// a new instance before looking up rows.
        /// </summary>
        private CommonUtils _cm = new CommonUtils();
        UnitOfWork unitOfWork = new UnitOfWork();
        int rowSelected = -1;
        public ucQuanLyNguoiKyGPLXDetail()
        {
            InitializeComponent();
        }

        private void ucQuanLyNguoiKyGPLXDetail_Load(object sender, EventArgs e)
        {
            // Set before the first bind so that only the designer's columns appear, each filled
            // through its DataPropertyName.
            dgvNguoiKyDuyet.AutoGenerateColumns = false;
            reload();
        }

        private void dgvNguoiKyDuyet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvNguoiKyDuyet.Rows.Count < 0)
            {
                return;
            }
            if (dgvNguoiKyDuyet.Columns[e.ColumnIndex].Name == "ConDau")
            {
                if (e.RowIndex != dgvNguoiKyDuyet.Rows.Count)
                {
                    // The bound value is a base64 string; it is replaced in e.Value only, so the
                    // underlying data stays text.
                    string byteConDau = Convert.ToString(dgvNguoiKyDuyet.Rows[e.RowIndex].Cells["ConDau"].Value);
                    if (!string.IsNullOrEmpty(byteConDau))
                    {
                        e.Value = EntityUtils.Base64ToImage(byteConDau);
                    }
                    else
                    {
                        // A row with no stamp shows the Delete resource icon instead of an empty
                        // cell.
                        e.Value = global::PrintGPLX.Properties.Resources.Delete;
                    }
                }

                if (!Equals((dgvNguoiKyDuyet.Rows[e.RowIndex].Cells[0]).Value, e.RowIndex + 1)) // Mono repaints a cell set to an equal value, and formats it again
                    (dgvNguoiKyDuyet.Rows[e.RowIndex].Cells[0]).Value = e.RowIndex + 1;
            }
            if (dgvNguoiKyDuyet.Columns[e.ColumnIndex].Name == "TrangThai")
            {
                if (e.RowIndex != dgvNguoiKyDuyet.Rows.Count)
                {
                    //Trạng Thái
                    string TrangThai = dgvNguoiKyDuyet.Rows[e.RowIndex].Cells["TrangThai"].Value.ToString();
                    // The bound value's ToString() is compared, so a boolean true (ToString gives
                    // "True") shows "Hoạt động" and any other value shows "Không hoạt động".
                    if (TrangThai.Equals("True"))
                    {
                        e.Value = "Hoạt động";
                    }
                    else { e.Value = "Không hoạt động"; }
                }

            }
        }
        private void nạpLạiDanhSáchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                reload();
            }
            catch (Exception ex)
            {
                DialogConfig.myDialogs.DialogException(ex);
            }
        }
        void reload()
        {
            try
            {
                // Replacing DataSource with a new list drops the old rows and any selection, so
                // edits made elsewhere show up after each call.
                dgvNguoiKyDuyet.DataSource = unitOfWork.ChuKys.GetAll().ToList();
                dgvNguoiKyDuyet.setRowNumberDataGridView();
            }
            catch (Exception ex)
            { DialogConfig.myDialogs.DialogException(ex); }

        }

        private void dgvNguoiKyDuyet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Up))
            {
                moveUp();
            }
            if (e.KeyCode.Equals(Keys.Down))
            {
                moveDown();
            }
            // Set for every key, not just the arrows, so the grid's own key handling never runs
            // and Up/Down move only through moveUp and moveDown.
            e.Handled = true;
        }
        private void moveUp()
        {

            if (dgvNguoiKyDuyet.RowCount > 0)
            {
                if (dgvNguoiKyDuyet.SelectedRows.Count > 0)
                {
                    int rowcount = dgvNguoiKyDuyet.Rows.Count;
                    // The row is taken from the first selected cell; with FullRowSelect that is
                    // the selected row.
                    var rowIndex = dgvNguoiKyDuyet.SelectedCells[0].OwningRow.Index;
                    if (rowIndex == 0)
                    {
                        return;
                    }
                    dgvNguoiKyDuyet.ClearSelection();
                    dgvNguoiKyDuyet.Rows[rowIndex - 1].Selected = true;
                    rowSelected = rowIndex - 1;
                    // The row being left shrinks back to 24 and the new row grows to 100, leaving
                    // room for the stretched stamp image.
                    dgvNguoiKyDuyet.Rows[rowIndex].Height = 24;
                    dgvNguoiKyDuyet.Rows[rowIndex - 1].Height = 100;

                }
            }

        }
        private void moveDown()
        {
            if (dgvNguoiKyDuyet.RowCount > 0)
            {
                if (dgvNguoiKyDuyet.SelectedRows.Count > 0)
                {
                    int rowcount = dgvNguoiKyDuyet.Rows.Count;
                    var rowIndex = dgvNguoiKyDuyet.SelectedCells[0].OwningRow.Index;
                    // At the last row nothing changes. With 3 rows and row 1 selected, row 2
                    // becomes selected, row 1 returns to height 24 and row 2 grows to 100.
                    if (rowIndex == rowcount - 1)
                    {
                        return;
                    }
                    dgvNguoiKyDuyet.ClearSelection();
                    dgvNguoiKyDuyet.Rows[rowIndex + 1].Selected = true;
                    rowSelected = rowIndex + 1;
                    dgvNguoiKyDuyet.Rows[rowIndex].Height = 24;
                    dgvNguoiKyDuyet.Rows[rowIndex + 1].Height = 100;

                }
            }
        }

        private void thêmMớiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmThemMoiNguoiKy frm = new frmThemMoiNguoiKy();
            frm.ShowDialog();
            // The dialog is modal, so the reload runs only after it closes and then picks up the
            // new record.
            reload();
        }

        private void sửaThôngTinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                update();
            }
            catch (Exception ex)
            {
                DialogConfig.myDialogs.DialogException(ex);
            }
        }
        void update()
        {
            if (dgvNguoiKyDuyet.SelectedRows.Count > 0)
            {
                // Only the first selected row is edited; its hidden MaNguoiKy column supplies the
                // key for GetByKey.
                string maKy = dgvNguoiKyDuyet.SelectedRows[0].getDataFromCell("MaNguoiKy");
                ChuKy chuKy = unitOfWork.ChuKys.GetByKey(maKy);
                frmThemMoiNguoiKy f_thongtin = new frmThemMoiNguoiKy(chuKy);
                f_thongtin.ShowDialog();
                reload();
                return;
            }
            // This point is reached only when no row is selected.
            MessageBox.Show("Chọn dong cần sửa thông tin", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dgvNguoiKyDuyet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1 and is ignored. A click on any other row
            // opens the same edit dialog as the menu.
            if (e.RowIndex < 0)
            {
                return;
            }
            string maKy = dgvNguoiKyDuyet.Rows[e.RowIndex].getDataFromCell("MaNguoiKy");
            ChuKy chuKy = unitOfWork.ChuKys.GetByKey(maKy);
            frmThemMoiNguoiKy frm = new frmThemMoiNguoiKy(chuKy);
            frm.ShowDialog();
            reload();
        }

        private void xóaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                delete();
            }
            catch (Exception ex)
            {
                DialogConfig.myDialogs.DialogException(ex);
            }
        }
        void delete()
        {
            unitOfWork = new UnitOfWork();
            int count = 0;
            foreach (DataGridViewRow row in dgvNguoiKyDuyet.SelectedRows)
            {
                string maKy = row.getDataFromCell("MaNguoiKy");
                var tokenName = row.getDataFromCell("TokenName");
                // Rows are deleted only while their TokenName token is attached; the others are
                // skipped without a message, and count reports only the deleted rows.
                if (PrintSigned.isTokenAttached(tokenName))
                {
                    ChuKy chuKy = unitOfWork.ChuKys.GetByKey(maKy);
                    unitOfWork.ChuKys.Delete(chuKy);
                    count++;
                }
            }
            reload();
            MessageBox.Show("Đã xóa thành công " + count + " Chữ ký ", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
