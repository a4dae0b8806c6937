/*
 * A WinForms user control lets an operator manage the printing of GPLX QT records batch by batch.
 * The left grid lists batches from LoDonVis. Selecting a batch loads its people into the right
 * grid through NguoiLXGPLXQTs, limited to the status keys in itemsCbo. Each detail row has a "chk"
 * checkbox cell that can be disabled; a TrangThai value of DA_CHON_IN marks a row as already
 * chosen for printing and locks its checkbox. Menu actions gather the checked rows, check their
 * MaTT status, and then open dialogs to enter blank numbers (số phôi), pick a printer, preview, or
 * check print quality. Results are written back through the shared unitOfWork field, which several
 * methods replace with a fresh UnitOfWork before they touch the database.
 */
using PrintGPLX.Config;
using PrintGPLX.Presenation;
using PrintGPLX.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DataAccess.ModelsExt;
using Norrodor.DBMapping.Models;
using Norrodor.Utils;

namespace PrintGPLX.UserControls.UserControlQuanLyInGPLX
{
    /// <summary>
    /// The control holds its designer code in the same class. The header checkbox and the menu
    /// state exist only after the Load handler has run.
    /// </summary>
    public class ucQuanLyInGPLXQTDetail : UserControl
    {
        /// <summary>
        /// Status keys passed both to the search combobox lookup and to every detail query, so the
        /// detail grid only ever shows records in one of these six statuses.
        /// </summary>
        private static string[] itemsCbo = { TrangThaiNguoiLXGPLX.CHUA_IN, TrangThaiNguoiLXGPLX.DA_NHAP_SO_PHOI, TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA, TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN, TrangThaiNguoiLXGPLX.DA_IN_GPLX, TrangThaiNguoiLXGPLX.IN_LOI };
        /// <summary>
        /// Statuses that block the manual blank-number entry in isCheckNhapSoPhoi(): a checked row
        /// whose MaTT is in this list is counted as refused instead of being collected.
        /// </summary>
        private static string[] itemsCboNhapSoPhoi = { TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA, TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN, TrangThaiNguoiLXGPLX.DA_IN_GPLX };
        /// <summary>
        /// Value stored in the TrangThai column and database field for a record already chosen for
        /// printing; disableCheckBoxDanhSachChiTiet compares against its string form "1" to lock
        /// the row's checkbox.
        /// </summary>
        private static int DA_CHON_IN = 1;
        /// <summary>
        /// Opposite of DA_CHON_IN; CapNhatCheckBox enables a row's checkbox only when TrangThai
        /// equals this value.
        /// </summary>
        private static int CHUA_CHON_IN = 0;
        /// <summary>
        /// Pseudo key handed to EnabledMenuItem by the header checkbox; it sits beside real MaTT
        /// codes in the same parameter, so it must not equal any TrangThaiNguoiLXGPLX value.
        /// </summary>
        private static string CHECK_ALL = "CHECK_ALL";
        /// <summary>
        /// Pseudo key passed to EnabledMenuItem after blanks are entered, selecting the branch that
        /// enables only printing.
        /// </summary>
        private static string NHAP_SO_PHOI = "NHAP_SO_PHOI";
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nạpLạiDanhSáchLôToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inLạiGPLXToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grbDanhSachLoChoIn;
        private System.Windows.Forms.DataGridView dgvDanhSachLoChoIn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripMenuItem nhậpSốPhôiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inGPLXToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvThongTinChiTietLoIn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTrangThai;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSoGPLX;
        private System.Windows.Forms.Button btnTimKiem;
        private System.Windows.Forms.TextBox txtCMT;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Stays null until AddHeaderCheckBox runs in the Load handler; the batch-click and search
        /// handlers set its Checked property, so they depend on Load having run first.
        /// </summary>
        private System.Windows.Forms.CheckBox HeaderCheckBox = null;
        private System.Windows.Forms.ContextMenuStrip cmsChuyenTrangThaiHoSo;
        private System.Windows.Forms.ToolStripMenuItem kiểmTraChấtLượngInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem chưaInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inLỗiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đãInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đãInTrangBìaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đãInTrangCáNhânToolStripMenuItem;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;
        private DataGridViewTextBoxColumn MaLo;
        private DataGridViewTextBoxColumn NgayTaoString;
        private DataGridViewTextBoxColumn NgayTao;
        private DataGridViewTextBoxColumn DonVi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem boTrangThaiDaChonInToolStripMenuItem;
        private DataGridViewDisableCheckBoxColumn chk;
        private DataGridViewTextBoxColumn stt;
        private DataGridViewTextBoxColumn MaDK;
        private DataGridViewTextBoxColumn TenTTIn;
        private DataGridViewTextBoxColumn MaTT;
        private DataGridViewTextBoxColumn SoGPLXVN;
        private DataGridViewTextBoxColumn HoVaTen;
        private DataGridViewTextBoxColumn TenQuocTichVN;
        private DataGridViewTextBoxColumn SoCMT;
        private DataGridViewTextBoxColumn SoPhoi;
        private DataGridViewTextBoxColumn HangGPLXVN;
        private DataGridViewTextBoxColumn HangGPLXQT;
        private DataGridViewTextBoxColumn CoQuanQLGPLX;
        private DataGridViewTextBoxColumn NoiCapGPLXVN;
        private DataGridViewTextBoxColumn DuongDanAnhChanDung;
        private DataGridViewTextBoxColumn DuongDanAnhChuKy;
        private DataGridViewTextBoxColumn NgaySinh;
        private DataGridViewTextBoxColumn NgayCapGPLXVN;
        private DataGridViewTextBoxColumn NgayHHGPLXVN;
        private DataGridViewTextBoxColumn NgayTTGPLX;
        private DataGridViewTextBoxColumn NoiSinh;
        private DataGridViewTextBoxColumn NoiCT_ChiTiet;
        private DataGridViewTextBoxColumn DiaChiNoiCT;
        private DataGridViewTextBoxColumn MaNguoiKy;
        private DataGridViewTextBoxColumn HoTenNguoiDangNhap;
        private DataGridViewTextBoxColumn NgayKy;
        private DataGridViewTextBoxColumn HoTenKhac;
        private DataGridViewTextBoxColumn NgayHHGPLXQT;
        private DataGridViewTextBoxColumn TrangThai;
        /// <summary>
        /// Shared data access object. loadDanhSachLoChoInDefault, the reload menu,
        /// CapNhatTrangThai, changeCheckBoxList, UpdateDanhSachChiTietByMaLo and
        /// CapNhatTrangThaiGplx each replace it, so later reads in other methods go through
        /// whichever instance was created last.
        /// </summary>
        private UnitOfWork unitOfWork = new UnitOfWork();
        /// <summary>
        /// Refilled by isCheckNhapSoPhoi() with the checked rows eligible for blank entry and
        /// handed to frmNhapSoPhoi; it is cleared at the start of each call.
        /// </summary>
        public List<DataGridViewRow> lstDataGridViewRow = new List<DataGridViewRow>();
        private System.ComponentModel.IContainer components = null;

        public ucQuanLyInGPLXQTDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here. The header checkbox is created before its click handler is
        /// attached. AutoGenerateColumns is turned off before any DataSource is bound, so only the
        /// designer columns with a DataPropertyName show data. The batch list is bound before
        /// loadThongTinChiTietDefault, which reads the selected batch row.
        /// </summary>
        private void ucQuanLyInGPLXQTDetail_Load(object sender, EventArgs e)
        {
            AddHeaderCheckBox();

            HeaderCheckBox.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick);
            dgvThongTinChiTietLoIn.CellPainting += new DataGridViewCellPaintingEventHandler(dgvThongTinChiTietLoIn_CellPainting);

            dgvDanhSachLoChoIn.AutoGenerateColumns = false;
            dgvThongTinChiTietLoIn.AutoGenerateColumns = false;

            // A null key disables number entry, printing, reprinting and the quality check until
            // the user checks rows.
            EnabledMenuItem(null);
            loadDanhSachLoChoInDefault();
            loadComboboxSearch();
            loadThongTinChiTietDefault();
        }

        /// <summary>
        /// Load dữ liêu combobox tìm kiếm
        /// </summary>
        private void loadComboboxSearch()
        {
            // First entry carries an empty status key and is selected by default; btnTimKiem_Click
            // passes that key unchanged to danhSachTimKiem.
            ComboboxTrangThai comTrangThai = new ComboboxTrangThai("", "- - Chọn - -");
            cboTrangThai.Items.Add(comTrangThai);
            foreach (ComboboxTrangThai trangThai in unitOfWork.TrangThaiGPLXs.GetTrangThaiByKey(itemsCbo))
            {
                cboTrangThai.Items.Add(trangThai);
            }
            // Index 0 is the placeholder added above, so a search run straight after Load sends
            // the empty key.
            cboTrangThai.SelectedIndex = 0;
        }

        /// <summary>
        /// Load thông tin chi tiết đầu tiên của lô mặc định
        /// </summary>
        private void loadThongTinChiTietDefault()
        {
            // Detail loading only starts when there are batch rows; updateListRowGrid additionally
            // returns early when none is selected.
            if (dgvDanhSachLoChoIn.Rows.Count > 0)
            {
                updateListRowGrid();
            }
        }

        /// <summary>
        /// Cập nhât giá trị danh sách mã đăng ký & checkbox khi click vào net lô
        /// </summary>
        private void updateListRowGrid()
        {
            // Without a selected batch row nothing is queried, and the detail grid keeps its
            // previous rows.
            if (dgvDanhSachLoChoIn.SelectedRows.Count <= 0) return;
            // MaLo is a hidden column of the batch grid, but its cell value is still bound and
            // readable.
            string _maLo = CommonUtils.getDataFromCell(dgvDanhSachLoChoIn.SelectedRows[0], "MaLo");
            List<NguoiLXGPLXQT_TrangThaiGPLX> lstChiTietLoIn = unitOfWork.NguoiLXGPLXQTs.danhSachNguoiLX_TrangThai(_maLo, itemsCbo).ToList();
            // Rebinding replaces every detail row, which drops earlier check marks and disabled
            // states. For this reason the checkbox locks are reapplied right after.
            dgvThongTinChiTietLoIn.DataSource = lstChiTietLoIn;
            //Cập nhật các check box chưa được chọn
            disableCheckBoxDanhSachChiTiet();
        }

