namespace PrintGPLX.UserControls.UserControlQuanLyGPLXQuocTe
{
    partial class ucTraCuuGPLXQTDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRefreshLoDonVi = new System.Windows.Forms.Button();
            this.cboTrangThai = new System.Windows.Forms.ComboBox();
            this.dtpNgayCap = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgaySinh = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.btnTimKiem = new System.Windows.Forms.Button();
            this.cboLoDonVi = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSoCMND = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSoGPLX = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvDanhSachChoPheDuyet = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.stt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaLo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenTTIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLXVN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTenKhac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GioiTinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.MaNguoiKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTenNguoiDangNhap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblThongBaoThoiHanGPLXQT = new System.Windows.Forms.Label();
            this.pbAnhChuKy = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHangGPLXQT = new System.Windows.Forms.TextBox();
            this.dtpNgayHHGPLXQT = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgayHHDetail = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgayCapDetail = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.dtpNgaySinhDetail = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.pbAnhChanDung = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.rdNu = new System.Windows.Forms.RadioButton();
            this.rdNam = new System.Windows.Forms.RadioButton();
            this.txtNoiCuTru = new System.Windows.Forms.TextBox();
            this.txtDiaChiChiTiet = new System.Windows.Forms.TextBox();
            this.txtQuocTich = new System.Windows.Forms.TextBox();
            this.txtNoiSinh = new System.Windows.Forms.TextBox();
            this.txtSoCMNDDetail = new System.Windows.Forms.TextBox();
            this.txtHoVaTenIn = new System.Windows.Forms.TextBox();
            this.txtHoVaTenDetail = new System.Windows.Forms.TextBox();
            this.txtSoGPLXQT = new System.Windows.Forms.TextBox();
            this.txtSoGPLXDetail = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dtpNgayCapChuKy = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.cboDanhSachNguoiKy = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cboThongTinKySo = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblNgayCapChuKy = new System.Windows.Forms.Label();
            this.btnTuChoi = new System.Windows.Forms.Button();
            this.btnPheDuyetIn = new System.Windows.Forms.Button();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachChoPheDuyet)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnhChuKy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnhChanDung)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRefreshLoDonVi);
            this.groupBox1.Controls.Add(this.cboTrangThai);
            this.groupBox1.Controls.Add(this.dtpNgayCap);
            this.groupBox1.Controls.Add(this.dtpNgaySinh);
            this.groupBox1.Controls.Add(this.btnTimKiem);
            this.groupBox1.Controls.Add(this.cboLoDonVi);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSoCMND);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSoGPLX);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtHoVaTen);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1060, 99);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin tìm kiếm";
            // 
            // btnRefreshLoDonVi
            // 
            this.btnRefreshLoDonVi.BackColor = System.Drawing.Color.Cyan;
            this.btnRefreshLoDonVi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshLoDonVi.Image = global::PrintGPLX.Properties.Resources.Refresh;
            this.btnRefreshLoDonVi.Location = new System.Drawing.Point(296, 73);
            this.btnRefreshLoDonVi.Name = "btnRefreshLoDonVi";
            this.btnRefreshLoDonVi.Size = new System.Drawing.Size(30, 23);
            this.btnRefreshLoDonVi.TabIndex = 21;
            this.btnRefreshLoDonVi.UseVisualStyleBackColor = false;
            this.btnRefreshLoDonVi.Click += new System.EventHandler(this.btnRefreshLoDonVi_Click);
            // 
            // cboTrangThai
            // 
            this.cboTrangThai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrangThai.FormattingEnabled = true;
            this.cboTrangThai.Location = new System.Drawing.Point(634, 42);
            this.cboTrangThai.Name = "cboTrangThai";
            this.cboTrangThai.Size = new System.Drawing.Size(186, 22);
            this.cboTrangThai.TabIndex = 20;
            // 
            // dtpNgayCap
            // 
            this.dtpNgayCap.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayCap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayCap.Location = new System.Drawing.Point(372, 41);
            this.dtpNgayCap.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgayCap.Name = "dtpNgayCap";
            this.dtpNgayCap.Size = new System.Drawing.Size(104, 25);
            this.dtpNgayCap.TabIndex = 19;
            this.dtpNgayCap.Value = new System.DateTime(((long)(0)));
            // 
            // dtpNgaySinh
            // 
            this.dtpNgaySinh.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.Location = new System.Drawing.Point(372, 15);
            this.dtpNgaySinh.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new System.Drawing.Size(104, 25);
            this.dtpNgaySinh.TabIndex = 18;
            this.dtpNgaySinh.Value = new System.DateTime(((long)(0)));
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.BackColor = System.Drawing.Color.Cyan;
            this.btnTimKiem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimKiem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimKiem.Image = global::PrintGPLX.Properties.Resources.Search;
            this.btnTimKiem.Location = new System.Drawing.Point(878, 23);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new System.Drawing.Size(104, 44);
            this.btnTimKiem.TabIndex = 7;
            this.btnTimKiem.Text = "Tìm kiếm";
            this.btnTimKiem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTimKiem.UseVisualStyleBackColor = false;
            this.btnTimKiem.Click += new System.EventHandler(this.btnTimKiem_Click);
            // 
            // cboLoDonVi
            // 
            this.cboLoDonVi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLoDonVi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLoDonVi.FormattingEnabled = true;
            this.cboLoDonVi.Location = new System.Drawing.Point(89, 73);
            this.cboLoDonVi.Name = "cboLoDonVi";
            this.cboLoDonVi.Size = new System.Drawing.Size(200, 22);
            this.cboLoDonVi.TabIndex = 6;
            this.cboLoDonVi.SelectedIndexChanged += new System.EventHandler(this.cboLoDonVi_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(565, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "Trạng thái";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(565, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "Số CMT";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(296, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "Ngày cấp";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(296, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ngày sinh";
            // 
            // txtSoCMND
            // 
            this.txtSoCMND.Location = new System.Drawing.Point(634, 15);
            this.txtSoCMND.Name = "txtSoCMND";
            this.txtSoCMND.Size = new System.Drawing.Size(186, 22);
            this.txtSoCMND.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "Lô đơn vị";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "Số GPLX";
            // 
            // txtSoGPLX
            // 
            this.txtSoGPLX.Location = new System.Drawing.Point(89, 46);
            this.txtSoGPLX.Name = "txtSoGPLX";
            this.txtSoGPLX.Size = new System.Drawing.Size(182, 22);
            this.txtSoGPLX.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Họ và tên";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.Location = new System.Drawing.Point(89, 20);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new System.Drawing.Size(182, 22);
            this.txtHoVaTen.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 99);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(1060, 448);
            this.splitContainer1.SplitterDistance = 600;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvDanhSachChoPheDuyet);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 448);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách hồ sơ cấp đổi chờ phê duyệt";
            // 
            // dgvDanhSachChoPheDuyet
            // 
            this.dgvDanhSachChoPheDuyet.AllowUserToAddRows = false;
            this.dgvDanhSachChoPheDuyet.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvDanhSachChoPheDuyet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDanhSachChoPheDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDanhSachChoPheDuyet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDanhSachChoPheDuyet.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDanhSachChoPheDuyet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanhSachChoPheDuyet.ColumnHeadersHeight = 33;
            this.dgvDanhSachChoPheDuyet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.stt,
            this.MaDK,
            this.MaLo,
            this.TenTTIn,
            this.MaTT,
            this.SoGPLXVN,
            this.HoVaTen,
            this.HoTenKhac,
            this.SoCMT,
            this.GioiTinh,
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
            this.MaNguoiKy,
            this.HoTenNguoiDangNhap,
            this.NgayKy});
            this.dgvDanhSachChoPheDuyet.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachChoPheDuyet.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvDanhSachChoPheDuyet.Location = new System.Drawing.Point(0, 23);
            this.dgvDanhSachChoPheDuyet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDanhSachChoPheDuyet.Name = "dgvDanhSachChoPheDuyet";
            this.dgvDanhSachChoPheDuyet.ReadOnly = true;
            this.dgvDanhSachChoPheDuyet.RowHeadersVisible = false;
            this.dgvDanhSachChoPheDuyet.RowTemplate.Height = 35;
            this.dgvDanhSachChoPheDuyet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachChoPheDuyet.Size = new System.Drawing.Size(594, 421);
            this.dgvDanhSachChoPheDuyet.TabIndex = 30;
            this.dgvDanhSachChoPheDuyet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanhSachChoPheDuyet_CellContentClick);
            this.dgvDanhSachChoPheDuyet.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanhSachChoPheDuyet_CellDoubleClick);
            this.dgvDanhSachChoPheDuyet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDanhSachChoPheDuyet_CellEnter);
            this.dgvDanhSachChoPheDuyet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDanhSachChoPheDuyet_KeyDown);
            this.dgvDanhSachChoPheDuyet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvDanhSachChoPheDuyet_KeyPress);
            this.dgvDanhSachChoPheDuyet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvDanhSachChoPheDuyet_KeyUp);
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
            this.stt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stt.DefaultCellStyle = dataGridViewCellStyle3;
            this.stt.HeaderText = "STT";
            this.stt.Name = "stt";
            this.stt.ReadOnly = true;
            this.stt.Width = 55;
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
            // MaLo
            // 
            this.MaLo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MaLo.DataPropertyName = "MaLo";
            this.MaLo.HeaderText = "Mã lô";
            this.MaLo.Name = "MaLo";
            this.MaLo.ReadOnly = true;
            this.MaLo.Width = 48;
            // 
            // TenTTIn
            // 
            this.TenTTIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TenTTIn.DataPropertyName = "TenTTIn";
            this.TenTTIn.HeaderText = "Trạng Thái";
            this.TenTTIn.Name = "TenTTIn";
            this.TenTTIn.ReadOnly = true;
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
            // HoTenKhac
            // 
            this.HoTenKhac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HoTenKhac.DataPropertyName = "HoTenKhac";
            this.HoTenKhac.HeaderText = "Họ tên khác";
            this.HoTenKhac.Name = "HoTenKhac";
            this.HoTenKhac.ReadOnly = true;
            this.HoTenKhac.Width = 91;
            // 
            // SoCMT
            // 
            this.SoCMT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SoCMT.DataPropertyName = "SoCMT";
            this.SoCMT.HeaderText = "Số CMND";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            this.SoCMT.Width = 76;
            // 
            // GioiTinh
            // 
            this.GioiTinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GioiTinh.DataPropertyName = "GioiTinh";
            this.GioiTinh.HeaderText = "Giới tính";
            this.GioiTinh.Name = "GioiTinh";
            this.GioiTinh.ReadOnly = true;
            this.GioiTinh.Width = 70;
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
            this.CoQuanQLGPLX.Width = 115;
            // 
            // NoiCapGPLXVN
            // 
            this.NoiCapGPLXVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NoiCapGPLXVN.DataPropertyName = "NoiCapGPLXVN";
            this.NoiCapGPLXVN.HeaderText = "Nơi cấp GPLX";
            this.NoiCapGPLXVN.Name = "NoiCapGPLXVN";
            this.NoiCapGPLXVN.ReadOnly = true;
            this.NoiCapGPLXVN.Width = 96;
            // 
            // DuongDanAnhChanDung
            // 
            this.DuongDanAnhChanDung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DuongDanAnhChanDung.DataPropertyName = "DuongDanAnhChanDung";
            this.DuongDanAnhChanDung.HeaderText = "Ảnh chân dung";
            this.DuongDanAnhChanDung.Name = "DuongDanAnhChanDung";
            this.DuongDanAnhChanDung.ReadOnly = true;
            this.DuongDanAnhChanDung.Width = 106;
            // 
            // DuongDanAnhChuKy
            // 
            this.DuongDanAnhChuKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DuongDanAnhChuKy.DataPropertyName = "DuongDanAnhChuKy";
            this.DuongDanAnhChuKy.HeaderText = "Ảnh chữ ký";
            this.DuongDanAnhChuKy.Name = "DuongDanAnhChuKy";
            this.DuongDanAnhChuKy.ReadOnly = true;
            this.DuongDanAnhChuKy.Width = 77;
            // 
            // NgaySinh
            // 
            this.NgaySinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NgaySinh.DataPropertyName = "NgaySinh";
            this.NgaySinh.HeaderText = "Ngày Sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            this.NgaySinh.Width = 59;
            // 
            // NgayCapGPLXVN
            // 
            this.NgayCapGPLXVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NgayCapGPLXVN.DataPropertyName = "NgayCapGPLXVN";
            this.NgayCapGPLXVN.HeaderText = "Ngày cấp GPLX VN";
            this.NgayCapGPLXVN.Name = "NgayCapGPLXVN";
            this.NgayCapGPLXVN.ReadOnly = true;
            this.NgayCapGPLXVN.Width = 108;
            // 
            // NgayHHGPLXVN
            // 
            this.NgayHHGPLXVN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NgayHHGPLXVN.DataPropertyName = "NgayHHGPLXVN";
            this.NgayHHGPLXVN.HeaderText = "Ngày hết hạn GPLX VN";
            this.NgayHHGPLXVN.Name = "NgayHHGPLXVN";
            this.NgayHHGPLXVN.ReadOnly = true;
            this.NgayHHGPLXVN.Width = 130;
            // 
            // NgayTTGPLX
            // 
            this.NgayTTGPLX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NgayTTGPLX.DataPropertyName = "NgayTTGPLX";
            this.NgayTTGPLX.HeaderText = "Ngày TT GPLX";
            this.NgayTTGPLX.Name = "NgayTTGPLX";
            this.NgayTTGPLX.ReadOnly = true;
            this.NgayTTGPLX.Visible = false;
            this.NgayTTGPLX.Width = 102;
            // 
            // NoiSinh
            // 
            this.NoiSinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NoiSinh.DataPropertyName = "NoiSinh";
            this.NoiSinh.HeaderText = "Nơi sinh";
            this.NoiSinh.Name = "NoiSinh";
            this.NoiSinh.ReadOnly = true;
            this.NoiSinh.Width = 69;
            // 
            // NoiCT_ChiTiet
            // 
            this.NoiCT_ChiTiet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NoiCT_ChiTiet.DataPropertyName = "NoiCT_ChiTiet";
            this.NoiCT_ChiTiet.HeaderText = "Nơi cư trú";
            this.NoiCT_ChiTiet.Name = "NoiCT_ChiTiet";
            this.NoiCT_ChiTiet.ReadOnly = true;
            this.NoiCT_ChiTiet.Width = 66;
            // 
            // DiaChiNoiCT
            // 
            this.DiaChiNoiCT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DiaChiNoiCT.DataPropertyName = "DiaChiNoiCT";
            this.DiaChiNoiCT.HeaderText = "Địa chỉ nơi cư trú";
            this.DiaChiNoiCT.Name = "DiaChiNoiCT";
            this.DiaChiNoiCT.ReadOnly = true;
            // 
            // MaNguoiKy
            // 
            this.MaNguoiKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MaNguoiKy.DataPropertyName = "MaNguoiKy";
            this.MaNguoiKy.HeaderText = "Mã người ký";
            this.MaNguoiKy.Name = "MaNguoiKy";
            this.MaNguoiKy.ReadOnly = true;
            this.MaNguoiKy.Visible = false;
            this.MaNguoiKy.Width = 79;
            // 
            // HoTenNguoiDangNhap
            // 
            this.HoTenNguoiDangNhap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HoTenNguoiDangNhap.DataPropertyName = "HoTenNguoiDangNhap";
            this.HoTenNguoiDangNhap.HeaderText = "Họ tên người đăng nhập";
            this.HoTenNguoiDangNhap.Name = "HoTenNguoiDangNhap";
            this.HoTenNguoiDangNhap.ReadOnly = true;
            this.HoTenNguoiDangNhap.Visible = false;
            this.HoTenNguoiDangNhap.Width = 128;
            // 
            // NgayKy
            // 
            this.NgayKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NgayKy.DataPropertyName = "NgayKy";
            this.NgayKy.HeaderText = "Ngày ký";
            this.NgayKy.Name = "NgayKy";
            this.NgayKy.ReadOnly = true;
            this.NgayKy.Visible = false;
            this.NgayKy.Width = 59;
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.Controls.Add(this.lblThongBaoThoiHanGPLXQT);
            this.groupBox3.Controls.Add(this.pbAnhChuKy);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtHangGPLXQT);
            this.groupBox3.Controls.Add(this.dtpNgayHHGPLXQT);
            this.groupBox3.Controls.Add(this.dtpNgayHHDetail);
            this.groupBox3.Controls.Add(this.dtpNgayCapDetail);
            this.groupBox3.Controls.Add(this.dtpNgaySinhDetail);
            this.groupBox3.Controls.Add(this.pbAnhChanDung);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.rdNu);
            this.groupBox3.Controls.Add(this.rdNam);
            this.groupBox3.Controls.Add(this.txtNoiCuTru);
            this.groupBox3.Controls.Add(this.txtDiaChiChiTiet);
            this.groupBox3.Controls.Add(this.txtQuocTich);
            this.groupBox3.Controls.Add(this.txtNoiSinh);
            this.groupBox3.Controls.Add(this.txtSoCMNDDetail);
            this.groupBox3.Controls.Add(this.txtHoVaTenIn);
            this.groupBox3.Controls.Add(this.txtHoVaTenDetail);
            this.groupBox3.Controls.Add(this.txtSoGPLXQT);
            this.groupBox3.Controls.Add(this.txtSoGPLXDetail);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(456, 448);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Thông tin chi tiết hồ sơ";
            // 
            // lblThongBaoThoiHanGPLXQT
            // 
            this.lblThongBaoThoiHanGPLXQT.AutoSize = true;
            this.lblThongBaoThoiHanGPLXQT.ForeColor = System.Drawing.Color.Red;
            this.lblThongBaoThoiHanGPLXQT.Location = new System.Drawing.Point(235, 341);
            this.lblThongBaoThoiHanGPLXQT.Name = "lblThongBaoThoiHanGPLXQT";
            this.lblThongBaoThoiHanGPLXQT.Size = new System.Drawing.Size(0, 14);
            this.lblThongBaoThoiHanGPLXQT.TabIndex = 61;
            // 
            // pbAnhChuKy
            // 
            this.pbAnhChuKy.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pbAnhChuKy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbAnhChuKy.Location = new System.Drawing.Point(101, 366);
            this.pbAnhChuKy.Name = "pbAnhChuKy";
            this.pbAnhChuKy.Size = new System.Drawing.Size(344, 71);
            this.pbAnhChuKy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAnhChuKy.TabIndex = 60;
            this.pbAnhChuKy.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 366);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 14);
            this.label24.TabIndex = 56;
            this.label24.Text = "Ảnh chữ ký";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 341);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 14);
            this.label8.TabIndex = 57;
            this.label8.Text = "Ngày HHGPLX QT";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(232, 315);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(102, 14);
            this.label23.TabIndex = 57;
            this.label23.Text = "Ngày HHGPLX VN";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 317);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(109, 14);
            this.label22.TabIndex = 58;
            this.label22.Text = "Ngày cấp GPLX VN";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 291);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 14);
            this.label21.TabIndex = 59;
            this.label21.Text = "Hạng GPLX QT";
            // 
            // txtHangGPLXQT
            // 
            this.txtHangGPLXQT.Location = new System.Drawing.Point(101, 288);
            this.txtHangGPLXQT.Name = "txtHangGPLXQT";
            this.txtHangGPLXQT.Size = new System.Drawing.Size(344, 22);
            this.txtHangGPLXQT.TabIndex = 53;
            this.txtHangGPLXQT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // dtpNgayHHGPLXQT
            // 
            this.dtpNgayHHGPLXQT.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayHHGPLXQT.Enabled = false;
            this.dtpNgayHHGPLXQT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayHHGPLXQT.Location = new System.Drawing.Point(124, 337);
            this.dtpNgayHHGPLXQT.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgayHHGPLXQT.Name = "dtpNgayHHGPLXQT";
            this.dtpNgayHHGPLXQT.Size = new System.Drawing.Size(104, 25);
            this.dtpNgayHHGPLXQT.TabIndex = 19;
            this.dtpNgayHHGPLXQT.Value = new System.DateTime(((long)(0)));
            this.dtpNgayHHGPLXQT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // dtpNgayHHDetail
            // 
            this.dtpNgayHHDetail.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayHHDetail.Enabled = false;
            this.dtpNgayHHDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayHHDetail.Location = new System.Drawing.Point(339, 311);
            this.dtpNgayHHDetail.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgayHHDetail.Name = "dtpNgayHHDetail";
            this.dtpNgayHHDetail.Size = new System.Drawing.Size(104, 25);
            this.dtpNgayHHDetail.TabIndex = 19;
            this.dtpNgayHHDetail.Value = new System.DateTime(((long)(0)));
            this.dtpNgayHHDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // dtpNgayCapDetail
            // 
            this.dtpNgayCapDetail.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayCapDetail.Enabled = false;
            this.dtpNgayCapDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayCapDetail.Location = new System.Drawing.Point(124, 311);
            this.dtpNgayCapDetail.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgayCapDetail.Name = "dtpNgayCapDetail";
            this.dtpNgayCapDetail.Size = new System.Drawing.Size(104, 25);
            this.dtpNgayCapDetail.TabIndex = 19;
            this.dtpNgayCapDetail.Value = new System.DateTime(((long)(0)));
            this.dtpNgayCapDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // dtpNgaySinhDetail
            // 
            this.dtpNgaySinhDetail.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgaySinhDetail.Enabled = false;
            this.dtpNgaySinhDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinhDetail.Location = new System.Drawing.Point(332, 155);
            this.dtpNgaySinhDetail.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgaySinhDetail.Name = "dtpNgaySinhDetail";
            this.dtpNgaySinhDetail.Size = new System.Drawing.Size(104, 25);
            this.dtpNgaySinhDetail.TabIndex = 19;
            this.dtpNgaySinhDetail.Value = new System.DateTime(((long)(0)));
            this.dtpNgaySinhDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // pbAnhChanDung
            // 
            this.pbAnhChanDung.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pbAnhChanDung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbAnhChanDung.Location = new System.Drawing.Point(338, 16);
            this.pbAnhChanDung.Name = "pbAnhChanDung";
            this.pbAnhChanDung.Size = new System.Drawing.Size(107, 124);
            this.pbAnhChanDung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAnhChanDung.TabIndex = 52;
            this.pbAnhChanDung.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 130);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 14);
            this.label15.TabIndex = 51;
            this.label15.Text = "Số CMND";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 14);
            this.label14.TabIndex = 50;
            this.label14.Text = "Họ và tên khác";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 78);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 14);
            this.label13.TabIndex = 49;
            this.label13.Text = "Họ và tên";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 14);
            this.label12.TabIndex = 48;
            this.label12.Text = "Số GPLX QT";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 14);
            this.label11.TabIndex = 47;
            this.label11.Text = "Số GPLX";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 263);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 14);
            this.label19.TabIndex = 45;
            this.label19.Text = "Nơi cư trú";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 237);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 14);
            this.label18.TabIndex = 44;
            this.label18.Text = "Địa chỉ chi tiết";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 211);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 14);
            this.label17.TabIndex = 43;
            this.label17.Text = "Quốc tich";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 185);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 14);
            this.label16.TabIndex = 42;
            this.label16.Text = "Nơi sinh";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 14);
            this.label10.TabIndex = 41;
            this.label10.Text = "Giới tính";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(260, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 14);
            this.label9.TabIndex = 40;
            this.label9.Text = "Ngày sinh";
            // 
            // rdNu
            // 
            this.rdNu.AutoSize = true;
            this.rdNu.Enabled = false;
            this.rdNu.Location = new System.Drawing.Point(175, 157);
            this.rdNu.Name = "rdNu";
            this.rdNu.Size = new System.Drawing.Size(41, 18);
            this.rdNu.TabIndex = 33;
            this.rdNu.TabStop = true;
            this.rdNu.Text = "Nữ";
            this.rdNu.UseVisualStyleBackColor = true;
            this.rdNu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // rdNam
            // 
            this.rdNam.AutoSize = true;
            this.rdNam.Enabled = false;
            this.rdNam.Location = new System.Drawing.Point(101, 156);
            this.rdNam.Name = "rdNam";
            this.rdNam.Size = new System.Drawing.Size(49, 18);
            this.rdNam.TabIndex = 32;
            this.rdNam.TabStop = true;
            this.rdNam.Text = "Nam";
            this.rdNam.UseVisualStyleBackColor = true;
            this.rdNam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtNoiCuTru
            // 
            this.txtNoiCuTru.Location = new System.Drawing.Point(101, 260);
            this.txtNoiCuTru.Name = "txtNoiCuTru";
            this.txtNoiCuTru.Size = new System.Drawing.Size(344, 22);
            this.txtNoiCuTru.TabIndex = 38;
            this.txtNoiCuTru.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtDiaChiChiTiet
            // 
            this.txtDiaChiChiTiet.Location = new System.Drawing.Point(101, 234);
            this.txtDiaChiChiTiet.Name = "txtDiaChiChiTiet";
            this.txtDiaChiChiTiet.Size = new System.Drawing.Size(344, 22);
            this.txtDiaChiChiTiet.TabIndex = 37;
            this.txtDiaChiChiTiet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtQuocTich
            // 
            this.txtQuocTich.Location = new System.Drawing.Point(101, 208);
            this.txtQuocTich.Name = "txtQuocTich";
            this.txtQuocTich.Size = new System.Drawing.Size(346, 22);
            this.txtQuocTich.TabIndex = 36;
            this.txtQuocTich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtNoiSinh
            // 
            this.txtNoiSinh.Location = new System.Drawing.Point(101, 182);
            this.txtNoiSinh.Name = "txtNoiSinh";
            this.txtNoiSinh.Size = new System.Drawing.Size(346, 22);
            this.txtNoiSinh.TabIndex = 35;
            this.txtNoiSinh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtSoCMNDDetail
            // 
            this.txtSoCMNDDetail.Location = new System.Drawing.Point(101, 127);
            this.txtSoCMNDDetail.Name = "txtSoCMNDDetail";
            this.txtSoCMNDDetail.Size = new System.Drawing.Size(213, 22);
            this.txtSoCMNDDetail.TabIndex = 31;
            this.txtSoCMNDDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtHoVaTenIn
            // 
            this.txtHoVaTenIn.Location = new System.Drawing.Point(101, 101);
            this.txtHoVaTenIn.Name = "txtHoVaTenIn";
            this.txtHoVaTenIn.Size = new System.Drawing.Size(213, 22);
            this.txtHoVaTenIn.TabIndex = 30;
            this.txtHoVaTenIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtHoVaTenDetail
            // 
            this.txtHoVaTenDetail.Location = new System.Drawing.Point(101, 75);
            this.txtHoVaTenDetail.Name = "txtHoVaTenDetail";
            this.txtHoVaTenDetail.Size = new System.Drawing.Size(213, 22);
            this.txtHoVaTenDetail.TabIndex = 29;
            this.txtHoVaTenDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtSoGPLXQT
            // 
            this.txtSoGPLXQT.Location = new System.Drawing.Point(101, 49);
            this.txtSoGPLXQT.Name = "txtSoGPLXQT";
            this.txtSoGPLXQT.Size = new System.Drawing.Size(213, 22);
            this.txtSoGPLXQT.TabIndex = 28;
            this.txtSoGPLXQT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // txtSoGPLXDetail
            // 
            this.txtSoGPLXDetail.Location = new System.Drawing.Point(101, 23);
            this.txtSoGPLXDetail.Name = "txtSoGPLXDetail";
            this.txtSoGPLXDetail.Size = new System.Drawing.Size(213, 22);
            this.txtSoGPLXDetail.TabIndex = 27;
            this.txtSoGPLXDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Default_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dtpNgayCapChuKy);
            this.groupBox4.Controls.Add(this.cboDanhSachNguoiKy);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.cboThongTinKySo);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.lblNgayCapChuKy);
            this.groupBox4.Controls.Add(this.btnTuChoi);
            this.groupBox4.Controls.Add(this.btnPheDuyetIn);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(0, 547);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1060, 87);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Thông tin người ký";
            // 
            // dtpNgayCapChuKy
            // 
            this.dtpNgayCapChuKy.DateTime = new System.DateTime(((long)(0)));
            this.dtpNgayCapChuKy.Enabled = false;
            this.dtpNgayCapChuKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayCapChuKy.Location = new System.Drawing.Point(87, 26);
            this.dtpNgayCapChuKy.Margin = new System.Windows.Forms.Padding(10);
            this.dtpNgayCapChuKy.Name = "dtpNgayCapChuKy";
            this.dtpNgayCapChuKy.Size = new System.Drawing.Size(119, 20);
            this.dtpNgayCapChuKy.TabIndex = 22;
            this.dtpNgayCapChuKy.Value = new System.DateTime(((long)(0)));
            // 
            // cboDanhSachNguoiKy
            // 
            this.cboDanhSachNguoiKy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDanhSachNguoiKy.FormattingEnabled = true;
            this.cboDanhSachNguoiKy.Location = new System.Drawing.Point(295, 26);
            this.cboDanhSachNguoiKy.Name = "cboDanhSachNguoiKy";
            this.cboDanhSachNguoiKy.Size = new System.Drawing.Size(205, 22);
            this.cboDanhSachNguoiKy.TabIndex = 2;
            this.cboDanhSachNguoiKy.SelectedIndexChanged += new System.EventHandler(this.cboDanhSachNguoiKy_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(234, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 14);
            this.label26.TabIndex = 1;
            this.label26.Text = "Người ký";
            // 
            // cboThongTinKySo
            // 
            this.cboThongTinKySo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThongTinKySo.FormattingEnabled = true;
            this.cboThongTinKySo.Location = new System.Drawing.Point(116, 53);
            this.cboThongTinKySo.Name = "cboThongTinKySo";
            this.cboThongTinKySo.Size = new System.Drawing.Size(644, 22);
            this.cboThongTinKySo.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(17, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 14);
            this.label25.TabIndex = 1;
            this.label25.Text = "Thông tin ký số";
            // 
            // lblNgayCapChuKy
            // 
            this.lblNgayCapChuKy.AutoSize = true;
            this.lblNgayCapChuKy.Location = new System.Drawing.Point(17, 29);
            this.lblNgayCapChuKy.Name = "lblNgayCapChuKy";
            this.lblNgayCapChuKy.Size = new System.Drawing.Size(57, 14);
            this.lblNgayCapChuKy.TabIndex = 1;
            this.lblNgayCapChuKy.Text = "Ngày cấp";
            // 
            // btnTuChoi
            // 
            this.btnTuChoi.BackColor = System.Drawing.Color.Cyan;
            this.btnTuChoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTuChoi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTuChoi.Image = global::PrintGPLX.Properties.Resources.Refresh;
            this.btnTuChoi.Location = new System.Drawing.Point(922, 20);
            this.btnTuChoi.Name = "btnTuChoi";
            this.btnTuChoi.Size = new System.Drawing.Size(118, 55);
            this.btnTuChoi.TabIndex = 0;
            this.btnTuChoi.Text = "Từ chối";
            this.btnTuChoi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTuChoi.UseVisualStyleBackColor = false;
            this.btnTuChoi.Click += new System.EventHandler(this.btnTuChoi_Click);
            // 
            // btnPheDuyetIn
            // 
            this.btnPheDuyetIn.BackColor = System.Drawing.Color.Cyan;
            this.btnPheDuyetIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPheDuyetIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPheDuyetIn.Image = global::PrintGPLX.Properties.Resources.Save;
            this.btnPheDuyetIn.Location = new System.Drawing.Point(779, 20);
            this.btnPheDuyetIn.Name = "btnPheDuyetIn";
            this.btnPheDuyetIn.Size = new System.Drawing.Size(125, 55);
            this.btnPheDuyetIn.TabIndex = 0;
            this.btnPheDuyetIn.Text = "Phê duyệt in";
            this.btnPheDuyetIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPheDuyetIn.UseVisualStyleBackColor = false;
            this.btnPheDuyetIn.Click += new System.EventHandler(this.btnPheDuyetIn_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 21;
            // 
            // ucTraCuuGPLXQTDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox1);
            this.Name = "ucTraCuuGPLXQTDetail";
            this.Size = new System.Drawing.Size(1060, 652);
            this.Load += new System.EventHandler(this.ucTraCuuGPLXQTDetail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanhSachChoPheDuyet)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnhChuKy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnhChanDung)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnTimKiem;
        private System.Windows.Forms.ComboBox cboLoDonVi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSoCMND;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSoGPLX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnPheDuyetIn;
        private System.Windows.Forms.PictureBox pbAnhChanDung;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rdNu;
        private System.Windows.Forms.RadioButton rdNam;
        private System.Windows.Forms.TextBox txtNoiCuTru;
        private System.Windows.Forms.TextBox txtDiaChiChiTiet;
        private System.Windows.Forms.TextBox txtQuocTich;
        private System.Windows.Forms.TextBox txtNoiSinh;
        private System.Windows.Forms.TextBox txtSoCMNDDetail;
        private System.Windows.Forms.TextBox txtHoVaTenIn;
        private System.Windows.Forms.TextBox txtHoVaTenDetail;
        private System.Windows.Forms.TextBox txtSoGPLXQT;
        private System.Windows.Forms.TextBox txtSoGPLXDetail;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayCap;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinhDetail;
        private System.Windows.Forms.DataGridView dgvDanhSachChoPheDuyet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboTrangThai;
        private System.Windows.Forms.PictureBox pbAnhChuKy;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtHangGPLXQT;
        private System.Windows.Forms.ComboBox cboDanhSachNguoiKy;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cboThongTinKySo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblNgayCapChuKy;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayCapChuKy;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayCapDetail;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayHHDetail;
        private System.Windows.Forms.Label label8;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayHHGPLXQT;
        private System.Windows.Forms.Label lblThongBaoThoiHanGPLXQT;
        private System.Windows.Forms.Button btnRefreshLoDonVi;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn stt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaLo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenTTIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLXVN;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoTenKhac;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn GioiTinh;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MaNguoiKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoTenNguoiDangNhap;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayKy;
        private System.Windows.Forms.Button btnTuChoi;
    }
}
