/*
 * Previews and prints the cover and personal pages of the selected records on a given printer. The
 * two preview buttons build a draft PDF for the current grid row and open it with the system
 * viewer. The In button prints every record in turn: cover page, status update, personal page,
 * status update, then a final record update. That update holds the printed status, the time and
 * the logged-in user's full name. Grid rows mirror lstRow by index, and closing the form always
 * hands lstRow back to ucQuanLyIn.changeCheckBoxList.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using Norrodor.PrinterDocument;
using Norrodor.PrinterLibrary;
using Norrodor.Utils;
using PrintGPLX.Config;
using PrintGPLX.UserControls.UserControlQuanLyInGPLX;
using PrintGPLX.Utils;
using PrintGPLX.ViewPDF;

namespace PrintGPLX.Presenation
{
    /// <summary>
    /// Xem trước trang bìa, trang cá nhân của các hồ sơ được chọn và in chúng trên máy in đã chọn
    /// </summary>
    public class frmPreViewInGPLXQuocTe : Form
    {
        private Label lblMayIn;
        private DataGridView dgvHoSo;
        private Button btnXemTrangBia;
        private Button btnXemTrangCaNhan;
        private Button btnIn;
        /// <summary>
        /// The original rows from the caller; every value printed or previewed is read from these,
        /// not from the display grid.
        /// </summary>
        private List<DataGridViewRow> lstRow;
        private NorrodorPrinter printer;
        private ucQuanLyInGPLXQTDetail ucQuanLyIn;

        public frmPreViewInGPLXQuocTe(List<DataGridViewRow> lst, NorrodorPrinter printer, ucQuanLyInGPLXQTDetail ucQuanLyIn)
        {
            InitializeComponent();
            this.lstRow = lst;
            this.printer = printer;
            this.ucQuanLyIn = ucQuanLyIn;
            lblMayIn.Text = "Máy in : " + printer.PrinterName;
            foreach (DataGridViewRow row in lst)
            {
                dgvHoSo.Rows.Add(CommonUtils.getDataFromCell(row, "MaDK"), CommonUtils.getDataFromCell(row, "HoVaTen"),
                    CommonUtils.getDataFromCell(row, "SoPhoi"), CommonUtils.getDataFromCell(row, "HangGPLXQT"));
            }
            // Runs on every close, whether after printing, after cancelling, or by the title bar.
            this.FormClosed += (sender, e) => ucQuanLyIn.changeCheckBoxList(lstRow, true);
        }

        private DataGridViewRow hoSoDangChon()
        {
            // With no current row it falls back to the first record; otherwise the grid index
            // picks the matching lstRow entry.
            return dgvHoSo.CurrentRow == null ? lstRow[0] : lstRow[dgvHoSo.CurrentRow.Index];
        }

        private static string ngay(DataGridViewRow row, string column)
        {
            string value = CommonUtils.getDataFromCell(row, column);
            // An empty value stays empty. Any other value is parsed with the current culture and
            // reformatted, so unparsable text throws.
            return string.IsNullOrEmpty(value) ? "" : DateTime.Parse(value).ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Mở bản xem trước bằng trình xem PDF của máy (Mono chỉ mở tài liệu qua xdg-open)
        /// </summary>
        private static void moFile(string path)
        {
            // On Unix the path is quoted so xdg-open receives it as one argument even with spaces.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + path + "\"");
            }
            else
            {
                // Starting a document path opens it with the application associated with its file
                // type.
                Process.Start(path);
            }
        }

        private void btnXemTrangBia_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = hoSoDangChon();
                // Both dates are parsed directly here, so an empty date throws and is reported by
                // the exception dialog, unlike printing, which goes through ngay.
                moFile(new ViewFirstPagePDF().createPathDraft(CommonUtils.getDataFromCell(row, "SoPhoi"), DateTime.Parse(CommonUtils.getDataFromCell(row, "NgayHHGPLXQT")),
                    CommonUtils.getDataFromCell(row, "CoQuanQLGPLX"), CommonUtils.getDataFromCell(row, "NoiCapGPLXVN"),
                    DateTime.Parse(CommonUtils.getDataFromCell(row, "NgayKy")), CommonUtils.getDataFromCell(row, "SoGPLXVN")));
            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        private void btnXemTrangCaNhan_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = hoSoDangChon();
                // The preview gets the address as one joined string, while printing passes its two
                // parts separately.
                moFile(new ViewDetailPDF().createPathDraft(CommonUtils.getDataFromCell(row, "HoVaTen"), CommonUtils.getDataFromCell(row, "HoTenKhac"),
                    CommonUtils.getDataFromCell(row, "NoiSinh"), ngay(row, "NgaySinh"),
                    CommonUtils.getDataFromCell(row, "NoiCT_ChiTiet") + ", " + CommonUtils.getDataFromCell(row, "DiaChiNoiCT"),
                    CommonUtils.getDataFromCell(row, "HangGPLXQT"), CommonUtils.getDataFromCell(row, "DuongDanAnhChanDung"),
                    CommonUtils.getDataFromCell(row, "DuongDanAnhChuKy")));
            }
            catch (Exception ex)
            {
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        /// <summary>
        /// In trang bìa (16), trang cá nhân (14) của hồ sơ rồi ghi nhận đã in GPLX (04)
        /// </summary>
        internal void inHoSo(DataGridViewRow row, ReadConfig config)
        {
            UnitOfWork unitOfWork = new UnitOfWork();
            string maDK = CommonUtils.getDataFromCell(row, "MaDK");
            // The signer's record supplies the text, position, name and stamp image drawn on the
            // cover page; the stamp is stored as Base64.
            ChuKy nguoiKy = unitOfWork.ChuKys.GetByKey(CommonUtils.getDataFromCell(row, "MaNguoiKy"));
            new PrintGplx("084" + CommonUtils.getDataFromCell(row, "SoPhoi"), ngay(row, "NgayHHGPLXQT"), CommonUtils.getDataFromCell(row, "CoQuanQLGPLX"),
                CommonUtils.getDataFromCell(row, "NoiCapGPLXVN"), ngay(row, "NgayKy"), CommonUtils.getDataFromCell(row, "SoGPLXVN"),
                nguoiKy.ThongTinNguoiDuocKy, nguoiKy.ChucVuNguoiKy, EntityUtils.Base64ToImage(nguoiKy.ConDau), nguoiKy.HoTenNguoiKy,
                config.DELTA_TRANGBIA_X, config.DELTA_TRANGBIA_Y).InTrangBia(printer.PrinterName);
            // Status is saved after each page, so if the personal page fails, the record still
            // shows its cover as printed.
            unitOfWork.NguoiLXGPLXQTs.UpdateTrangThaiGplx(maDK, TrangThaiNguoiLXGPLX.DA_IN_TRANG_BIA);

            new PrintGplx(CommonUtils.getDataFromCell(row, "HoVaTen"), CommonUtils.getDataFromCell(row, "HoTenKhac"), CommonUtils.getDataFromCell(row, "NoiSinh"),
                ngay(row, "NgaySinh"), CommonUtils.getDataFromCell(row, "DiaChiNoiCT"), CommonUtils.getDataFromCell(row, "NoiCT_ChiTiet"),
                CommonUtils.getDataFromCell(row, "HangGPLXQT"), CommonUtils.getDataFromCell(row, "DuongDanAnhChanDung"), CommonUtils.getDataFromCell(row, "DuongDanAnhChuKy"),
                config.DELTA_TRANGCANHAN_X, config.DELTA_TRANGCANHAN_Y, config.DELTA_NOICUTRU_X, config.DELTA_NOICUTRU_Y,
                config.START_CONDAU_X, config.START_CONDAU_Y, config.DELTA_CONDAU_X, config.DELTA_CONDAU_Y).InTrangCaNhan(printer.PrinterName);
            unitOfWork.NguoiLXGPLXQTs.UpdateTrangThaiGplx(maDK, TrangThaiNguoiLXGPLX.DA_IN_TRANG_CA_NHAN);

            // The record is loaded again after both status updates and then given the final
            // status, print time and printer name before one Update.
            NguoiLX_GPLXQT nguoiLX = unitOfWork.NguoiLXGPLXQTs.GetByKey(maDK);
            nguoiLX.MaTT = TrangThaiNguoiLXGPLX.DA_IN_GPLX;
            nguoiLX.NgayIn = DateTime.Now;
            nguoiLX.NguoiIn = CommonUtils.nguoiDungLogin.HoTen;
            unitOfWork.NguoiLXGPLXQTs.Update(nguoiLX);
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ReadConfig config = new ReadConfig();
                // Records print one after another. An exception stops at that record, leaving
                // earlier ones printed and updated and the form open.
                foreach (DataGridViewRow row in lstRow)
                {
                    inHoSo(row, config);
                }
                Cursor = Cursors.Default;
                MessageBox.Show("Đã in xong " + lstRow.Count + " hồ sơ", "In GPLX Quốc tế", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // The cursor is reset here too, because the exception skips the reset in the try
                // block.
                Cursor = Cursors.Default;
                Config.DialogConfig.myDialogs.DialogException(ex);
            }
        }

        private void InitializeComponent()
        {
            this.lblMayIn = new Label();
            this.dgvHoSo = new DataGridView();
            this.btnXemTrangBia = new Button();
            this.btnXemTrangCaNhan = new Button();
            this.btnIn = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoSo)).BeginInit();
            this.SuspendLayout();
            this.lblMayIn.AutoSize = true;
            this.lblMayIn.Location = new Point(12, 12);
            this.dgvHoSo.AllowUserToAddRows = false;
            this.dgvHoSo.AllowUserToDeleteRows = false;
            this.dgvHoSo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvHoSo.Columns.Add("MaDK", "Mã đăng ký");
            this.dgvHoSo.Columns.Add("HoVaTen", "Họ tên");
            this.dgvHoSo.Columns.Add("SoPhoi", "Số phôi");
            this.dgvHoSo.Columns.Add("HangGPLXQT", "Hạng GPLX QT");
            this.dgvHoSo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHoSo.Location = new Point(12, 35);
            this.dgvHoSo.Name = "dgvHoSo";
            this.dgvHoSo.ReadOnly = true;
            this.dgvHoSo.RowHeadersVisible = false;
            this.dgvHoSo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHoSo.Size = new Size(600, 220);
            Button[] buttons = { btnXemTrangBia, btnXemTrangCaNhan, btnIn };
            string[] texts = { "Xem trang bìa", "Xem trang cá nhân", "In" };
            EventHandler[] clicks = { btnXemTrangBia_Click, btnXemTrangCaNhan_Click, btnIn_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                buttons[i].Location = new Point(12 + i * 150, 265);
                buttons[i].Size = new Size(140, 27);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
                this.Controls.Add(buttons[i]);
            }
            this.btnIn.Image = global::PrintGPLX.Properties.Resources.icon_qlin_blue;
            this.btnIn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Controls.Add(this.lblMayIn);
            this.Controls.Add(this.dgvHoSo);
            this.ClientSize = new Size(624, 304);
            this.Font = new Font("Tahoma", 9F);
            this.Name = "frmPreViewInGPLXQuocTe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Xem trước và in GPLX Quốc tế";
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoSo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
