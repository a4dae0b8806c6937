namespace PrintGPLX.UserControls.UserControlQuanLyInGPLX
{
    partial class ucQuanLyNguoiKyGPLXDetail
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle conDauStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.nạpLạiDanhSáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thêmMớiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sửaThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xóaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvNguoiKyDuyet = new System.Windows.Forms.DataGridView();
            this.stt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaNguoiKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTenNguoiKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChucVuNguoiKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConDau = new System.Windows.Forms.DataGridViewImageColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThongTinNguoiDuocKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TokenName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNguoiKyDuyet)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nạpLạiDanhSáchToolStripMenuItem,
            this.thêmMớiToolStripMenuItem,
            this.sửaThôngTinToolStripMenuItem,
            this.xóaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(714, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // nạpLạiDanhSáchToolStripMenuItem
            // 
            this.nạpLạiDanhSáchToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.Refresh;
            this.nạpLạiDanhSáchToolStripMenuItem.Name = "nạpLạiDanhSáchToolStripMenuItem";
            this.nạpLạiDanhSáchToolStripMenuItem.Size = new System.Drawing.Size(129, 20);
            this.nạpLạiDanhSáchToolStripMenuItem.Text = "Nạp lại danh sách";
            this.nạpLạiDanhSáchToolStripMenuItem.Click += new System.EventHandler(this.nạpLạiDanhSáchToolStripMenuItem_Click);
            // 
            // thêmMớiToolStripMenuItem
            // 
            this.thêmMớiToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.add1;
            this.thêmMớiToolStripMenuItem.Name = "thêmMớiToolStripMenuItem";
            this.thêmMớiToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.thêmMớiToolStripMenuItem.Text = "Thêm mới";
            this.thêmMớiToolStripMenuItem.Click += new System.EventHandler(this.thêmMớiToolStripMenuItem_Click);
            // 
            // sửaThôngTinToolStripMenuItem
            // 
            this.sửaThôngTinToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.Edit;
            this.sửaThôngTinToolStripMenuItem.Name = "sửaThôngTinToolStripMenuItem";
            this.sửaThôngTinToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.sửaThôngTinToolStripMenuItem.Text = "Sửa thông tin";
            this.sửaThôngTinToolStripMenuItem.Click += new System.EventHandler(this.sửaThôngTinToolStripMenuItem_Click);
            // 
            // xóaToolStripMenuItem
            // 
            this.xóaToolStripMenuItem.Image = global::PrintGPLX.Properties.Resources.Delete;
            this.xóaToolStripMenuItem.Name = "xóaToolStripMenuItem";
            this.xóaToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.xóaToolStripMenuItem.Text = "Xóa";
            this.xóaToolStripMenuItem.Click += new System.EventHandler(this.xóaToolStripMenuItem_Click);
            // 
            // dgvNguoiKyDuyet
            // 
            this.dgvNguoiKyDuyet.AllowUserToAddRows = false;
            this.dgvNguoiKyDuyet.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(220, 250, 220);
            this.dgvNguoiKyDuyet.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvNguoiKyDuyet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvNguoiKyDuyet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNguoiKyDuyet.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvNguoiKyDuyet.ColumnHeadersHeight = 33;
            this.dgvNguoiKyDuyet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stt,
            this.MaNguoiKy,
            this.HoTenNguoiKy,
            this.ChucVuNguoiKy,
            this.ConDau,
            this.TrangThai,
            this.GhiChu,
            this.ThongTinNguoiDuocKy,
            this.TokenName});
            this.dgvNguoiKyDuyet.Location = new System.Drawing.Point(0, 24);
            this.dgvNguoiKyDuyet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvNguoiKyDuyet.Name = "dgvNguoiKyDuyet";
            this.dgvNguoiKyDuyet.ReadOnly = true;
            this.dgvNguoiKyDuyet.RowHeadersVisible = false;
            this.dgvNguoiKyDuyet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNguoiKyDuyet.Size = new System.Drawing.Size(714, 552);
            this.dgvNguoiKyDuyet.TabIndex = 1;
            this.dgvNguoiKyDuyet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNguoiKyDuyet_CellContentClick);
            this.dgvNguoiKyDuyet.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvNguoiKyDuyet_CellFormatting);
            this.dgvNguoiKyDuyet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvNguoiKyDuyet_KeyDown);
            // 
            // stt
            // 
            this.stt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.stt.HeaderText = "STT";
            this.stt.Name = "stt";
            this.stt.ReadOnly = true;
            this.stt.Width = 40;
            // 
            // MaNguoiKy
            // 
            this.MaNguoiKy.DataPropertyName = "MaNguoiKy";
            this.MaNguoiKy.HeaderText = "MaNguoiKy";
            this.MaNguoiKy.Name = "MaNguoiKy";
            this.MaNguoiKy.ReadOnly = true;
            this.MaNguoiKy.Visible = false;
            this.MaNguoiKy.Width = 95;
            // 
            // HoTenNguoiKy
            // 
            this.HoTenNguoiKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HoTenNguoiKy.DataPropertyName = "HoTenNguoiKy";
            this.HoTenNguoiKy.FillWeight = 101.7259F;
            this.HoTenNguoiKy.HeaderText = "Họ Tên";
            this.HoTenNguoiKy.Name = "HoTenNguoiKy";
            this.HoTenNguoiKy.ReadOnly = true;
            this.HoTenNguoiKy.Width = 150;
            // 
            // ChucVuNguoiKy
            // 
            this.ChucVuNguoiKy.DataPropertyName = "ChucVuNguoiKy";
            this.ChucVuNguoiKy.FillWeight = 101.7259F;
            this.ChucVuNguoiKy.HeaderText = "Chức vụ";
            this.ChucVuNguoiKy.Name = "ChucVuNguoiKy";
            this.ChucVuNguoiKy.ReadOnly = true;
            this.ChucVuNguoiKy.Width = 79;
            // 
            // ConDau
            // 
            this.ConDau.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ConDau.DataPropertyName = "ConDau";
            conDauStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            conDauStyle.Padding = new System.Windows.Forms.Padding(30, 2, 30, 2);
            this.ConDau.DefaultCellStyle = conDauStyle;
            this.ConDau.FillWeight = 20F;
            this.ConDau.HeaderText = "Con dấu";
            this.ConDau.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.ConDau.Name = "ConDau";
            this.ConDau.ReadOnly = true;
            this.ConDau.Width = 150;
            // 
            // TrangThai
            // 
            this.TrangThai.DataPropertyName = "TrangThai";
            this.TrangThai.FillWeight = 101.7259F;
            this.TrangThai.HeaderText = "Trạng Thái";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TrangThai.Width = 96;
            // 
            // GhiChu
            // 
            this.GhiChu.DataPropertyName = "GhiChu";
            this.GhiChu.FillWeight = 101.7259F;
            this.GhiChu.HeaderText = "Ghi Chú";
            this.GhiChu.Name = "GhiChu";
            this.GhiChu.ReadOnly = true;
            this.GhiChu.Width = 77;
            // 
            // ThongTinNguoiDuocKy
            // 
            this.ThongTinNguoiDuocKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ThongTinNguoiDuocKy.DataPropertyName = "ThongTinNguoiDuocKy";
            this.ThongTinNguoiDuocKy.HeaderText = "Thông tin người ký";
            this.ThongTinNguoiDuocKy.Name = "ThongTinNguoiDuocKy";
            this.ThongTinNguoiDuocKy.ReadOnly = true;
            this.ThongTinNguoiDuocKy.Width = 139;
            // 
            // TokenName
            // 
            this.TokenName.DataPropertyName = "TokenName";
            this.TokenName.HeaderText = "Token";
            this.TokenName.Name = "TokenName";
            this.TokenName.ReadOnly = true;
            this.TokenName.Width = 68;
            // 
            // ucQuanLyNguoiKyGPLXDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvNguoiKyDuyet);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucQuanLyNguoiKyGPLXDetail";
            this.Size = new System.Drawing.Size(714, 576);
            this.Load += new System.EventHandler(this.ucQuanLyNguoiKyGPLXDetail_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNguoiKyDuyet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nạpLạiDanhSáchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thêmMớiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sửaThôngTinToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvNguoiKyDuyet;
        private System.Windows.Forms.DataGridViewTextBoxColumn stt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaNguoiKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoTenNguoiKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChucVuNguoiKy;
        private System.Windows.Forms.DataGridViewImageColumn ConDau;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
        private System.Windows.Forms.DataGridViewTextBoxColumn GhiChu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThongTinNguoiDuocKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenName;
        private System.Windows.Forms.ToolStripMenuItem xóaToolStripMenuItem;
    }
}
