/*
 * Searches driver records for the international licence, lists them in a grid with a detail panel,
 * and lets the user tick rows and then approve them with a digital signature or reject them. The
 * Load handler fills the status, lot and signer combos before the first search, because
 * searchNguoiLX reads the selected status. danhSachTimKiem is the grid's data source and the
 * detail panel's bounds check. numberOfChecked is the tick count that, together with the chosen
 * signer, enables the two action buttons. Search and both actions each create a new unitOfWork,
 * and each action ends by searching again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using Norrodor.DataAccess.ModelsExt;
using Norrodor.Utils;
using PrintGPLX.Utils;
using PrintGPLX.Config;
using DialogConfig = PrintGPLX.Config.DialogConfig;
using Norrodor.DigitalSigned;
using Norrodor.ReadJP2.LibJP2;
using System.Drawing;
using Norrodor.PrinterLibrary;

namespace PrintGPLX.UserControls.UserControlQuanLyGPLXQuocTe
{
    public partial class ucTraCuuGPLXQTDetail : UserControl
    {
        /// <summary>
        /// Result of the last Search, bound as the grid's DataSource. updateInfoNguoiLX reads a
        /// grid row only when the index falls within this list's Count.
        /// </summary>
        List<NguoiLXGPLXQT_TrangThaiGPLX> danhSachTimKiem = null;
        /// <summary>
        /// Number of ticked rows, kept by checkOrUncheckCell and the space-key handler and reset to
        /// 0 by Search. updateButtonPheDuyetIn enables approve and reject only when this is above
        /// 0.
        /// </summary>
        int numberOfChecked = 0;
        /// <summary>
        /// Replaced by a new instance in Search, btnPheDuyetIn_Click and tuChoi, so each search and
        /// each batch works through its own instance.
        /// </summary>
        UnitOfWork unitOfWork = new UnitOfWork();
        public ucTraCuuGPLXQTDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The steps run in a fixed order. The status combo must have an item selected before
        /// Search runs. Selecting the first lot raises cboLoDonVi_SelectedIndexChanged, which
        /// already runs a search. Selecting the signer placeholder runs the signer handler, which
        /// disables the action buttons. The signing date defaults to now; its picker is disabled in
        /// the designer, and approval saves this value as NgayKy.
        /// </summary>
        private void ucTraCuuGPLXQTDetail_Load(object sender, EventArgs e)
        {
            dgvDanhSachChoPheDuyet.AutoGenerateColumns = false;
            loadComboboxTrangThai();
            loadComboboxLoDonVi();
            LoadDanhSachNguoiKyToCombobox();
            dtpNgayCapChuKy.Value = DateTime.Now;
            // Explicit search after the combos are filled, so the grid reflects the default status
            // and lot.
            Search();
            this.AutoScroll = true;
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                Search();
            }
            catch (Exception ex)
			{
				DialogConfig.myDialogs.DialogException(ex);
			}
        }
        /// <summary>
        /// Builds the filter from the search boxes, queries the records, binds the list and numbers
        /// the rows. Rebinding recreates the rows, so the unbound chk ticks are gone, and the
        /// counter is reset to match.
        /// </summary>
        private void Search()
        {
            unitOfWork = new UnitOfWork();
            NguoiLX_GPLXQT nguoiLXGPLXQT = searchNguoiLX();
            danhSachTimKiem = unitOfWork.NguoiLXGPLXQTs.danhSachNguoiLXGPLX(nguoiLXGPLXQT).ToList();
            dgvDanhSachChoPheDuyet.DataSource = danhSachTimKiem;
            EntityUtils.setRowNumberDataGridView(dgvDanhSachChoPheDuyet);
            numberOfChecked = 0;
            // With no results, updateInfoNguoiLX is not called and the detail panel keeps whatever
            // it showed before.
            if (danhSachTimKiem.Count > 0)
            {
                updateInfoNguoiLX(0);
            }
        }
        /// <summary>
        /// Text filters are trimmed and copied even when empty. A date is copied only when
        /// CommonUtils.CompareCurrentDatetimePicker returns false for it; otherwise the property
        /// keeps its default.
        /// </summary>
        private NguoiLX_GPLXQT searchNguoiLX()
        {
            NguoiLX_GPLXQT nguoiLXGPLXQT = new NguoiLX_GPLXQT();
            nguoiLXGPLXQT.HoVaTen = txtHoVaTen.Text.Trim();
            if (!CommonUtils.CompareCurrentDatetimePicker(dtpNgaySinh.Value))
            {
                nguoiLXGPLXQT.NgaySinh = dtpNgaySinh.Value;
            }
            nguoiLXGPLXQT.SoCMT = txtSoCMND.Text.Trim();
            nguoiLXGPLXQT.SoGPLXVN = txtSoGPLX.Text.Trim();
            if (!CommonUtils.CompareCurrentDatetimePicker(dtpNgayCap.Value))
            {
                nguoiLXGPLXQT.NgayCapGPLXVN = dtpNgayCap.Value;
            }
            // Depends on loadComboboxTrangThai having selected an item at load; the status code is
            // always set from the combo.
            ComboboxTrangThai cbx = cboTrangThai.SelectedItem as ComboboxTrangThai;
            nguoiLXGPLXQT.MaTT = cbx.MaTT;
            
            // Uses the combo's text rather than its selected item, so a typed lot code that is not
            // in the list is also sent as the filter.
            if (!string.IsNullOrEmpty(cboLoDonVi.Text))
            {
                nguoiLXGPLXQT.MaLo = cboLoDonVi.Text;
            }
            return nguoiLXGPLXQT;
        }
        private void loadComboboxTrangThai()
        {
            // Only the statuses returned for these two keys are offered, and index 0 is
            // preselected below.
            string[] key = {TrangThaiNguoiLXGPLX.TRANG_THAI_HET_HAN, TrangThaiNguoiLXGPLX.CHO_KY_DUYET};
            foreach (var item in unitOfWork.TrangThaiGPLXs.GetTrangThaiByKey(key))
            {
                cboTrangThai.Items.Add(item);
            }
            cboTrangThai.SelectedIndex = 0;
        }
        private void loadComboboxLoDonVi()
        {
            // Clearing first lets the refresh button reload the list without duplicates. Setting
            // index 0 below raises SelectedIndexChanged, which runs Search.
            cboLoDonVi.Items.Clear();
            List<string> lstLoDonVi = unitOfWork.LoDonVis.danhSachMaLo().ToList();
            foreach (var item in lstLoDonVi)
            {
                cboLoDonVi.Items.Add(item);
            }
            if (cboLoDonVi.Items.Count>0)
            {
                cboLoDonVi.SelectedIndex = 0;  
            }
        }
        /// <summary>
        /// Clicks with RowIndex -1, such as on the header, are ignored. A tick toggles only when
        /// the clicked column is chk and the current cell is a checkbox cell. Any content click on
        /// a data row refreshes the detail panel.
        /// </summary>
        private void dgvDanhSachChoPheDuyet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;
            #region Kiểm tra RowIndex
            if (RowIndex < 0)
            {
                return;
            }
            #endregion
            if (dgvDanhSachChoPheDuyet.Columns[e.ColumnIndex].Name == "chk")
            {
                if (dgvDanhSachChoPheDuyet.CurrentCell is DataGridViewCheckBoxCell)
                {
                    checkOrUncheckCell(RowIndex);
                }
            }
            updateInfoNguoiLX(RowIndex);
        }
        /// <summary>
        /// Fills the detail panel from a grid row by column name. An out-of-range index, or an
        /// empty result list, falls back to a new row that is not in the grid.
        /// </summary>
        private void updateInfoNguoiLX(int RowIndex)
        {

            DataGridViewRow row = new DataGridViewRow();
            if (danhSachTimKiem != null && 0 <= RowIndex && danhSachTimKiem.Count > RowIndex)
                row = dgvDanhSachChoPheDuyet.Rows[RowIndex];

            txtSoGPLXDetail.Text = CommonUtils.getDataFromCell(row, "SoGPLXVN");
            // The international number is ConfigApp.MA_VUNG_QUOCTE joined directly in front of the
            // Vietnamese licence number, with no separator.
            txtSoGPLXQT.Text = ConfigApp.MA_VUNG_QUOCTE + CommonUtils.getDataFromCell(row, "SoGPLXVN");
            txtHoVaTenDetail.Text = CommonUtils.getDataFromCell(row, "HoVaTen");
            txtSoCMNDDetail.Text = CommonUtils.getDataFromCell(row, "SoCMT");

            string gioiTinh = CommonUtils.getDataFromCell(row, "GioiTinh");
            // Only the exact, case-sensitive text "Nam" selects male. Any other value, including
            // an empty string, selects female.
            if (gioiTinh.Equals("Nam"))
            {
                rdNam.Checked = true;
            }
            else
            {
                rdNu.Checked = true;
            }

            string duongDanAnhChanDung = CommonUtils.getDataFromCell(row, "DuongDanAnhChanDung");
            // When the file is missing, an information box is shown and the previous photo stays
            // in the picture box.
            if (System.IO.File.Exists(duongDanAnhChanDung))
            {
                System.Drawing.Image anhCu = pbAnhChanDung.Image;
                pbAnhChanDung.Image = LibRead.GetBitMap(duongDanAnhChanDung);
                // The old image is disposed only after the new one is assigned, so the picture box
                // never holds a disposed image.
                if (anhCu != null) anhCu.Dispose();
            }
            else
                MessageBox.Show("Không tồn tại đường dẫn ảnh chân dung", "Đường dẫn ảnh", MessageBoxButtons.OK, MessageBoxIcon.Information);           

            string ngaySinh= CommonUtils.getDataFromCell(row, "NgaySinh");

            // An empty date leaves the picker at its previous value. A non-empty one is parsed
            // with DateTime.Parse under the current culture.
            if (!string.IsNullOrEmpty(ngaySinh))
            {               
                dtpNgaySinhDetail.Value = DateTime.Parse(ngaySinh);
            }
            txtNoiSinh.Text = CommonUtils.getDataFromCell(row, "NoiSinh");
            txtQuocTich.Text = CommonUtils.getDataFromCell(row, "TenQuocTichVN");
            txtDiaChiChiTiet.Text = CommonUtils.getDataFromCell(row, "NoiCT_ChiTiet");
            txtNoiCuTru.Text = CommonUtils.getDataFromCell(row, "DiaChiNoiCT");
            string hangGPLXQT = CommonUtils.getDataFromCell(row, "HangGPLXQT_QuyDoi");
            txtHangGPLXQT.Text = CommonUtils.GetHangGPLXQT(hangGPLXQT);

            string ngayCap= CommonUtils.getDataFromCell(row, "NgayCapGPLXVN");
            if (!string.IsNullOrEmpty(ngayCap))
            {
                dtpNgayCapDetail.Value = DateTime.Parse(ngayCap);
            }

            string ngayHH = CommonUtils.getDataFromCell(row, "NgayHHGPLXVN");
            if (!string.IsNullOrEmpty(ngayHH))
            {
                dtpNgayHHDetail.Value = DateTime.Parse(ngayHH);
            }
            // Uses whatever dtpNgayHHDetail holds, so a row without an expiry date reuses the
            // previous record's date to compute the international expiry.
            CheckNgayHHGPLXQT(dtpNgayHHDetail.Value);

            string duongDanAnhChuKy = CommonUtils.getDataFromCell(row, "DuongDanAnhChuKy");
            if (System.IO.File.Exists(duongDanAnhChuKy))
            {
                System.Drawing.Image anhCu = pbAnhChuKy.Image;
                // The signature image is loaded with Image.FromFile, while the portrait above goes
                // through LibRead.GetBitMap.
                pbAnhChuKy.Image = System.Drawing.Image.FromFile(duongDanAnhChuKy);
                if (anhCu != null) anhCu.Dispose();
            }
            else
                MessageBox.Show("Không tồn tại đường dẫn ảnh chữ ký", "Đường dẫn ảnh", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Derives the international expiry from the Vietnamese one, writes it to dtpNgayHHGPLXQT
        /// and the warning label, and returns it for saving on approval. For example, with 400 days
        /// left the expiry is kept, because 400 is below 1095. With 2000 days left it is capped at
        /// today plus three years. At 5 days past, the count is -5, so the label shows the expired
        /// message and the date stays the Vietnamese one.
        /// </summary>
        private DateTime CheckNgayHHGPLXQT(DateTime ngayHHGPLXVN)
        {
            lblThongBaoThoiHanGPLXQT.Text = "";
            string thoiHanGPLXQT = "";
            DateTime ngayHHGPLXQT = new DateTime();
            // Today is reduced to midnight by the ToShortDateString and Parse round trip. The int
            // cast below truncates toward zero, so half a day left counts as 0 and is not treated
            // as expired.
            double soNgay = (ngayHHGPLXVN - DateTime.Parse(DateTime.Now.ToShortDateString())).TotalDays;
            int soNgayLai = (int)soNgay;
            if (soNgayLai < 0)
            {
                thoiHanGPLXQT = "GPLX Việt Nam đã hết hạn";
                ngayHHGPLXQT = ngayHHGPLXVN;
            }
            else if (soNgayLai >= 3 * 365)
            {
                ngayHHGPLXQT = DateTime.Parse(DateTime.Now.ToShortDateString()).AddYears(3);
            }
            else
            {
                ngayHHGPLXQT = ngayHHGPLXVN;
            }

            lblThongBaoThoiHanGPLXQT.Text = thoiHanGPLXQT;
            dtpNgayHHGPLXQT.Value = ngayHHGPLXQT;

            return ngayHHGPLXQT;
        }
        #region Làm việc với chữ ký
        /// <summary>
        /// Placeholder entry whose empty MaNguoiKy is what the signer handlers test to mean that no
        /// signer is chosen.
        /// </summary>
        ChuKy ItemChuKy()
        {
            return new ChuKy()
            {
                MaNguoiKy = "",
                HoTenNguoiKy = "- - Chọn - -"
            };
        }
        private void LoadDanhSachNguoiKyToCombobox()
        {
            var dsNguoiKy = unitOfWork.ChuKys.GetAll().ToList();
            // The placeholder is added first, so index 0, selected below, always means that no
            // signer is chosen.
            cboDanhSachNguoiKy.Items.Add(ItemChuKy());
            foreach (var item in dsNguoiKy)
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
        /// Rebuilds the token list for the new signer. A real signer gets its TokenName as the only
        /// entry, selected at once; the placeholder leaves the list empty.
        /// </summary>
        private void cboDanhSachNguoiKy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboThongTinKySo.Items.Clear();
                #region Điều kiện Người ký
                updateButtonPheDuyetIn();
                ChuKy nguoiKy = cboDanhSachNguoiKy.SelectedItem as ChuKy;
                if (!string.IsNullOrEmpty(nguoiKy.MaNguoiKy))
                {
                     cboThongTinKySo.Items.Add(nguoiKy.TokenName);
                     cboThongTinKySo.SelectedIndex = 0;
                }               
                #endregion
            }
            catch(Exception ex)
            {
                DialogConfig.myDialogs.DialogException(ex);
            }
        }
        /// <summary>
        /// Both buttons are enabled together, and only when a real signer is chosen and at least
        /// one row is ticked.
        /// </summary>
        private void updateButtonPheDuyetIn()
        {
            {
                ChuKy nguoiKy = cboDanhSachNguoiKy.SelectedItem as ChuKy;
                if (string.IsNullOrEmpty(nguoiKy.MaNguoiKy))
                {
                    btnPheDuyetIn.Enabled = false;
                    btnTuChoi.Enabled = false;
                }
                else
                {
                    if (numberOfChecked > 0)
                    {
                        btnPheDuyetIn.Enabled = true;
                        btnTuChoi.Enabled = true;
                    }                    
                    else
                    {
                        btnPheDuyetIn.Enabled = false;
                        btnTuChoi.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Checks the signer's token once for the whole batch: it must be attached and must pass
        /// digitalVerify against the stored key, stamp data and stamp. Only then are the ticked
        /// rows processed.
        /// </summary>
        private void btnPheDuyetIn_Click(object sender, EventArgs e)
        {
            unitOfWork = new UnitOfWork();
            try
            {                
                ChuKy nguoiKy = cboDanhSachNguoiKy.SelectedItem as ChuKy;
                if (!PrintSigned.isTokenAttached(nguoiKy.TokenName))
                {
                    MessageBox.Show("Chưa cắm token của người ký: " + nguoiKy.HoTenNguoiKy);
                    return;
                }
                else
                {
                    if (!PrintSigned.digitalVerify(nguoiKy.VerifyKey, nguoiKy.ConDau_SignedData, nguoiKy.ConDau))
                    {
                        MessageBox.Show("Token không phải là loại được cấu hình trong CSDL: " + nguoiKy.HoTenNguoiKy);
                        return;
                    }
                }
                int SoNguoiKySucces = 0;
                int SoNguoiKyFalse = 0;

                for (int i = 0; i < dgvDanhSachChoPheDuyet.Rows.Count; i++)
                {
                    // Column 0 is chk. EditedFormattedValue includes a tick still being edited.
                    bool isChecked = (bool)dgvDanhSachChoPheDuyet[0, i].EditedFormattedValue;
                    if (isChecked)
                    {
                        DataGridViewRow row = this.dgvDanhSachChoPheDuyet.Rows[i];
                        string madk = row.Cells["MaDK"].Value.ToString();
                        // The record is reloaded by MaDK, so the status check below uses the
                        // stored state, not the grid's copy.
                        NguoiLX_GPLXQT nguoiLX = unitOfWork.NguoiLXGPLXQTs.GetByKey(madk);
                        // Rows not waiting for approval get a message each, are counted as
                        // failures and are skipped, and the loop goes on.
                        if (!TrangThaiNguoiLXGPLX.CHO_KY_DUYET.Equals(nguoiLX.MaTT))
                        {
                            MessageBox.Show("Hồ sơ Người lái xe: " + nguoiLX.HoVaTen + " không ở trạng thái Chờ ký duyệt");
                            SoNguoiKyFalse++;
                            continue;
                        }
                        SoNguoiKySucces++;
                        //Dữ liệu ký số
                        string ThongTinHoSo = CommonUtils.getThongTinCoBanAsString(nguoiLX);

                        //Get anh chan dung
                        string duongDanAnhChanDung = row.Cells["DuongDanAnhChanDung"].Value.ToString();
                        // This return ends the whole batch. The remaining rows, the lot update,
                        // the summary and the refresh are all skipped.
                        if (!System.IO.File.Exists(duongDanAnhChanDung))
                        {
                            MessageBox.Show("Không tồn tại đường dẫn ảnh chân dung.\n Bạn không được ký duyệt", "Đường dẫn ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        System.Drawing.Bitmap anhChanDung = EntityUtils.getBitmapJP2(duongDanAnhChanDung);

                        //Get anh chu ky
                        string duongDanAnhChuKy = row.Cells["DuongDanAnhChuKy"].Value.ToString();
                        if (!System.IO.File.Exists(duongDanAnhChuKy))
                        {
                            MessageBox.Show("Không tồn tại đường dẫn ảnh chữ ký.\n Bạn không được ký duyệt", "Đường dẫn ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        //Signed                  
                        string ThongTinKySo = PrintSigned.digitalSign(nguoiKy.TokenName, ThongTinHoSo, anhChanDung, duongDanAnhChuKy);
                        anhChanDung.Dispose();

                        if (null != nguoiLX)
                        {
                            nguoiLX.MaNguoiKy = nguoiKy.MaNguoiKy;
                            nguoiLX.ThongTinKySo = ThongTinKySo;
                            // Moving the status to CHUA_IN means a second approval of the same
                            // record is stopped by the status check above.
                            nguoiLX.MaTT = TrangThaiNguoiLXGPLX.CHUA_IN;
                            nguoiLX.NgayKy = dtpNgayCapChuKy.Value;
                            nguoiLX.HoTenNguoiDangNhap = CommonUtils.nguoiDungLogin.UserName;
                            // Calls .Value on NgayHHGPLXVN, so the record must have a Vietnamese
                            // expiry. The call also updates the panel's expiry picker and label
                            // for this record.
                            nguoiLX.NgayHHGPLXQT = CheckNgayHHGPLXQT(nguoiLX.NgayHHGPLXVN.Value);
                            nguoiLX.HangGPLXQT = CommonUtils.GetHangGPLXQT(nguoiLX.HangGPLXQT_QuyDoi);
                            unitOfWork.NguoiLXGPLXQTs.Update(nguoiLX);
                        }
                    }
                }
                // The lot named in the combo text is marked, whichever rows were ticked, and only
                // if it is found by key.
                string maLo = cboLoDonVi.Text.Trim();
                if (!string.IsNullOrEmpty(maLo))
                {
                    LoDonVi lo = unitOfWork.LoDonVis.GetByKey(maLo);
                    if (null != lo)
                    {
                        lo.TrangThai = true;
                        unitOfWork.LoDonVis.Update(lo);
                    }
                }
                string msgResult = "Đã ký duyệt xong " + SoNguoiKySucces + " bản ghi";
                if (SoNguoiKyFalse > 0)
                {
                    msgResult = msgResult + System.Environment.NewLine +System.Environment.NewLine+ "Có " + SoNguoiKyFalse + " không đủ điều kiện ký";
                }
                MessageBox.Show(msgResult
                    , "Đã ký xong", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Refreshing rebinds the grid, which clears the ticks and resets numberOfChecked.
                Search();
            }
            catch (Exception ex)
            {
                DialogConfig.myDialogs.DialogException(ex);
            }
        }
        private void updateRow(DataGridViewRow row, ChuKy ck)
        {
            row.Cells["MaTT"].Value = TrangThaiNguoiLXGPLX.CHUA_IN;
            row.Cells["NgayKy"].Value = DateTime.Now;
            row.Cells["MaNguoiKy"].Value = ck.MaNguoiKy;
            row.Cells["TenTTIn"].Value = unitOfWork.TrangThaiGPLXs.GetByKey(TrangThaiNguoiLXGPLX.CHUA_IN).TenTTIn;
        }

        #endregion

        private void dgvDanhSachChoPheDuyet_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;
            // Double-clicking any cell of a row toggles its tick. A header double-click arrives as
            // -1 and is ignored inside checkOrUncheckCell.
            checkOrUncheckCell(RowIndex);
        }

        private void dgvDanhSachChoPheDuyet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            
        }
        /// <summary>
        /// Flips the tick in column 0 and moves numberOfChecked up or down with it, then refreshes
        /// the buttons. EndEdit commits the value so later EditedFormattedValue reads see it.
        /// </summary>
        private void checkOrUncheckCell(int RowIndex)
        {
            #region Kiểm tra RowIndex
            if (RowIndex == -1)
            {
                return;
            }
            #endregion
            bool isChecked = (bool)dgvDanhSachChoPheDuyet[0, RowIndex].EditedFormattedValue;
            if (!isChecked)
            {
                this.dgvDanhSachChoPheDuyet.Rows[RowIndex].Cells["chk"].Value = true;
                numberOfChecked++;
                updateButtonPheDuyetIn();
            }
            else
            {
                this.dgvDanhSachChoPheDuyet.Rows[RowIndex].Cells["chk"].Value = false;
                numberOfChecked--;
                updateButtonPheDuyetIn();
            }
            dgvDanhSachChoPheDuyet.EndEdit();
        }

        private void dgvDanhSachChoPheDuyet_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvDanhSachChoPheDuyet.CurrentCell == null)
                return;
            // KeyDown fires before the current cell moves and KeyUp after, so the panel ends on
            // the row that was reached.
            updateInfoNguoiLX(dgvDanhSachChoPheDuyet.CurrentCell.RowIndex);
        }

        private void dgvDanhSachChoPheDuyet_KeyUp(object sender, KeyEventArgs e)
        {
            if (dgvDanhSachChoPheDuyet.CurrentCell == null)
                return;
            updateInfoNguoiLX(dgvDanhSachChoPheDuyet.CurrentCell.RowIndex);
        }

        private void dgvDanhSachChoPheDuyet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space only ticks. An already ticked row returns early, so the counter is not raised
            // twice.
            if (e.KeyChar == ' ' && dgvDanhSachChoPheDuyet.CurrentCell != null)
            {
                int RowIndex = dgvDanhSachChoPheDuyet.CurrentCell.RowIndex;
                if ((bool)dgvDanhSachChoPheDuyet[0, RowIndex].EditedFormattedValue) return;
                this.dgvDanhSachChoPheDuyet.Rows[RowIndex].Cells["chk"].Value = true;
                numberOfChecked++;
                updateButtonPheDuyetIn();
            }
        }

        /// <summary>
        /// Shared by the detail fields. Marking every key press handled drops typed characters, so
        /// those fields cannot be edited from the keyboard.
        /// </summary>
        private void Default_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void btnRefreshLoDonVi_Click(object sender, EventArgs e)
        {
            // Reloading selects the first lot again, which triggers a new search.
            loadComboboxLoDonVi();
        }

        private void cboLoDonVi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Picking a lot reruns the search with that lot as a filter.
                Search();
            }
            catch (Exception ex)
            {
                DialogConfig.myDialogs.DialogException(ex);
            }
        }

        private void btnTuChoi_Click(object sender, EventArgs e)
        {
            tuChoi();
        }
        /// <summary>
        /// Checks the signer and token like approval, except that a missing signer or empty
        /// TokenName is rejected first with an error box. Each ticked record is copied to history
        /// through CommonUtils.ConvertToHis and then deleted. No status check is made here. The lot
        /// is marked the same way and the grid is refreshed.
        /// </summary>
        private void tuChoi()
        {
            unitOfWork = new UnitOfWork();
            try
            {
                ChuKy nguoiKy = cboDanhSachNguoiKy.SelectedItem as ChuKy;
                if (null == nguoiKy || String.IsNullOrEmpty(nguoiKy.TokenName))
                {
                    MessageBox.Show("Lỗi: Chưa chọn người ký", "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!PrintSigned.isTokenAttached(nguoiKy.TokenName))
                {
                    MessageBox.Show("Chưa cắm token của người ký: " + nguoiKy.HoTenNguoiKy);
                    return;
                }
                else
                {
                    if (!PrintSigned.digitalVerify(nguoiKy.VerifyKey, nguoiKy.ConDau_SignedData, nguoiKy.ConDau))
                    {
                        MessageBox.Show("Token không phải là loại được cấu hình trong CSDL: " + nguoiKy.HoTenNguoiKy);
                        return;
                    }
                }
                int SoNguoiKySucces = 0;
                int SoNguoiKyFalse = 0;
                                
                for (int i = 0; i < dgvDanhSachChoPheDuyet.Rows.Count; i++)
                {
                    bool isChecked = (bool)dgvDanhSachChoPheDuyet[0, i].EditedFormattedValue;
                    if (isChecked)
                    {
                        DataGridViewRow row = this.dgvDanhSachChoPheDuyet.Rows[i];
                        string madk = row.Cells["MaDK"].Value.ToString();
                        NguoiLX_GPLXQT nguoiLX = unitOfWork.NguoiLXGPLXQTs.GetByKey(madk);
                        NguoiLX_GPLXQT_HIS nguoiLXHis = CommonUtils.ConvertToHis(nguoiLX);
                        unitOfWork.NguoiLXGPLXQTHiss.Add(nguoiLXHis);
                        unitOfWork.NguoiLXGPLXQTs.Delete(nguoiLX);

                        SoNguoiKySucces++;
                    }
                }
                string maLo = cboLoDonVi.Text.Trim();
                if (!string.IsNullOrEmpty(maLo))
                {
                    LoDonVi lo = unitOfWork.LoDonVis.GetByKey(maLo);
                    if (null != lo)
                    {
                        lo.TrangThai = true;
                        unitOfWork.LoDonVis.Update(lo);
                    }
                }
                string msgResult = "Đã từ chối xong " + SoNguoiKySucces + " bản ghi";
                if (SoNguoiKyFalse > 0)
                {
                    msgResult = msgResult + System.Environment.NewLine + System.Environment.NewLine + "Có " + SoNguoiKyFalse + " không đủ điều kiện từ chối";
                }
                MessageBox.Show(msgResult
                    , "Đã từ chối", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Search();
            }
            catch (Exception ex)
            {
                DialogConfig.myDialogs.DialogException(ex);
            }
        }
    }
}
