namespace PrintGPLX.Presenation
{
    partial class frmKiemTraChatLuongGPLX
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKiemTraChatLuongGPLX));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tslLuu = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvDanhSachKiemTraChatLuong = new System.Windows.Forms.DataGridView();
            this.stt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenTTIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLXVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenQuocTichVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoPhoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLXVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLXQT_QuyDoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ThongTinKySo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachKiemTraChatLuong)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslLuu,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1133, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tslLuu
            // 
            this.tslLuu.Image = global::PrintGPLX.Properties.Resources.Save;
            this.tslLuu.Name = "tslLuu";
            this.tslLuu.Size = new System.Drawing.Size(43, 22);
            this.tslLuu.Text = "Lưu";
            this.tslLuu.Click += new System.EventHandler(this.tslLuu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // dgvDanhSachKiemTraChatLuong
            // 
            this.dgvDanhSachKiemTraChatLuong.AllowUserToAddRows = false;
            this.dgvDanhSachKiemTraChatLuong.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachKiemTraChatLuong.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDanhSachKiemTraChatLuong.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachKiemTraChatLuong.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachKiemTraChatLuong.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvDanhSachKiemTraChatLuong.ColumnHeadersHeight = 33;
            this.dgvDanhSachKiemTraChatLuong.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stt,
            this.chk,
            this.MaDK,
            this.TenTTIn,
            this.MaTT,
            this.SoGPLXVN,
            this.HoVaTen,
            this.TenQuocTichVN,
            this.SoPhoi,
            this.HangGPLXVN,
            this.HangGPLXQT_QuyDoi,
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
            this.ThongTinKySo});
            this.dgvDanhSachKiemTraChatLuong.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachKiemTraChatLuong.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachKiemTraChatLuong.Location = new System.Drawing.Point(0, 29);
            this.dgvDanhSachKiemTraChatLuong.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDanhSachKiemTraChatLuong.Name = "dgvDanhSachKiemTraChatLuong";
            this.dgvDanhSachKiemTraChatLuong.ReadOnly = true;
            this.dgvDanhSachKiemTraChatLuong.RowHeadersVisible = false;
            this.dgvDanhSachKiemTraChatLuong.RowTemplate.Height = 35;
            this.dgvDanhSachKiemTraChatLuong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachKiemTraChatLuong.Size = new System.Drawing.Size(1121, 486);
            this.dgvDanhSachKiemTraChatLuong.TabIndex = 30;
            this.dgvDanhSachKiemTraChatLuong.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanhSachKiemTraChatLuong_CellContentClick);
            // 
            // stt
            // 
            this.stt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stt.DefaultCellStyle = dataGridViewCellStyle12;
            this.stt.HeaderText = "STT";
            this.stt.Name = "stt";
            this.stt.ReadOnly = true;
            this.stt.Width = 55;
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.FalseValue = "false";
            this.chk.HeaderText = "In lỗi";
            this.chk.Name = "chk";
            this.chk.ReadOnly = true;
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chk.Width = 50;
            // 
            // MaDK
            // 
            this.MaDK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MaDK.DataPropertyName = "MaDK";
            this.MaDK.HeaderText = "Mã đăng ký";
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Width = 76;
            // 
            // TenTTIn
            // 
            this.TenTTIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TenTTIn.DataPropertyName = "TenTTIn";
            this.TenTTIn.HeaderText = "Trạng Thái";
            this.TenTTIn.Name = "TenTTIn";
            this.TenTTIn.ReadOnly = true;
            this.TenTTIn.Visible = false;
            this.TenTTIn.Width = 84;
            // 
            // MaTT
            // 
            this.MaTT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MaTT.DataPropertyName = "MaTT";
            this.MaTT.HeaderText = "Mã trạng thái";
            this.MaTT.Name = "MaTT";
            this.MaTT.ReadOnly = true;
            this.MaTT.Visible = false;
            this.MaTT.Width = 96;
            // 
            // SoGPLXVN
            // 
            this.SoGPLXVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SoGPLXVN.DataPropertyName = "SoGPLXVN";
            this.SoGPLXVN.HeaderText = "Số GPLXVN";
            this.SoGPLXVN.Name = "SoGPLXVN";
            this.SoGPLXVN.ReadOnly = true;
            this.SoGPLXVN.Width = 87;
            // 
            // HoVaTen
            // 
            this.HoVaTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HoVaTen.DataPropertyName = "HoVaTen";
            this.HoVaTen.HeaderText = "Họ Tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 68;
            // 
            // TenQuocTichVN
            // 
            this.TenQuocTichVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TenQuocTichVN.DataPropertyName = "TenQuocTichVN";
            this.TenQuocTichVN.HeaderText = "Quốc Tịch";
            this.TenQuocTichVN.Name = "TenQuocTichVN";
            this.TenQuocTichVN.ReadOnly = true;
            this.TenQuocTichVN.Width = 81;
            // 
            // SoPhoi
            // 
            this.SoPhoi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SoPhoi.DataPropertyName = "SoPhoi";
            this.SoPhoi.HeaderText = "Số phôi";
            this.SoPhoi.Name = "SoPhoi";
            this.SoPhoi.ReadOnly = true;
            this.SoPhoi.Width = 68;
            // 
            // HangGPLXVN
            // 
            this.HangGPLXVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HangGPLXVN.DataPropertyName = "HangGPLXVN";
            this.HangGPLXVN.HeaderText = "Hạng GPLX VN";
            this.HangGPLXVN.Name = "HangGPLXVN";
            this.HangGPLXVN.ReadOnly = true;
            this.HangGPLXVN.Width = 88;
            // 
            // HangGPLXQT_QuyDoi
            // 
            this.HangGPLXQT_QuyDoi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HangGPLXQT_QuyDoi.DataPropertyName = "HangGPLXQT_QuyDoi";
            this.HangGPLXQT_QuyDoi.HeaderText = "Hạng GPLX QT";
            this.HangGPLXQT_QuyDoi.Name = "HangGPLXQT_QuyDoi";
            this.HangGPLXQT_QuyDoi.ReadOnly = true;
            this.HangGPLXQT_QuyDoi.Width = 88;
            // 
            // CoQuanQLGPLX
            // 
            this.CoQuanQLGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CoQuanQLGPLX.DataPropertyName = "CoQuanQLGPLX";
            this.CoQuanQLGPLX.HeaderText = "Cơ Quan QLGPLX";
            this.CoQuanQLGPLX.Name = "CoQuanQLGPLX";
            this.CoQuanQLGPLX.ReadOnly = true;
            this.CoQuanQLGPLX.Visible = false;
            this.CoQuanQLGPLX.Width = 115;
            // 
            // NoiCapGPLXVN
            // 
            this.NoiCapGPLXVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NoiCapGPLXVN.DataPropertyName = "NoiCapGPLXVN";
            this.NoiCapGPLXVN.HeaderText = "Nơi cấp GPLX";
            this.NoiCapGPLXVN.Name = "NoiCapGPLXVN";
            this.NoiCapGPLXVN.ReadOnly = true;
            this.NoiCapGPLXVN.Visible = false;
            this.NoiCapGPLXVN.Width = 96;
            // 
            // DuongDanAnhChanDung
            // 
            this.DuongDanAnhChanDung.DataPropertyName = "DuongDanAnhChanDung";
            this.DuongDanAnhChanDung.HeaderText = "Ảnh chân dung";
            this.DuongDanAnhChanDung.Name = "DuongDanAnhChanDung";
            this.DuongDanAnhChanDung.ReadOnly = true;
            this.DuongDanAnhChanDung.Visible = false;
            // 
            // DuongDanAnhChuKy
            // 
            this.DuongDanAnhChuKy.DataPropertyName = "DuongDanAnhChuKy";
            this.DuongDanAnhChuKy.HeaderText = "Ảnh chữ ký";
            this.DuongDanAnhChuKy.Name = "DuongDanAnhChuKy";
            this.DuongDanAnhChuKy.ReadOnly = true;
            this.DuongDanAnhChuKy.Visible = false;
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
            this.NgayCapGPLXVN.Visible = false;
            // 
            // NgayHHGPLXVN
            // 
            this.NgayHHGPLXVN.DataPropertyName = "NgayHHGPLXVN";
            this.NgayHHGPLXVN.HeaderText = "Ngày hết hạn GPLX VN";
            this.NgayHHGPLXVN.Name = "NgayHHGPLXVN";
            this.NgayHHGPLXVN.ReadOnly = true;
            this.NgayHHGPLXVN.Visible = false;
            // 
            // NgayTTGPLX
            // 
            this.NgayTTGPLX.DataPropertyName = "NgayTTGPLX";
            this.NgayTTGPLX.HeaderText = "Ngày TT GPLX";
            this.NgayTTGPLX.Name = "NgayTTGPLX";
            this.NgayTTGPLX.ReadOnly = true;
            this.NgayTTGPLX.Visible = false;
            // 
            // NoiSinh
            // 
            this.NoiSinh.DataPropertyName = "NoiSinh";
            this.NoiSinh.HeaderText = "Nơi sinh";
            this.NoiSinh.Name = "NoiSinh";
            this.NoiSinh.ReadOnly = true;
            this.NoiSinh.Width = 70;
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
            // 
            // ThongTinKySo
            // 
            this.ThongTinKySo.DataPropertyName = "ThongTinKySo";
            this.ThongTinKySo.HeaderText = "Thông tin ký số";
            this.ThongTinKySo.Name = "ThongTinKySo";
            this.ThongTinKySo.ReadOnly = true;
            this.ThongTinKySo.Visible = false;
            // 
            // frmKiemTraChatLuongGPLX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 528);
            this.Controls.Add(this.dgvDanhSachKiemTraChatLuong);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmKiemTraChatLuongGPLX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kiểm tra chất lượng in GPLX Quốc tế";
            this.Load += new System.EventHandler(this.frmKiemTraChatLuongGPLX_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachKiemTraChatLuong)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel tslLuu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridView dgvDanhSachKiemTraChatLuong;
        private System.Windows.Forms.DataGridViewTextBoxColumn stt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenTTIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLXVN;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenQuocTichVN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoPhoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLXVN;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLXQT_QuyDoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn CoQuanQLGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCapGPLXVN;
        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDanAnhChanDung;
        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDanAnhChuKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayCapGPLXVN;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayHHGPLXVN;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTTGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiSinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCT_ChiTiet;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiaChiNoiCT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThongTinKySo;
    }
}
