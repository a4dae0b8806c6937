/*
 * Shows the rows picked in another grid so a user can tick licences whose print came out badly,
 * then saves the outcome. Load copies each passed-in row into this grid by position. Ticking is
 * handled by hand because the grid is read-only. Saving walks every row: a ticked row gets an
 * error record (once per blank number) and its licence is marked as misprinted. An unticked row
 * not already in one of two printed states is marked as printed successfully.
 */
using PrintGPLX.Config;
using PrintGPLX.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using Norrodor.Utils;

namespace PrintGPLX.Presenation
{
    public partial class frmKiemTraChatLuongGPLX : Form
    {
        private UnitOfWork unitOfWork = new UnitOfWork();
        /// <summary>
        /// These are rows from the caller's grid. Load reads their cells by column name, so that
        /// grid must have every name used there, including HangGPLXQT.
        /// </summary>
        private List<DataGridViewRow> danhSachKiemTra;
        /// <summary>
        /// Stored as the reason on every error record this form creates.
        /// </summary>
        private static string LY_DO = "Kiểm tra chất lượng in kém";
        public frmKiemTraChatLuongGPLX(List<DataGridViewRow> lst)
        {
            InitializeComponent();
            this.danhSachKiemTra = lst;
        }

        private void frmKiemTraChatLuongGPLX_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in danhSachKiemTra)
            {
                // Writes false into the first cell of the caller's row, not into this grid.
                dr.Cells[0].Value = false;
                // The values are positional and must follow the column order set in
                // InitializeComponent. chk gets false, and the source HangGPLXQT fills the
                // HangGPLXQT_QuyDoi column. The last column, ThongTinKySo, gets no value and stays
                // empty.
                this.dgvDanhSachKiemTraChatLuong.Rows.Add(dr.Cells["stt"].Value, false, dr.Cells["MaDK"].Value,
                    dr.Cells["TenTTIn"].Value, dr.Cells["MaTT"].Value, dr.Cells["SoGPLXVN"].Value, dr.Cells["HoVaTen"].Value,
                    dr.Cells["TenQuocTichVN"].Value, dr.Cells["SoPhoi"].Value, dr.Cells["HangGPLXVN"].Value, dr.Cells["HangGPLXQT"].Value,
                    dr.Cells["CoQuanQLGPLX"].Value, dr.Cells["NoiCapGPLXVN"].Value, dr.Cells["DuongDanAnhChanDung"].Value,
                    dr.Cells["DuongDanAnhChuKy"].Value, dr.Cells["NgaySinh"].Value, dr.Cells["NgayCapGPLXVN"].Value,
                    dr.Cells["NgayHHGPLXVN"].Value, dr.Cells["NgayTTGPLX"].Value, dr.Cells["NoiSinh"].Value,
                    dr.Cells["NoiCT_ChiTiet"].Value, dr.Cells["DiaChiNoiCT"].Value);
            }

            dgvDanhSachKiemTraChatLuong.AutoGenerateColumns = false;
            EntityUtils.setRowNumberDataGridView(dgvDanhSachKiemTraChatLuong);
        }

        private void dgvDanhSachKiemTraChatLuong_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid and the chk column are read-only, so a click does not toggle the box; this
            // handler flips it itself.
            if (dgvDanhSachKiemTraChatLuong.Columns[e.ColumnIndex].Name == "chk" && dgvDanhSachKiemTraChatLuong.CurrentCell is DataGridViewCheckBoxCell)
            {
                // EditedFormattedValue is the state shown at the click. The cell is set to the
                // opposite, and EndEdit then commits it.
                Boolean trangthai = (Boolean)dgvDanhSachKiemTraChatLuong[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                if (!trangthai)
                {
                    dgvDanhSachKiemTraChatLuong.Rows[e.RowIndex].Cells["chk"].Value = true;
                }
                else
                {
                    dgvDanhSachKiemTraChatLuong.Rows[e.RowIndex].Cells["chk"].Value = false;
                }
                dgvDanhSachKiemTraChatLuong.EndEdit();
            }
        }

        private bool checkSoPhoi(string soPhoi)
        {
            HoSoLois hoSoLoi = unitOfWork.HoSoLois.GetHoSoLoi(soPhoi);
            // True means no error record exists yet for this blank number, so saving creates one.
            // Saving the same ticked blank again adds no second record.
            return hoSoLoi == null;
        }

        private bool checkMaTT(string matt)
        {
            // An unticked row already in either of these states keeps its status.
            return matt.Equals(TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA) || matt.Equals(TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN);
        }

        private void tslLuu_Click(object sender, EventArgs e)
        {
            try
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                string maDK;
                foreach (DataGridViewRow dr in dgvDanhSachKiemTraChatLuong.Rows)
                {
                    maDK = dr.Cells["MaDK"].Value.ToString();
                    // The cell holds a bool whose ToString gives "True", which is why the
                    // lower-case compare is used. A null value counts as unticked.
                    if (dr.Cells["chk"].Value != null && dr.Cells["chk"].Value.ToString().ToLower().Equals("true"))
                    {
                        var _soPhoi = CommonUtils.getDataFromCell(dr, "SoPhoi");
                        if (checkSoPhoi(_soPhoi))
                        {
                            //Tao ban ghi ho so loi
                            HoSoLois _hoSoLois = new HoSoLois();
                            _hoSoLois.MaDK = maDK;
                            _hoSoLois.SoPhoi = _soPhoi;
                            _hoSoLois.SoGPLX = CommonUtils.getDataFromCell(dr, "SoGPLXVN");
                            _hoSoLois.LyDo = LY_DO;
                            _hoSoLois.NgayTao = DateTime.Now;
                            _hoSoLois.NguoiTao = CommonUtils.nguoiDungLogin.HoTen;
                            _hoSoLois.TrangThai = TrangThaiNguoiLXGPLX.IN_THANH_CONG;
                            unitOfWork.HoSoLois.AddOrUpdate(_hoSoLois);
                        }
                        // This runs whether or not a new error record was just created.
                        unitOfWork.NguoiLXGPLXQTs.UpdateSoPhoiGplx(maDK, _soPhoi, TrangThaiNguoiLXGPLX.IN_LOI);
                    }
                    else
                    {
                        var matt = CommonUtils.getDataFromCell(dr, "MaTT");
                        if (!checkMaTT(matt))
                        {
                            unitOfWork.NguoiLXGPLXQTs.UpdateTrangThaiGplx(maDK, TrangThaiNguoiLXGPLX.IN_THANH_CONG);
                        }
                    }
                }
                MessageBox.Show("Cập nhật hồ sơ lỗi thành công", "Cập nhật hồ sơ lỗi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open. Updates already sent for earlier rows are not
                // undone here.
                MessageBox.Show("Lỗi trong quá trình cập nhật " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