        /// <summary>
        /// Khoá check box của các bản ghi đã chọn in
        /// </summary>
        private void disableCheckBoxDanhSachChiTiet()
        {
            // Locks the checkbox of every row whose TrangThai reads "1". For example, a row bound
            // with TrangThai 1 becomes unclickable, while rows with 0 stay enabled. An empty grid
            // returns at once.
            if (dgvThongTinChiTietLoIn.Rows.Count <= 0)
                return;
            foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.Rows)
            {
                string trangThai = CommonUtils.getDataFromCell(row, "TrangThai");
                // The cell value is read as text, so the int constant is compared through its
                // string form "1".
                if (trangThai.Equals(DA_CHON_IN.ToString()))
                {
                    // The as-cast relies on the chk column being a
                    // DataGridViewDisableCheckBoxColumn; any other cell type would give null here.
                    DataGridViewDisableCheckBoxCell cell = row.Cells["chk"] as DataGridViewDisableCheckBoxCell;
                    cell.Enabled = false;
                }
            }
            // Update and Refresh force the grid to repaint so the disabled checkboxes show greyed
            // at once.
            dgvThongTinChiTietLoIn.Update();
            dgvThongTinChiTietLoIn.Refresh();
        }

        /// <summary>
        /// Load danh sách lô chờ in mặc định
        /// </summary>
        private void loadDanhSachLoChoInDefault()
        {
            // A fresh UnitOfWork is created before the batch query, so the list is read through a
            // new instance instead of the one used earlier.
            unitOfWork = new UnitOfWork();
            List<myLoDonVi> lstLoDonVi = unitOfWork.LoDonVis.danhSachLoDonVi().ToList<myLoDonVi>();
            // An empty result leaves the batch grid bound to whatever it showed before.
            if (lstLoDonVi != null && lstLoDonVi.Count > 0)
            {
                dgvDanhSachLoChoIn.DataSource = lstLoDonVi;
            }
        }

        /// <summary>
        /// Xử lý khi bấm nút ký duyệt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kýSốToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<DataGridViewRow> lstRowSelect = new List<DataGridViewRow>();
            int countDaKyDuyet = 0;
            try
            {
                if (dgvThongTinChiTietLoIn.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.Rows)
                    {
                        if (row.Cells["chk"].Value != null && row.Cells["chk"].Value.ToString().ToLower().Equals("true"))
                        {
                            lstRowSelect.Add(row);
                        }
                    }
                    if (countDaKyDuyet > 0)
                    {
                        MessageBox.Show("Có " + countDaKyDuyet + "đã ký duyệt. Không được chọn ký duyệt", "Đã ký duyệt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    frmDigitalSign frmdigital = new frmDigitalSign(lstRowSelect);
                    frmdigital.ShowDialog();

                    if (frmdigital.isCreateSigned)
                    {
                        UpdateTrangThaiGridView(TrangThaiNguoiLXGPLX.CHUA_IN, frmdigital.MaNguoiKy);
                        EnabledMenuItem(TrangThaiNguoiLXGPLX.CHUA_IN);
                    }
                }
                else
                {
                    MessageBox.Show("Không có danh sách chọn ký duyệt", "Danh sách", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        /// <summary>
        /// Sau khi ký duyệt cập nhật dánh sách thông tin nguời cho từng bản ghi đã được ký duyệt
        /// </summary>
        /// <param name="trangthai">chuyển thông tin lên trạng thái gì</param>
        /// <param name="MaNguoiKy">Mã người đăng nhập vào</param>
        private void UpdateTrangThaiGridView(string trangthai, string MaNguoiKy)
        {
            if (string.IsNullOrEmpty(MaNguoiKy))
                return;
            foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.Rows)
            {
                if (row.Cells["chk"].Value != null && row.Cells["chk"].Value.ToString().ToLower().Equals("true"))
                {
                    string tenTrangThai = unitOfWork.TrangThaiGPLXs.GetByKey(trangthai).TenTTIn;
                    row.Cells["MaTT"].Value = trangthai;
                    row.Cells["TenTTIn"].Value = tenTrangThai;
                    row.Cells["MaNguoiKy"].Value = MaNguoiKy;
                }
            }
        }

        /// <summary>
        /// The bool result of isCheckNhapSoPhoi() is only needed by callers that chain further
        /// steps; the menu click discards it.
        /// </summary>
        private void nhậpSốPhôiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            isCheckNhapSoPhoi();
        }

        /// <summary>
        /// Returns true only when the user confirms frmNhapSoPhoi. Checked rows already in a status
        /// from itemsCboNhapSoPhoi make the method show an error and return false before the dialog
        /// opens. With no checked rows it shows an information message and returns false.
        /// Exceptions are reported and give false.
        /// </summary>
        private bool isCheckNhapSoPhoi()
        {
            try
            {
                // Rows collected by an earlier call are removed, so the dialog receives only the
                // current selection.
                lstDataGridViewRow.Clear();
                int countDaNhapSoPhoi = 0;
                int countNhapSoPhoi = 0;
                int countDaKyDuyet = 0;
                int countSoGPLXDuong = 0;
                if (dgvThongTinChiTietLoIn.Rows.Count > 0)
                {
                    //Đếm đanh sách nhap số phôi
                    foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.Rows)
                    {
                        // The cell may hold a bool true or the string "true" (set by setValue in
                        // the checkbox click handler), so the value is compared through
                        // ToString().ToLower() against "true".
                        if (row.Cells["chk"].Value != null && row.Cells["chk"].Value.ToString().ToLower().Equals("true"))
                        {
                            string MaTT = CommonUtils.getDataFromCell(row, "MaTT");
                            // For example, a checked row with MaTT DA_IN_TRANG_BIA raises
                            // countDaNhapSoPhoi by one and is left out of lstDataGridViewRow.
                            if (itemsCboNhapSoPhoi.Contains(MaTT))
                            {
                                countDaNhapSoPhoi = countDaNhapSoPhoi + 1;
                                continue;
                            }
                            lstDataGridViewRow.Add(row);
                            countNhapSoPhoi = countNhapSoPhoi + 1;
                        }
                    }
                    // The message is built before the decision, and its closing sentence is always
                    // appended. It is shown only when at least one counter is above zero.
                    StringBuilder message = new StringBuilder();
                    if (countDaNhapSoPhoi > 0)
                        message.Append("Có " + countDaNhapSoPhoi + " bản ghi không được nhập số phôi. \n");
                    if (countDaKyDuyet > 0)
                        message.Append("Có " + countDaKyDuyet + " bản ghi chưa xác thực chữ ký số. \n");
                    if (countSoGPLXDuong > 0)
                        message.Append("Có " + countSoGPLXDuong + " bản ghi đã nhập số phôi. \n");
                    message.Append("Bạn không thể nhập số phôi");
                    //Nếu các bản ghi đã kết thúc không cho phép nhập số phôi
                    if (countDaNhapSoPhoi > 0 || countDaKyDuyet > 0 || countSoGPLXDuong > 0)
                    {
                        MessageBox.Show(message.ToString(), "Lỗi chọn nhập số phôi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    if (countNhapSoPhoi > 0)
                    {
                        // The dialog receives only the eligible rows collected above, in grid
                        // order.
                        frmNhapSoPhoi formSoPhoi = new frmNhapSoPhoi(lstDataGridViewRow);
                        formSoPhoi.ShowDialog();
                        if (formSoPhoi.getNhapSoPhoi())
                        {
                            // At this point every checked row was eligible, since any refused row
                            // returned earlier. Walking the grid's checked rows in order therefore
                            // pairs them one to one with lstSoPhoi. For example, checked rows 2
                            // and 5 receive lstSoPhoi[0] and lstSoPhoi[1]. If the dialog returns
                            // fewer numbers than there are checked rows, lstSoPhoi[i] throws and
                            // the catch below reports it.
                            List<String> lstSoPhoi = formSoPhoi.getListSoPhoi();
                            int i = 0;
                            foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.Rows)
                            {
                                if (row.Cells["chk"].Value != null && row.Cells["chk"].Value.ToString().ToLower().Equals("true"))
                                {
                                    // Here only grid cells change: MaTT, the display name read
                                    // from TrangThaiGPLXs, and SoPhoi.
                                    row.Cells["MaTT"].Value = TrangThaiNguoiLXGPLX.DA_NHAP_SO_PHOI;
                                    row.Cells["TenTTIn"].Value = unitOfWork.TrangThaiGPLXs.GetByKey(TrangThaiNguoiLXGPLX.DA_NHAP_SO_PHOI).TenTTIn;
                                    row.Cells["SoPhoi"].Value = lstSoPhoi[i];
                                    i++;
                                }
                            }
                            // NHAP_SO_PHOI disables number entry and reprinting and enables
                            // printing; the quality-check item keeps its current state.
                            EnabledMenuItem(NHAP_SO_PHOI);
                            return true;
                        }
                    }
                    else
                    {
                        // Reached when the detail grid has rows but none is checked.
                        MessageBox.Show("Không có bản ghi nào được chọn", "Không có bản ghi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Nạp Lại Danh sách Lô của đơn vị
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nạpLạiDanhSáchLôToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the initial loader, this swaps in a new UnitOfWork before querying. Unlike it,
            // the batch grid is rebound even when the list is empty, and the detail grid is then
            // refreshed from the selected batch.
            unitOfWork = new UnitOfWork();
            dgvDanhSachLoChoIn.DataSource = unitOfWork.LoDonVis.danhSachLoDonVi().ToList<myLoDonVi>();
            if (dgvDanhSachLoChoIn.Rows.Count < 0)
            {
                return;
            }
            else
            updateListRowGrid();
        }

        /// <summary>
        /// Khi click hước từng lôn thì cập nhật chi tiết lô lên
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDanhSachLoChoIn_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A wait cursor covers the detail query; both the success and the failure path restore
            // the default cursor before the header checkbox is cleared.
            Cursor = Cursors.WaitCursor;
            try
            {
                updateListRowGrid();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Lỗi lô đơn vị", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The newly bound detail rows come in unchecked, so the header checkbox is reset to
            // match them.
            HeaderCheckBox.Checked = false;
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            // Searching needs a selected batch; its hidden MaLo value limits the search to that
            // batch.
            if (dgvDanhSachLoChoIn.SelectedRows.Count <= 0) return;

            if (dgvDanhSachLoChoIn.Rows.Count > 0)
            {
                string _maLo = dgvDanhSachLoChoIn.SelectedRows[0].Cells["malo"].Value.ToString();
                // The selected combobox item must be a ComboboxTrangThai; its MaTT (empty for the
                // placeholder) is passed as the status filter.
                string _maTT = (cboTrangThai.SelectedItem as ComboboxTrangThai).MaTT;
                // The three text filters are trimmed before the query, and itemsCbo again
                // restricts results to the six managed statuses.
                dgvThongTinChiTietLoIn.DataSource = unitOfWork.NguoiLXGPLXQTs.danhSachTimKiem(_maLo, _maTT, txtSoGPLX.Text.Trim(), txtHoVaTen.Text.Trim(), txtCMT.Text.Trim(), itemsCbo).ToList<NguoiLXGPLXQT_TrangThaiGPLX>();

                //Kiểm tra các check box đăng bị disble chưa được chọn
                disableCheckBoxDanhSachChiTiet();
                // A new result set has no checked rows, so the header checkbox is cleared to
                // match.
                HeaderCheckBox.Checked = false;
            }
        }

        private void AddHeaderCheckBox()
        {
            // The checkbox is a child control of the detail grid rather than a grid cell; its
            // 15×15 size is what ResetHeaderCheckBoxLocation centres inside the header cell.
            HeaderCheckBox = new CheckBox();
            //Set the Size of the CheckBox
            HeaderCheckBox.Size = new Size(15, 15);
            //Add CheckBox to the DataGridView
            dgvThongTinChiTietLoIn.Controls.Add(HeaderCheckBox);
        }

        private void dgvThongTinChiTietLoIn_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex -1 is the header row and column 0 is chk, so the checkbox is moved each
            // time the header cell over the checkbox column is painted, for example after
            // scrolling or resizing.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
                ResetHeaderCheckBoxLocation(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Centres the checkbox inside the cell's display rectangle using integer division and adds
        /// 1 pixel on each axis.
        /// </summary>
        private void ResetHeaderCheckBoxLocation(int ColumnIndex, int RowIndex)
        {
            //Get the column header cell bounds
            Rectangle oRectangle = dgvThongTinChiTietLoIn.GetCellDisplayRectangle(ColumnIndex, RowIndex, true);

            Point oPoint; //Change the location of the CheckBox to make it stay on the header
            oPoint = new Point();
            // Worked example: for the 19-pixel-wide chk header starting at X 0, X = 0 + (19 − 15)
            // / 2 + 1 = 3.
            oPoint.X = oRectangle.Location.X + (oRectangle.Width - HeaderCheckBox.Width) / 2 + 1;
            // With the header height of 33 starting at Y 0, Y = 0 + (33 − 15) / 2 + 1 = 10.
            oPoint.Y = oRectangle.Location.Y + (oRectangle.Height - HeaderCheckBox.Height) / 2 + 1;

            HeaderCheckBox.Location = oPoint;
        }

        private void HeaderCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            CheckBox headerBox = (CheckBox)sender;
            // Checking the header enables all four actions through CHECK_ALL; unchecking disables
            // all of them through the null key.
            if (headerBox.Checked)
            {
                EnabledMenuItem(CHECK_ALL);
            }
            else
            {
                EnabledMenuItem(null);
            }
            // The menu state is set first, then the header value is copied into every row's
            // checkbox.
            HeaderCheckBoxClick(headerBox);
        }

        /// <summary>
        /// Sets every row's chk value to the header state, including rows whose checkbox is
        /// disabled. The print actions later skip those rows because they test cell.Enabled.
        /// </summary>
        private void HeaderCheckBoxClick(CheckBox HCheckBox)
        {
            bool canChangeMenuItem = true;
            foreach (DataGridViewRow Row in dgvThongTinChiTietLoIn.Rows)
            {
                DataGridViewDisableCheckBoxCell cell = Row.Cells["chk"] as DataGridViewDisableCheckBoxCell;
                // setValue is a method of the custom DataGridViewDisableCheckBoxCell; the cast on
                // the line above assumes that cell type.
                cell.setValue(HCheckBox.Checked);
                String MaTT = CommonUtils.getDataFromCell(Row, "MaTT");
                if (canChangeMenuItem && !MaTT.Equals(TrangThaiNguoiLXGPLX.CHUA_IN))
                {
                    canChangeMenuItem = false;
                }
            }
            // RefreshEdit redraws the values even if a cell is in edit mode.
            dgvThongTinChiTietLoIn.RefreshEdit();
        }

        private void dgvThongTinChiTietLoIn_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a data row selects only that row, so context-menu actions that read
            // SelectedRows[0] act on the row under the mouse. A click on the header (RowIndex −1)
            // leaves the selection unchanged.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvThongTinChiTietLoIn.ClearSelection();
                dgvThongTinChiTietLoIn.Rows[e.RowIndex].Selected = true;
            }
        }

        private void loạiKhỏiDanhSáchNhậpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Xử lý enable disable menusstrip nhập số phôi và in
        /// </summary>
        /// <param name="_matt"></param>
        public void EnabledMenuItem(string _matt)
        {
            // Null or empty disables all four actions, and CHECK_ALL enables all four. Any other
            // key is treated as a MaTT status and matched below; a key that matches none of the
            // branches leaves every item as it was.
            if (string.IsNullOrEmpty(_matt))
            {
                nhậpSốPhôiToolStripMenuItem.Enabled = false;
                inGPLXToolStripMenuItem.Enabled = false;
                inLạiGPLXToolStripMenuItem.Enabled = false;
                kiểmTraChấtLượngInToolStripMenuItem.Enabled = false;
            }
            else
             if (_matt.Equals(CHECK_ALL))
            {
                // Used while every row is checked through the header, regardless of the rows'
                // individual statuses.
                nhậpSốPhôiToolStripMenuItem.Enabled = true;
                inGPLXToolStripMenuItem.Enabled = true;
                inLạiGPLXToolStripMenuItem.Enabled = true;
                kiểmTraChấtLượngInToolStripMenuItem.Enabled = true;
            }
            else
            {
                // This test stands alone, outside the else-if chain below, which then compares the
                // same key against the real status codes.
                if (_matt.Equals(NHAP_SO_PHOI))
                {
                    nhậpSốPhôiToolStripMenuItem.Enabled = false;
                    inGPLXToolStripMenuItem.Enabled = true;
                    inLạiGPLXToolStripMenuItem.Enabled = false;
                }
                // A row that printed with an error can get a new blank and be reprinted, but
                // cannot be printed normally or quality-checked.
                if (_matt.Equals(TrangThaiNguoiLXGPLX.IN_LOI))
                {
                    nhậpSốPhôiToolStripMenuItem.Enabled = true;
                    inGPLXToolStripMenuItem.Enabled = false;
                    inLạiGPLXToolStripMenuItem.Enabled = true;
                    kiểmTraChấtLượngInToolStripMenuItem.Enabled = false;
                }
                else if (_matt.Equals(TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA) || _matt.Equals(TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN))
                {
                    // After the cover or personal page is printed, printing and the quality check
                    // stay available and number entry is closed.
                    nhậpSốPhôiToolStripMenuItem.Enabled = false;
                    inGPLXToolStripMenuItem.Enabled = true;
                    inLạiGPLXToolStripMenuItem.Enabled = false;
                    kiểmTraChấtLượngInToolStripMenuItem.Enabled = true;
                }
                else if (_matt.Equals(TrangThaiNguoiLXGPLX.CHO_KY_DUYET))
                {
                    // A record waiting for approval gets no print action at all.
                    nhậpSốPhôiToolStripMenuItem.Enabled = false;
                    inGPLXToolStripMenuItem.Enabled = false;
                    inLạiGPLXToolStripMenuItem.Enabled = false;
                    kiểmTraChấtLượngInToolStripMenuItem.Enabled = false;
                }
                else if (_matt.Equals(TrangThaiNguoiLXGPLX.CHUA_IN))
                {
                    // A record not yet printed can only have a blank number entered.
                    nhậpSốPhôiToolStripMenuItem.Enabled = true;
                    inGPLXToolStripMenuItem.Enabled = false;
                    inLạiGPLXToolStripMenuItem.Enabled = false;
                    kiểmTraChấtLượngInToolStripMenuItem.Enabled = false;
                }
                else if (_matt.Equals(TrangThaiNguoiLXGPLX.DA_NHAP_SO_PHOI))
                {
                    // Once a blank is entered, only printing is enabled.
                    nhậpSốPhôiToolStripMenuItem.Enabled = false;
                    inGPLXToolStripMenuItem.Enabled = true;
                    inLạiGPLXToolStripMenuItem.Enabled = false;
                    kiểmTraChấtLượngInToolStripMenuItem.Enabled = false;
                }
                else if (_matt.Equals(TrangThaiNguoiLXGPLX.DA_IN_GPLX))
                {
                    // A fully printed record can be reprinted or quality-checked.
                    nhậpSốPhôiToolStripMenuItem.Enabled = false;
                    inGPLXToolStripMenuItem.Enabled = false;
                    inLạiGPLXToolStripMenuItem.Enabled = true;
                    kiểmTraChấtLượngInToolStripMenuItem.Enabled = true;
                } else if (_matt.Equals(TrangThaiNguoiLXGPLX.TRANG_THAI_HET_HAN))
                {
                    // An expired record gets every action disabled.
                    nhậpSốPhôiToolStripMenuItem.Enabled = false;
                    inGPLXToolStripMenuItem.Enabled = false;
                    inLạiGPLXToolStripMenuItem.Enabled = false;
                    kiểmTraChấtLượngInToolStripMenuItem.Enabled = false;
                }
            } 
        }

        /// <summary>
        /// Called when a row's checkbox is cleared. It turns off only the number-entry item, and
        /// the other items keep their state.
        /// </summary>
        public void DisableMenuItem(string _matt)
        {
            nhậpSốPhôiToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// The grid and the chk column are ReadOnly, so clicking a checkbox does not toggle it.
        /// This handler flips the value by hand and updates the menu from the clicked row's status.
        /// </summary>
        private void dgvThongTinChiTietLoIn_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The second test holds only while the current cell is a DataGridViewCheckBoxCell or a
            // subclass of it, which is required of the custom disable-checkbox cell.
            if (dgvThongTinChiTietLoIn.Columns[e.ColumnIndex].Name == "chk" &&
            dgvThongTinChiTietLoIn.CurrentCell is DataGridViewCheckBoxCell)
            {
                DataGridViewRow Row = dgvThongTinChiTietLoIn.Rows[e.RowIndex];
                // MaTT must hold a value; a null cell makes ToString throw here.
                string _matt = Row.Cells["MaTT"].Value.ToString().Trim();

                
                // Because the grid is ReadOnly, EditedFormattedValue still holds the state from
                // before the click. For example, an unchecked CHUA_IN row reads false here, is set
                // to "true", and EnabledMenuItem(CHUA_IN) enables only number entry.
                bool isChecked = (bool)dgvThongTinChiTietLoIn[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                DataGridViewDisableCheckBoxCell cell = dgvThongTinChiTietLoIn.Rows[e.RowIndex].Cells["chk"] as DataGridViewDisableCheckBoxCell;
                if (!isChecked)
                {
                    // The string "true" is stored instead of a bool, which is why the other
                    // methods compare the value's text.
                    cell.setValue("true");
                    EnabledMenuItem(_matt);
                }
                else
                {
                    cell.setValue("false");
                    DisableMenuItem(_matt);
                }
                // EndEdit commits the new value so it is painted and read by later handlers.
                dgvThongTinChiTietLoIn.EndEdit();
            }
        }

        /// <summary>
        /// Thêm dòng để ký duyệt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thêmDanhSáchNhậpSốPhôiThẻToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!dgvThongTinChiTietLoIn.SelectedRows[0].Cells["MaTT"].Value.Equals(TrangThaiNguoiLXGPLX.TRANG_THAI_HET_HAN))
            {
                dgvThongTinChiTietLoIn.SelectedRows[0].Cells["TenTTIn"].Value = "Đã chọn để nhập số phôi";
                dgvThongTinChiTietLoIn.SelectedRows[0].Cells["chk"].Value = "true";
            }
            else
            {
                MessageBox.Show("Bản ghi vừa chọn đã hết hạn không thể nhập số phôi", "Đã hết hạn", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// True only for IN_LOI, the one status the reprint action accepts.
        /// </summary>
        private bool isInLaiGPLX(DataGridViewRow row)
        {
            String MaTT = row.Cells["MaTT"].Value.ToString();
            if (TrangThaiNguoiLXGPLX.IN_LOI.Equals(MaTT))
            {
                return true;   
            }
            return false;
        }

        /// <summary>
        /// Thông tin in lại gplx quốc tế
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inLạiGPLXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The rows are sorted into IN_LOI and other statuses. For example, with three
                // checked, enabled rows of which two are IN_LOI and one is DA_IN_GPLX,
                // countThanhCong is 2 and countThatBai is 1, so the warning below aborts the whole
                // action.
                int countThanhCong = 0;
                int countThatBai = 0;
                List<DataGridViewRow> lstRowSellect = new List<DataGridViewRow>();
                foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.Rows)
                {
                    DataGridViewDisableCheckBoxCell cell = row.Cells["chk"] as DataGridViewDisableCheckBoxCell;
                    //kiem tra check box co cell bị disable không
                    if (row.Cells["chk"].Value != null && row.Cells["chk"].Value.ToString().ToLower().Equals("true") && cell.Enabled)
                    {
                        // Only rows that are checked and whose checkbox is still enabled reach
                        // this test; rows already chosen for printing are ignored.
                        if (isInLaiGPLX(row))
                        {
                            countThanhCong++;
                            lstRowSellect.Add(row);
                        }
                        else
                        {
                            countThatBai++;
                        }
                    }
                }

                if (countThanhCong == 0)
                {
                    MessageBox.Show("Không có bản ghi lỗi để in GPLX QT", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                } else 
                if (countThatBai > 0)
                {
                    // A single row in another status blocks the whole reprint; nothing is marked
                    // or opened.
                    MessageBox.Show("Có " + countThatBai + " bản ghi không ở trạng thái lỗi", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                } else
                    if (countThanhCong >0 && countThatBai == 0)
                {
                    // Reprinted rows need new blanks, so the overload below opens frmNhapSoPhoi
                    // for exactly these rows. The printer dialog follows only after the entry is
                    // confirmed.
                    if (isCheckNhapSoPhoi(lstRowSellect)){
                        frmChoosePrinter formChoosePrinter = new frmChoosePrinter();
                        formChoosePrinter.ShowDialog();
                        Norrodor.PrinterLibrary.NorrodorPrinter selectedPrinter = formChoosePrinter.getSelectedPrinter();
                        // When the chosen printer compares equal via SoSanh to createEmptyItem(),
                        // the action stops before any row is marked as chosen.
                        if (selectedPrinter.SoSanh(Norrodor.PrinterLibrary.NorrodorPrinter.createEmptyItem()))
                        {
                            return;
                        }
                        // Marks the rows as chosen before the preview opens. Their checkboxes are
                        // disabled and their TrangThai is set to DA_CHON_IN in the database, so
                        // later print actions skip them until the mark is removed.
                        changeCheckBoxList(lstRowSellect, false);
                        frmPreViewInGPLXQuocTe formPreView = new frmPreViewInGPLXQuocTe(lstRowSellect, selectedPrinter, this);
                        // The preview is modeless and receives this control, so this control stays
                        // usable while it is open.
                        formPreView.Show();
                    }
                }

            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        /// <summary>
        /// Unlike the parameterless version, this applies no status checks. It works only on the
        /// given rows and assigns numbers in list order to those still checked. It also sets the
        /// menu items directly instead of going through EnabledMenuItem.
        /// </summary>
        private bool isCheckNhapSoPhoi(List<DataGridViewRow> lstRowSelect)
        {
            frmNhapSoPhoi formSoPhoi = new frmNhapSoPhoi(lstRowSelect);
            formSoPhoi.ShowDialog();
            if (formSoPhoi.getNhapSoPhoi())
            {
                List<String> lstSoPhoi = formSoPhoi.getListSoPhoi();
                int i = 0;
                foreach (DataGridViewRow row in lstRowSelect)
                {
                    if (row.Cells["chk"].Value != null && row.Cells["chk"].Value.ToString().ToLower().Equals("true"))
                    {
                        row.Cells["MaTT"].Value = TrangThaiNguoiLXGPLX.DA_NHAP_SO_PHOI;
                        row.Cells["TenTTIn"].Value = unitOfWork.TrangThaiGPLXs.GetByKey(TrangThaiNguoiLXGPLX.DA_NHAP_SO_PHOI).TenTTIn;
                        row.Cells["SoPhoi"].Value = lstSoPhoi[i];
                        i++;
                    }
                }
                // Same effect as EnabledMenuItem(NHAP_SO_PHOI): entry and reprint off, print on,
                // quality check unchanged.
                nhậpSốPhôiToolStripMenuItem.Enabled = false;
                inGPLXToolStripMenuItem.Enabled = true;
                inLạiGPLXToolStripMenuItem.Enabled = false;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Returns true when MaTT is none of DA_NHAP_SO_PHOI, DA_IN_TRANG_CA_NHAN or
        /// DA_IN_TRANG_BIA, and the print action counts true as a refused row. For example, CHUA_IN
        /// gives true and is refused, while DA_IN_TRANG_BIA gives false and is allowed.
        /// </summary>
        private bool isInGPLXQT(DataGridViewRow row)
        {
            //Check trạng thái
            String MaTT = row.Cells["MaTT"].Value.ToString();
            if (!TrangThaiNguoiLXGPLX.DA_NHAP_SO_PHOI.Equals(MaTT)
                    && !TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN.Equals(MaTT)
                    && !TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA.Equals(MaTT))
            {
                return true;
            }                
            return false;
        }


        /// <summary>
        /// Thông tin in gplx quốc tế
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inGPLXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing accepts only checked, enabled rows whose status allows printing. Any
                // refused row aborts the action with a count, an empty selection shows a notice,
                // and otherwise the printer is chosen, the rows are marked as chosen, and the
                // preview opens.
                int countThatBai = 0;
                int countHetHan = 0;
                List<DataGridViewRow> lstRowSellect = new List<DataGridViewRow>();

                foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.Rows)
                {
                    DataGridViewDisableCheckBoxCell cell = row.Cells["chk"] as DataGridViewDisableCheckBoxCell;
                    //kiem tra check box co cell bị disable không
                    if (row.Cells["chk"].Value != null && row.Cells["chk"].Value.ToString().ToLower().Equals("true") && cell.Enabled)
                    {
                        //Check trạng thái
                        if (isInGPLXQT(row))
                        {
                            countThatBai++;
                        }
                        // Refused rows are added too, but any refusal returns before the list is
                        // used.
                        lstRowSellect.Add(row);
                    }
                }
                if (countThatBai > 0)
                {
                    MessageBox.Show("Có " + countThatBai + " bản ghi không được phép in GPLX QT", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (countHetHan > 0)
                {
                    MessageBox.Show("Có " + countHetHan + " bản ghi đã hết hạn in GPLX QT", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // CheckListRow is true for an empty list, meaning no checked, enabled row was
                // found.
                if (CheckListRow(lstRowSellect))
                {
                    MessageBox.Show("Không có bản ghi nào được chọn", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                frmChoosePrinter formChoosePrinter = new frmChoosePrinter();
                formChoosePrinter.ShowDialog();
                Norrodor.PrinterLibrary.NorrodorPrinter selectedPrinter = formChoosePrinter.getSelectedPrinter();
                // As in the reprint action, an empty printer choice ends here with no row marked.
                if (selectedPrinter.SoSanh(Norrodor.PrinterLibrary.NorrodorPrinter.createEmptyItem()))
                {
                    return;
                }

                // Rows are locked and flagged DA_CHON_IN in the database before the preview window
                // opens.
                changeCheckBoxList(lstRowSellect, false);
                frmPreViewInGPLXQuocTe formPreView = new frmPreViewInGPLXQuocTe(lstRowSellect, selectedPrinter, this);
                formPreView.Show();

            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
                return;
            }

            
        }

        /// <summary>
        /// Cập nhật trạng thái gplx (đã chọn để ký, in) khi người dùng chọn in GPLX Quốc tế
        /// </summary>
        private void CapNhatTrangThai(string[] arrMadk, int trangthai)
        {
            // A fresh UnitOfWork is created for the bulk update; every MaDK in arrMadk receives
            // the same TrangThai value.
            unitOfWork = new UnitOfWork();
            unitOfWork.NguoiLXGPLXQTs.CapNhatTrangThaiDaChonGplx(arrMadk, trangthai);
        }

        private bool CheckListRow(List<DataGridViewRow> lst)
        {
            return lst.Count == 0;
        }

        /// <summary>
        /// Thay đổi giá trị check box
        /// </summary>
        /// <param name="list"></param>
        /// <param name="enable"></param>
        public void changeCheckBoxList(List<DataGridViewRow> list, bool enable)
        {
            // Shared by the print actions (enable false) and by any caller that hands rows back
            // (enable true). The fresh UnitOfWork is created first, so updateGridViewRow reloads
            // records through it.
            unitOfWork = new UnitOfWork();
            List<String> lstMaDK = new List<String>();
            foreach (DataGridViewRow row in list)
            {
                String MaDK = CommonUtils.getDataFromCell(row, "MaDK");
                DataGridViewDisableCheckBoxCell cell = row.Cells["chk"] as DataGridViewDisableCheckBoxCell;
                // With enable false the rows become unclickable at once, before the database call
                // below.
                cell.Enabled = enable;
                lstMaDK.Add(MaDK);
                // When rows are re-enabled, each row's status is reloaded from the database and
                // its TrangThai is reset through updateGridViewRow.
                if (enable)
                {
                    updateGridViewRow(row);
                }
            }
            // For example, enable false writes DA_CHON_IN (1) for every MaDK in the list, and
            // enable true writes CHUA_CHON_IN (0).
            int TrangThai = enable ? CHUA_CHON_IN : DA_CHON_IN;
            CapNhatTrangThai(lstMaDK.ToArray(), TrangThai);
            dgvThongTinChiTietLoIn.Update();
            dgvThongTinChiTietLoIn.Refresh();
        }

        /// <summary>
        /// UpdateGridViewROw
        /// </summary>
        /// <param name="row"></param>
        private void updateGridViewRow(DataGridViewRow row)
        {
            // Loads the record for the row's MaDK, then calls the two-argument overload once for
            // each grid row whose MaDK matches that key.
            String MaDK = CommonUtils.getDataFromCell(row, "MaDK");
            // The lookup runs before the empty-key test below.
            NguoiLX_GPLXQT capGPLX = unitOfWork.NguoiLXGPLXQTs.GetByKey(MaDK);
            if (!string.IsNullOrEmpty(MaDK))
            {
                foreach (DataGridViewRow rowGrid in dgvThongTinChiTietLoIn.Rows)
                {
                    String _MaDK = CommonUtils.getDataFromCell(rowGrid, "MaDK");
                    if (_MaDK.Equals(MaDK))
                    {
                        updateGridViewRow(row, capGPLX);
                    }
                }
            }
        }

        /// <summary>
        /// UpdateGridViewRow
        /// </summary>
        /// <param name="row"></param>
        /// <param name="nguoiLX"></param>
        private void updateGridViewRow(DataGridViewRow row, NguoiLX_GPLXQT nguoiLX)
        {
            // Copies MaTT and the display name from the record's TrangThaiGPLX, so that related
            // object must be loaded and non-null.
            row.Cells["MaTT"].Value = nguoiLX.MaTT;
            row.Cells["TenTTIn"].Value = nguoiLX.TrangThaiGPLX.TenTTIn;
            // Resets TrangThai to CHUA_CHON_IN and re-enables the checkbox.
            CapNhatCheckBox(row, CHUA_CHON_IN);
        }

        private void cboTrangThai_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Kiểm tra chất lượng in (Đã in lại và trang cá nhân)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kiểmTraChấtLượngInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gathers checked rows whose status is one of the three printed states. Unlike the
            // print actions it does not test cell.Enabled, and it opens the dialog even when no
            // row qualifies.
            List<DataGridViewRow> lstSelect = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.Rows)
            {
                if (row.Cells["chk"].Value != null && row.Cells["chk"].Value.ToString().ToLower().Equals("true"))
                {
                    String MaTT = row.Cells["MaTT"].Value.ToString();
                    if (isCheckKiemTraChatLuong(MaTT))
                    {
                        lstSelect.Add(row);
                    }
                }
            }
            frmKiemTraChatLuongGPLX formKSCL = new frmKiemTraChatLuongGPLX(lstSelect);
            formKSCL.ShowDialog();
            // After the modal dialog closes, the detail grid is rebound from the database, which
            // replaces any values that had been set only in grid cells.
            updateListRowGrid();
        }

        /// <summary>
        /// True for DA_IN_GPLX, DA_IN_TRANG_BIA and DA_IN_TRANG_CA_NHAN, the states that can be
        /// quality-checked.
        /// </summary>
        private bool isCheckKiemTraChatLuong(String matt)
        {
            if (matt.Equals(TrangThaiNguoiLXGPLX.DA_IN_GPLX) ||
                    matt.Equals(TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA) ||
                    matt.Equals(TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Chuyển trạng thái hồ sơ về chưa in
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chưaInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selected row is moved back to CHUA_IN after confirmation;
            // UpdateDanhSachChiTietByMaLo also clears its blank number in the grid and in the
            // record.
            Cursor = Cursors.WaitCursor;
            try
            {
                // Reading the first selected row here makes an empty selection throw into the
                // catch before the confirmation box appears.
                string _maDK = dgvThongTinChiTietLoIn.SelectedRows[0].Cells["MaDK"].Value.ToString();
                DialogResult result = MessageBox.Show("Bạn có chắc muốn chuyển hồ sơ về trạng thái chưa in ?", "Chuyển trạng thái hồ sơ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateDanhSachChiTietByMaLo(TrangThaiNguoiLXGPLX.CHUA_IN);
                }
                Cursor = Cursors.Default;
            } catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Lỗi cấp nhật hồ sơ " + ex.Message, "Lỗi cập nhật", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void inLỗiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks the selected row IN_LOI after confirmation. With no selection,
            // UpdateDanhSachChiTietByMaLo returns quietly.
            Cursor = Cursors.WaitCursor;
            try
            {
                DialogResult result = MessageBox.Show("Bạn có chắc muốn chuyển hồ sơ về trạng thái in lỗi ?", "Chuyển trạng thái hồ sơ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateDanhSachChiTietByMaLo(TrangThaiNguoiLXGPLX.IN_LOI);
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Lỗi cấp nhật hồ sơ " + ex.Message, "Lỗi cập nhật", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void đãInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets DA_IN_GPLX on the selected row without asking for confirmation.
            try
            {
                string _maDK = dgvThongTinChiTietLoIn.SelectedRows[0].Cells["MaDK"].Value.ToString();
                UpdateDanhSachChiTietByMaLo(TrangThaiNguoiLXGPLX.DA_IN_GPLX);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cập nhật đã in lỗi " + ex.Message, "Câp nhật lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chuyển trạng thái dòng được chọn sang trạng thái mới
        /// </summary>
        private void UpdateDanhSachChiTietByMaLo(string trangthaimoi)
        {
            // Changes one record, the first selected grid row, to trangthaimoi. Every check that
            // fails shows a message and returns without saving: no selection (quiet return), empty
            // MaDK, record not found, or a printed or error target while SoPhoi is empty. Other
            // exceptions are shown as messages.
            unitOfWork = new UnitOfWork();
            DataGridViewRow row = null;
            if (dgvThongTinChiTietLoIn.SelectedRows.Count <= 0) return;
            try
            {
                row = dgvThongTinChiTietLoIn.SelectedRows[0];
                // A null MaDK cell throws here and is reported by the catch below.
                string madk = row.Cells["MaDK"].Value.ToString();
                if (string.IsNullOrEmpty(madk))
                {
                    MessageBox.Show("Hồ sơ lỗi. Kiểm tra lại mã đăng ký", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                NguoiLX_GPLXQT nguoilx = unitOfWork.NguoiLXGPLXQTs.GetByKey(madk);
                if (null == nguoilx)
                {
                    MessageBox.Show("Không tồn tại người lái xe trong hồ sơ", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The three printed states and IN_LOI all need a blank number already on the row.
                if (TrangThaiNguoiLXGPLX.DA_IN_GPLX.Equals(trangthaimoi) ||
                    TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA.Equals(trangthaimoi) ||
                    TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN.Equals(trangthaimoi) ||
                    TrangThaiNguoiLXGPLX.IN_LOI.Equals(trangthaimoi))
                {
                    // Guards against a null cell, which would otherwise throw in ToString.
                    string soPhoi = (row.Cells["SoPhoi"].Value == null) ? "" : row.Cells["SoPhoi"].Value.ToString();
                    if (string.IsNullOrEmpty(soPhoi))
                    {
                        MessageBox.Show("Hồ sơ chưa có số phôi. Không thể chuyển trạng thái", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if (TrangThaiNguoiLXGPLX.IN_LOI.Equals(trangthaimoi))
                {
                    string soPhoi = CommonUtils.getDataFromCell(row, "SoPhoi");
                    // An error entry is added only when checkSoPhoi finds no HoSoLois row for this
                    // blank, so marking the same blank as IN_LOI twice records it once.
                    if (checkSoPhoi(soPhoi))
                    {
                        HoSoLois hosoloi = new HoSoLois();
                        hosoloi.MaDK = madk;
                        hosoloi.SoGPLX = row.Cells["SoPhoi"].Value.ToString();
                        hosoloi.SoGPLX = row.Cells["SoGPLXVN"].Value.ToString();
                        if (!string.IsNullOrEmpty(soPhoi))
                        {
                            hosoloi.SoPhoi = soPhoi;
                        }
                        // The reason text is fixed; the creator is the logged-in user's HoTen.
                        hosoloi.LyDo = "Chuyển trạng thái hồ sơ";
                        hosoloi.NgayTao = DateTime.Now;
                        // CommonUtils.nguoiDungLogin must be set, since both the error entry and
                        // the record edit read HoTen from it.
                        hosoloi.NguoiTao = CommonUtils.nguoiDungLogin.HoTen;
                        unitOfWork.HoSoLois.AddOrUpdate(hosoloi);
                    }
                }
                // Returning to CHUA_IN frees the blank: SoPhoi is cleared on the record and in the
                // grid.
                if (TrangThaiNguoiLXGPLX.CHUA_IN.Equals(trangthaimoi))
                {
                    nguoilx.SoPhoi = null;
                    row.Cells["SoPhoi"].Value = "";
                }
                // The grid cells change before Update runs, so if Update throws, the catch shows
                // the message while the row already displays the new status.
                row.Cells["MaTT"].Value = trangthaimoi;
                row.Cells["TenTTIn"].Value = unitOfWork.TrangThaiGPLXs.GetByKey(trangthaimoi).TenTTIn;
                // The edit time and editor name are stamped on the record together with the new
                // MaTT.
                nguoilx.NgaySua = DateTime.Now;
                nguoilx.NguoiSua = CommonUtils.nguoiDungLogin.HoTen;
                nguoilx.MaTT = trangthaimoi;
                unitOfWork.NguoiLXGPLXQTs.Update(nguoilx);
            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// True when HoSoLois has no entry for the given blank number, which means a new error
        /// entry may be added.
        /// </summary>
        private bool checkSoPhoi(String soPhoi)
        {
            HoSoLois loi = unitOfWork.HoSoLois.GetHoSoLoi(soPhoi);
            return null == loi;
        }
        private void dgvThongTinChiTietLoIn_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells are skipped; only data rows are numbered.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Column 1 is stt. Each row shows its display position plus one, so the first row
            // shows 1. The value is written only when it differs, which avoids formatting the cell
            // again for an equal value.
            if (!Equals(dgvThongTinChiTietLoIn.Rows[e.RowIndex].Cells[1].Value, e.RowIndex + 1)) // Mono repaints a cell set to an equal value, and formats it again
                dgvThongTinChiTietLoIn.Rows[e.RowIndex].Cells[1].Value = e.RowIndex + 1;
        }

        /// <summary>
        /// Sets DA_IN_TRANG_BIA on the selected row; the first-row read makes an empty selection
        /// throw into the catch.
        /// </summary>
        private void đãInTrangBìaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string _maDK = dgvThongTinChiTietLoIn.SelectedRows[0].Cells["MaDK"].Value.ToString();
                UpdateDanhSachChiTietByMaLo(TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cập nhật đã in lỗi " + ex.Message, "Câp nhật lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets DA_IN_TRANG_CA_NHAN on the selected row, following the same pattern as the
        /// cover-page action.
        /// </summary>
        private void đãInTrangCáNhânToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string _maDK = dgvThongTinChiTietLoIn.SelectedRows[0].Cells["MaDK"].Value.ToString();
                UpdateDanhSachChiTietByMaLo(TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cập nhật đã in lỗi " + ex.Message, "Câp nhật lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bỏ trạng thái đã chọn in
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void boTrangThaiDaChonInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the chosen-for-printing mark on the selected rows. The success message
            // appears even when none of them was locked.
            try
            {
                CapNhatTrangThaiGplx(CHUA_CHON_IN);
                MessageBox.Show("Cập nhật trạng thái thành công", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        /// <summary>
        /// Only selected rows whose checkbox is disabled, meaning rows already chosen, are changed.
        /// A missing record is skipped. Each changed record gets the new TrangThai in the database,
        /// and then its grid cell and checkbox are updated.
        /// </summary>
        private void CapNhatTrangThaiGplx(int TrangThai)
        {
            if (dgvThongTinChiTietLoIn.SelectedRows.Count <= 0) return;

            unitOfWork = new UnitOfWork();
            // The grid uses full-row selection, so more than one selected row can be processed in
            // one pass.
            foreach (DataGridViewRow row in dgvThongTinChiTietLoIn.SelectedRows)
            {
                DataGridViewDisableCheckBoxCell cell = row.Cells["chk"] as DataGridViewDisableCheckBoxCell;
                if (!cell.Enabled)
                {
                    string _madk = CommonUtils.getDataFromCell(row, "MaDK");
                    NguoiLX_GPLXQT nguoi = unitOfWork.NguoiLXGPLXQTs.GetByKey(_madk);
                    if (null == nguoi)
                    {
                        continue;
                    }
                    nguoi.TrangThai = TrangThai;
                    unitOfWork.NguoiLXGPLXQTs.Update(nguoi);
                    CapNhatCheckBox(row, TrangThai);
                }
            }
        }

        /// <summary>
        /// Writes the int to the TrangThai cell and enables the checkbox only for CHUA_CHON_IN. For
        /// example, passing 1 locks the row, and passing 0 unlocks it.
        /// </summary>
        private void CapNhatCheckBox(DataGridViewRow row, int TrangThai)
        {
            row.Cells["TrangThai"].Value = TrangThai;
            bool check = TrangThai == CHUA_CHON_IN;
            DataGridViewDisableCheckBoxCell cell = row.Cells["chk"] as DataGridViewDisableCheckBoxCell;
            cell.Enabled = check;
        }

        /// <summary>
        /// Releases the designer-created components, such as the context menu, before the base
        /// control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both grids are ReadOnly, so checkbox toggling is handled in code. In
        /// the detail grid, chk is at index 0 and stt at index 1, which the painting and formatting
        /// handlers rely on. Hidden columns such as MaLo, MaTT and MaNguoiKy still hold bound
        /// values that the code reads. The context menu is attached to the detail grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.nạpLạiDanhSáchLôToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpSốPhôiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inGPLXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inLạiGPLXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kiểmTraChấtLượngInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grbDanhSachLoChoIn = new System.Windows.Forms.GroupBox();
            this.dgvDanhSachLoChoIn = new System.Windows.Forms.DataGridView();
            this.MaLo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTaoString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DonVi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvThongTinChiTietLoIn = new System.Windows.Forms.DataGridView();
            this.chk = new PrintGPLX.Utils.DataGridViewDisableCheckBoxColumn();
            this.stt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenTTIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLXVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenQuocTichVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoPhoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLXVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLXQT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CoQuanQLGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiCapGPLXVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DuongDanAnhChanDung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DuongDanAnhChuKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayCapGPLXVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayHHGPLXVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTTGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiSinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiCT_ChiTiet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiaChiNoiCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaNguoiKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTenNguoiDangNhap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTenKhac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayHHGPLXQT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsChuyenTrangThaiHoSo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chưaInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inLỗiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đãInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đãInTrangBìaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đãInTrangCáNhânToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.boTrangThaiDaChonInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnTimKiem = new System.Windows.Forms.Button();
            this.txtCMT = new System.Windows.Forms.TextBox();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSoGPLX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTrangThai = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewDisableCheckBoxColumn1 = new PrintGPLX.Utils.DataGridViewDisableCheckBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grbDanhSachLoChoIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachLoChoIn)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThongTinChiTietLoIn)).BeginInit();
            this.cmsChuyenTrangThaiHoSo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Silver;
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nạpLạiDanhSáchLôToolStripMenuItem,
            this.nhậpSốPhôiToolStripMenuItem,
            this.inGPLXToolStripMenuItem,
            this.inLạiGPLXToolStripMenuItem,
            this.kiểmTraChấtLượngInToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1084, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // nạpLạiDanhSáchLôToolStripMenuItem
            // 
            this.nạpLạiDanhSáchLôToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.Refresh;
            this.nạpLạiDanhSáchLôToolStripMenuItem.Name = "nạpLạiDanhSáchLôToolStripMenuItem";
            this.nạpLạiDanhSáchLôToolStripMenuItem.Size = new System.Drawing.Size(151, 20);
            this.nạpLạiDanhSáchLôToolStripMenuItem.Text = "Nạp lại danh sách lô";
            this.nạpLạiDanhSáchLôToolStripMenuItem.Click += new System.EventHandler(this.nạpLạiDanhSáchLôToolStripMenuItem_Click);
            // 
            // nhậpSốPhôiToolStripMenuItem
            // 
            this.nhậpSốPhôiToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources._16x16_add1_;
            this.nhậpSốPhôiToolStripMenuItem.Name = "nhậpSốPhôiToolStripMenuItem";
            this.nhậpSốPhôiToolStripMenuItem.Size = new System.Drawing.Size(110, 20);
            this.nhậpSốPhôiToolStripMenuItem.Text = "Nhập số phôi";
            this.nhậpSốPhôiToolStripMenuItem.Click += new System.EventHandler(this.nhậpSốPhôiToolStripMenuItem_Click);
            // 
            // inGPLXToolStripMenuItem
            // 
            this.inGPLXToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.icon_qlin_blue;
            this.inGPLXToolStripMenuItem.Name = "inGPLXToolStripMenuItem";
            this.inGPLXToolStripMenuItem.Size = new System.Drawing.Size(128, 20);
            this.inGPLXToolStripMenuItem.Text = "In GPLX Quốc tế";
            this.inGPLXToolStripMenuItem.Click += new System.EventHandler(this.inGPLXToolStripMenuItem_Click);
            // 
            // inLạiGPLXToolStripMenuItem
            // 
            this.inLạiGPLXToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.icon_qlin_blue;
            this.inLạiGPLXToolStripMenuItem.Name = "inLạiGPLXToolStripMenuItem";
            this.inLạiGPLXToolStripMenuItem.Size = new System.Drawing.Size(114, 20);
            this.inLạiGPLXToolStripMenuItem.Text = "In lại GPLX lỗi";
            this.inLạiGPLXToolStripMenuItem.Click += new System.EventHandler(this.inLạiGPLXToolStripMenuItem_Click);
            // 
            // kiểmTraChấtLượngInToolStripMenuItem
            // 
            this.kiểmTraChấtLượngInToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.icon_username;
            this.kiểmTraChấtLượngInToolStripMenuItem.Name = "kiểmTraChấtLượngInToolStripMenuItem";
            this.kiểmTraChấtLượngInToolStripMenuItem.Size = new System.Drawing.Size(162, 20);
            this.kiểmTraChấtLượngInToolStripMenuItem.Text = "Kiểm tra chất lượng in";
            this.kiểmTraChấtLượngInToolStripMenuItem.Click += new System.EventHandler(this.kiểmTraChấtLượngInToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 112);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grbDanhSachLoChoIn);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1084, 391);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // grbDanhSachLoChoIn
            // 
            this.grbDanhSachLoChoIn.Controls.Add(this.dgvDanhSachLoChoIn);
            this.grbDanhSachLoChoIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbDanhSachLoChoIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbDanhSachLoChoIn.Location = new System.Drawing.Point(0, 0);
            this.grbDanhSachLoChoIn.Name = "grbDanhSachLoChoIn";
            this.grbDanhSachLoChoIn.Size = new System.Drawing.Size(200, 391);
            this.grbDanhSachLoChoIn.TabIndex = 0;
            this.grbDanhSachLoChoIn.TabStop = false;
            this.grbDanhSachLoChoIn.Text = "Danh sách lô chờ in";
            // 
            // dgvDanhSachLoChoIn
            // 
            this.dgvDanhSachLoChoIn.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachLoChoIn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDanhSachLoChoIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachLoChoIn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachLoChoIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanhSachLoChoIn.ColumnHeadersHeight = 33;
            this.dgvDanhSachLoChoIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaLo,
            this.NgayTaoString,
            this.NgayTao,
            this.DonVi});
            this.dgvDanhSachLoChoIn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachLoChoIn.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachLoChoIn.Location = new System.Drawing.Point(3, 18);
            this.dgvDanhSachLoChoIn.Name = "dgvDanhSachLoChoIn";
            this.dgvDanhSachLoChoIn.ReadOnly = true;
            this.dgvDanhSachLoChoIn.RowHeadersVisible = false;
            this.dgvDanhSachLoChoIn.RowTemplate.Height = 30;
            this.dgvDanhSachLoChoIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachLoChoIn.Size = new System.Drawing.Size(191, 384);
            this.dgvDanhSachLoChoIn.TabIndex = 0;
            this.dgvDanhSachLoChoIn.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanhSachLoChoIn_CellContentClick);
            // 
            // MaLo
            // 
            this.MaLo.DataPropertyName = "MaLo";
            this.MaLo.FillWeight = 71.06599F;
            this.MaLo.HeaderText = "Mã lô";
            this.MaLo.Name = "MaLo";
            this.MaLo.ReadOnly = true;
            this.MaLo.Visible = false;
            // 
            // NgayTaoString
            // 
            this.NgayTaoString.DataPropertyName = "NgayTaoString";
            this.NgayTaoString.HeaderText = "Ngày tạo";
            this.NgayTaoString.Name = "NgayTaoString";
            this.NgayTaoString.ReadOnly = true;
            // 
            // NgayTao
            // 
            this.NgayTao.DataPropertyName = "NgayTao";
            this.NgayTao.HeaderText = "Ngày tạo";
            this.NgayTao.Name = "NgayTao";
            this.NgayTao.ReadOnly = true;
            this.NgayTao.Visible = false;
            // 
            // DonVi
            // 
            this.DonVi.DataPropertyName = "DonVi";
            this.DonVi.FillWeight = 128.934F;
            this.DonVi.HeaderText = "Đơn vị";
            this.DonVi.Name = "DonVi";
            this.DonVi.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvThongTinChiTietLoIn);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(880, 391);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Thông tin chi tiết lô in";
            // 
            // dgvThongTinChiTietLoIn
            // 
            this.dgvThongTinChiTietLoIn.AllowUserToAddRows = false;
            this.dgvThongTinChiTietLoIn.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvThongTinChiTietLoIn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvThongTinChiTietLoIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvThongTinChiTietLoIn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvThongTinChiTietLoIn.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvThongTinChiTietLoIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvThongTinChiTietLoIn.ColumnHeadersHeight = 33;
            this.dgvThongTinChiTietLoIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.stt,
            this.MaDK,
            this.TenTTIn,
            this.MaTT,
            this.SoGPLXVN,
            this.HoVaTen,
            this.TenQuocTichVN,
            this.SoCMT,
            this.SoPhoi,
            this.HangGPLXVN,
            this.HangGPLXQT,
            this.CoQuanQLGPLX,
            this.NoiCapGPLXVN,
            this.DuongDanAnhChanDung,
            this.DuongDanAnhChuKy,
            this.NgaySinh,
            this.NgayCapGPLXVN,
            this.NgayHHGPLXVN,
            this.NgayTTGPLX,
            this.NoiSinh,
            this.NoiCT_ChiTiet,
            this.DiaChiNoiCT,
            this.MaNguoiKy,
            this.HoTenNguoiDangNhap,
            this.NgayKy,
            this.HoTenKhac,
            this.NgayHHGPLXQT,
            this.TrangThai});
            this.dgvThongTinChiTietLoIn.ContextMenuStrip = this.cmsChuyenTrangThaiHoSo;
            this.dgvThongTinChiTietLoIn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvThongTinChiTietLoIn.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvThongTinChiTietLoIn.Location = new System.Drawing.Point(0, 18);
            this.dgvThongTinChiTietLoIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvThongTinChiTietLoIn.Name = "dgvThongTinChiTietLoIn";
            this.dgvThongTinChiTietLoIn.ReadOnly = true;
            this.dgvThongTinChiTietLoIn.RowHeadersVisible = false;
            this.dgvThongTinChiTietLoIn.RowTemplate.Height = 35;
            this.dgvThongTinChiTietLoIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThongTinChiTietLoIn.Size = new System.Drawing.Size(875, 373);
            this.dgvThongTinChiTietLoIn.TabIndex = 29;
            this.dgvThongTinChiTietLoIn.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvThongTinChiTietLoIn_CellContentClick);
            this.dgvThongTinChiTietLoIn.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvThongTinChiTietLoIn_CellFormatting);
            this.dgvThongTinChiTietLoIn.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvThongTinChiTietLoIn_CellMouseClick);
            this.dgvThongTinChiTietLoIn.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvThongTinChiTietLoIn_CellPainting);
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.ReadOnly = true;
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chk.Width = 19;
            // 
            // stt
            // 
            this.stt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stt.DefaultCellStyle = dataGridViewCellStyle5;
            this.stt.HeaderText = "STT";
            this.stt.Name = "stt";
            this.stt.ReadOnly = true;
            this.stt.Width = 40;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MaDK.DataPropertyName = "MaDK";
            this.MaDK.HeaderText = "Mã đăng ký";
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Width = 98;
            // 
            // TenTTIn
            // 
            this.TenTTIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TenTTIn.DataPropertyName = "TenTTIn";
            this.TenTTIn.HeaderText = "Trạng Thái";
            this.TenTTIn.Name = "TenTTIn";
            this.TenTTIn.ReadOnly = true;
            this.TenTTIn.Width = 96;
            // 
            // MaTT
            // 
            this.MaTT.DataPropertyName = "MaTT";
            this.MaTT.HeaderText = "Mã trạng thái";
            this.MaTT.Name = "MaTT";
            this.MaTT.ReadOnly = true;
            this.MaTT.Visible = false;
            this.MaTT.Width = 109;
            // 
            // SoGPLXVN
            // 
            this.SoGPLXVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SoGPLXVN.DataPropertyName = "SoGPLXVN";
            this.SoGPLXVN.HeaderText = "Số GPLXVN";
            this.SoGPLXVN.Name = "SoGPLXVN";
            this.SoGPLXVN.ReadOnly = true;
            this.SoGPLXVN.Width = 97;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ Tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 74;
            // 
            // TenQuocTichVN
            // 
            this.TenQuocTichVN.DataPropertyName = "TenQuocTichVN";
            this.TenQuocTichVN.HeaderText = "Quốc Tịch";
            this.TenQuocTichVN.Name = "TenQuocTichVN";
            this.TenQuocTichVN.ReadOnly = true;
            this.TenQuocTichVN.Width = 90;
            // 
            // SoCMT
            // 
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMND";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            this.SoCMT.Width = 86;
            // 
            // SoPhoi
            // 
            this.SoPhoi.DataPropertyName = "SoPhoi";
            this.SoPhoi.HeaderText = "Số phôi";
            this.SoPhoi.Name = "SoPhoi";
            this.SoPhoi.ReadOnly = true;
            this.SoPhoi.Width = 76;
            // 
            // HangGPLXVN
            // 
            this.HangGPLXVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HangGPLXVN.DataPropertyName = "HangGPLXVN";
            this.HangGPLXVN.HeaderText = "Hạng GPLX VN";
            this.HangGPLXVN.Name = "HangGPLXVN";
            this.HangGPLXVN.ReadOnly = true;
            // 
            // HangGPLXQT
            // 
            this.HangGPLXQT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HangGPLXQT.DataPropertyName = "HangGPLXQT";
            this.HangGPLXQT.HeaderText = "Hạng GPLX QT";
            this.HangGPLXQT.Name = "HangGPLXQT";
            this.HangGPLXQT.ReadOnly = true;
            // 
            // CoQuanQLGPLX
            // 
            this.CoQuanQLGPLX.DataPropertyName = "CoQuanQLGPLX";
            this.CoQuanQLGPLX.HeaderText = "Cơ Quan QLGPLX";
            this.CoQuanQLGPLX.Name = "CoQuanQLGPLX";
            this.CoQuanQLGPLX.ReadOnly = true;
            this.CoQuanQLGPLX.Width = 130;
            // 
            // NoiCapGPLXVN
            // 
            this.NoiCapGPLXVN.DataPropertyName = "NoiCapGPLXVN";
            this.NoiCapGPLXVN.HeaderText = "Nơi cấp GPLX";
            this.NoiCapGPLXVN.Name = "NoiCapGPLXVN";
            this.NoiCapGPLXVN.ReadOnly = true;
            this.NoiCapGPLXVN.Width = 108;
            // 
            // DuongDanAnhChanDung
            // 
            this.DuongDanAnhChanDung.DataPropertyName = "DuongDanAnhChanDung";
            this.DuongDanAnhChanDung.HeaderText = "Ảnh chân dung";
            this.DuongDanAnhChanDung.Name = "DuongDanAnhChanDung";
            this.DuongDanAnhChanDung.ReadOnly = true;
            this.DuongDanAnhChanDung.Width = 118;
            // 
            // DuongDanAnhChuKy
            // 
            this.DuongDanAnhChuKy.DataPropertyName = "DuongDanAnhChuKy";
            this.DuongDanAnhChuKy.HeaderText = "Ảnh chữ ký";
            this.DuongDanAnhChuKy.Name = "DuongDanAnhChuKy";
            this.DuongDanAnhChuKy.ReadOnly = true;
            this.DuongDanAnhChuKy.Width = 96;
            // 
            // NgaySinh
            // 
            this.NgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgaySinh.DataPropertyName = "NgaySinh";
            this.NgaySinh.HeaderText = "Ngày Sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            // 
            // NgayCapGPLXVN
            // 
            this.NgayCapGPLXVN.DataPropertyName = "NgayCapGPLXVN";
            this.NgayCapGPLXVN.HeaderText = "Ngày cấp GPLX VN";
            this.NgayCapGPLXVN.Name = "NgayCapGPLXVN";
            this.NgayCapGPLXVN.ReadOnly = true;
            this.NgayCapGPLXVN.Width = 138;
            // 
            // NgayHHGPLXVN
            // 
            this.NgayHHGPLXVN.DataPropertyName = "NgayHHGPLXVN";
            this.NgayHHGPLXVN.HeaderText = "Ngày hết hạn GPLX VN";
            this.NgayHHGPLXVN.Name = "NgayHHGPLXVN";
            this.NgayHHGPLXVN.ReadOnly = true;
            this.NgayHHGPLXVN.Width = 161;
            // 
            // NgayTTGPLX
            // 
            this.NgayTTGPLX.DataPropertyName = "NgayTTGPLX";
            this.NgayTTGPLX.HeaderText = "Ngày TT GPLX";
            this.NgayTTGPLX.Name = "NgayTTGPLX";
            this.NgayTTGPLX.ReadOnly = true;
            this.NgayTTGPLX.Visible = false;
            this.NgayTTGPLX.Width = 114;
            // 
            // NoiSinh
            // 
            this.NoiSinh.DataPropertyName = "NoiSinh";
            this.NoiSinh.HeaderText = "Nơi sinh";
            this.NoiSinh.Name = "NoiSinh";
            this.NoiSinh.ReadOnly = true;
            this.NoiSinh.Width = 78;
            // 
            // NoiCT_ChiTiet
            // 
            this.NoiCT_ChiTiet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NoiCT_ChiTiet.DataPropertyName = "NoiCT_ChiTiet";
            this.NoiCT_ChiTiet.HeaderText = "Nơi cư chú";
            this.NoiCT_ChiTiet.Name = "NoiCT_ChiTiet";
            this.NoiCT_ChiTiet.ReadOnly = true;
            this.NoiCT_ChiTiet.Width = 184;
            // 
            // DiaChiNoiCT
            // 
            this.DiaChiNoiCT.DataPropertyName = "DiaChiNoiCT";
            this.DiaChiNoiCT.HeaderText = "Địa chỉ nơi CT";
            this.DiaChiNoiCT.Name = "DiaChiNoiCT";
            this.DiaChiNoiCT.ReadOnly = true;
            this.DiaChiNoiCT.Width = 113;
            // 
            // MaNguoiKy
            // 
            this.MaNguoiKy.DataPropertyName = "MaNguoiKy";
            this.MaNguoiKy.HeaderText = "Mã người ký";
            this.MaNguoiKy.Name = "MaNguoiKy";
            this.MaNguoiKy.ReadOnly = true;
            this.MaNguoiKy.Visible = false;
            this.MaNguoiKy.Width = 102;
            // 
            // HoTenNguoiDangNhap
            // 
            this.HoTenNguoiDangNhap.DataPropertyName = "HoTenNguoiDangNhap";
            this.HoTenNguoiDangNhap.HeaderText = "HoTenNguoiDangNhap";
            this.HoTenNguoiDangNhap.Name = "HoTenNguoiDangNhap";
            this.HoTenNguoiDangNhap.ReadOnly = true;
            this.HoTenNguoiDangNhap.Visible = false;
            this.HoTenNguoiDangNhap.Width = 160;
            // 
            // NgayKy
            // 
            this.NgayKy.DataPropertyName = "NgayKy";
            this.NgayKy.HeaderText = "Ngày ký";
            this.NgayKy.Name = "NgayKy";
            this.NgayKy.ReadOnly = true;
            this.NgayKy.Width = 77;
            // 
            // HoTenKhac
            // 
            this.HoTenKhac.DataPropertyName = "HoTenKhac";
            this.HoTenKhac.HeaderText = "Họ tên khác";
            this.HoTenKhac.Name = "HoTenKhac";
            this.HoTenKhac.ReadOnly = true;
            // 
            // NgayHHGPLXQT
            // 
            this.NgayHHGPLXQT.DataPropertyName = "NgayHHGPLXQT";
            this.NgayHHGPLXQT.HeaderText = "Ngày HH GPLXQT";
            this.NgayHHGPLXQT.Name = "NgayHHGPLXQT";
            this.NgayHHGPLXQT.ReadOnly = true;
            this.NgayHHGPLXQT.Width = 131;
            // 
            // TrangThai
            // 
            this.TrangThai.DataPropertyName = "TrangThai";
            this.TrangThai.HeaderText = "TrangThai";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.Width = 92;
            // 
            // cmsChuyenTrangThaiHoSo
            // 
            this.cmsChuyenTrangThaiHoSo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.boTrangThaiDaChonInToolStripMenuItem});
            this.cmsChuyenTrangThaiHoSo.Name = "contextMenuStrip1";
            this.cmsChuyenTrangThaiHoSo.Size = new System.Drawing.Size(202, 54);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chưaInToolStripMenuItem,
            this.inLỗiToolStripMenuItem,
            this.đãInToolStripMenuItem,
            this.đãInTrangBìaToolStripMenuItem,
            this.đãInTrangCáNhânToolStripMenuItem});
            this.toolStripMenuItem1.Image = global::PrintGPLX.Properties.Resources.Edit;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem1.Text = "Đổi trạng thai hồ sơ";
            // 
            // chưaInToolStripMenuItem
            // 
            this.chưaInToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.nhaplai;
            this.chưaInToolStripMenuItem.Name = "chưaInToolStripMenuItem";
            this.chưaInToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.chưaInToolStripMenuItem.Text = "Chưa in";
            this.chưaInToolStripMenuItem.Click += new System.EventHandler(this.chưaInToolStripMenuItem_Click);
            // 
            // inLỗiToolStripMenuItem
            // 
            this.inLỗiToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.nhaplai;
            this.inLỗiToolStripMenuItem.Name = "inLỗiToolStripMenuItem";
            this.inLỗiToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.inLỗiToolStripMenuItem.Text = "In lỗi";
            this.inLỗiToolStripMenuItem.Click += new System.EventHandler(this.inLỗiToolStripMenuItem_Click);
            // 
            // đãInToolStripMenuItem
            // 
            this.đãInToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.nhaplai;
            this.đãInToolStripMenuItem.Name = "đãInToolStripMenuItem";
            this.đãInToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.đãInToolStripMenuItem.Text = "Đã in";
            this.đãInToolStripMenuItem.Click += new System.EventHandler(this.đãInToolStripMenuItem_Click);
            // 
            // đãInTrangBìaToolStripMenuItem
            // 
            this.đãInTrangBìaToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.nhaplai;
            this.đãInTrangBìaToolStripMenuItem.Name = "đãInTrangBìaToolStripMenuItem";
            this.đãInTrangBìaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.đãInTrangBìaToolStripMenuItem.Text = "Đã in Trang bìa";
            this.đãInTrangBìaToolStripMenuItem.Click += new System.EventHandler(this.đãInTrangBìaToolStripMenuItem_Click);
            // 
            // đãInTrangCáNhânToolStripMenuItem
            // 
            this.đãInTrangCáNhânToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.nhaplai;
            this.đãInTrangCáNhânToolStripMenuItem.Name = "đãInTrangCáNhânToolStripMenuItem";
            this.đãInTrangCáNhânToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.đãInTrangCáNhânToolStripMenuItem.Text = "Đã in Trang cá nhân";
            this.đãInTrangCáNhânToolStripMenuItem.Click += new System.EventHandler(this.đãInTrangCáNhânToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // boTrangThaiDaChonInToolStripMenuItem
            // 
            this.boTrangThaiDaChonInToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.ExportXML;
            this.boTrangThaiDaChonInToolStripMenuItem.Name = "boTrangThaiDaChonInToolStripMenuItem";
            this.boTrangThaiDaChonInToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.boTrangThaiDaChonInToolStripMenuItem.Text = "Bỏ trạng thái đã chọn in";
            this.boTrangThaiDaChonInToolStripMenuItem.Click += new System.EventHandler(this.boTrangThaiDaChonInToolStripMenuItem_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnTimKiem);
            this.groupBox3.Controls.Add(this.txtCMT);
            this.groupBox3.Controls.Add(this.txtHoVaTen);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtSoGPLX);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cboTrangThai);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(0, 24);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1084, 80);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Thông tin tìm kiếm";
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.BackColor = System.Drawing.Color.Cyan;
            this.btnTimKiem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimKiem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimKiem.Image = global::PrintGPLX.Properties.Resources.Search;
            this.btnTimKiem.Location = new System.Drawing.Point(965, 19);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new System.Drawing.Size(93, 44);
            this.btnTimKiem.TabIndex = 3;
            this.btnTimKiem.Text = " Tìm kiếm";
            this.btnTimKiem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTimKiem.UseVisualStyleBackColor = false;
            this.btnTimKiem.Click += new System.EventHandler(this.btnTimKiem_Click);
            // 
            // txtCMT
            // 
            this.txtCMT.Location = new System.Drawing.Point(774, 31);
            this.txtCMT.Name = "txtCMT";
            this.txtCMT.Size = new System.Drawing.Size(172, 22);
            this.txtCMT.TabIndex = 2;
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.Location = new System.Drawing.Point(556, 31);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(154, 22);
            this.txtHoVaTen.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(737, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "CMT";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(505, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Họ tên";
            // 
            // txtSoGPLX
            // 
            this.txtSoGPLX.Location = new System.Drawing.Point(341, 31);
            this.txtSoGPLX.Name = "txtSoGPLX";
            this.txtSoGPLX.Size = new System.Drawing.Size(137, 22);
            this.txtSoGPLX.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Số GPLX";
            // 
            // cboTrangThai
            // 
            this.cboTrangThai.FormattingEnabled = true;
            this.cboTrangThai.Location = new System.Drawing.Point(90, 31);
            this.cboTrangThai.Name = "cboTrangThai";
            this.cboTrangThai.Size = new System.Drawing.Size(158, 22);
            this.cboTrangThai.TabIndex = 1;
            this.cboTrangThai.SelectedIndexChanged += new System.EventHandler(this.cboTrangThai_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Trạng thái";
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            this.dataGridViewDisableCheckBoxColumn1.HeaderText = "";
            this.dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            this.dataGridViewDisableCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDisableCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewDisableCheckBoxColumn1.Width = 19;
            // 
            // ucQuanLyInGPLXQTDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "ucQuanLyInGPLXQTDetail";
            this.Size = new System.Drawing.Size(1084, 503);
            this.Load += new System.EventHandler(this.ucQuanLyInGPLXQTDetail_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grbDanhSachLoChoIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachLoChoIn)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThongTinChiTietLoIn)).EndInit();
            this.cmsChuyenTrangThaiHoSo.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
