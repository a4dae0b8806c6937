/*
 * Lists configuration entries in a grid, lets the user filter them, and opens an editor dialog to
 * add or change them. Loading shows the active entries. Searching, the reload menu and closing
 * either dialog all re-run the same query with the three trimmed text boxes and the status combo
 * box. Clicking a row copies its cells into a ConfigManager and hands it to the editor form, while
 * the add menu opens the form empty. Every query goes through the shared unitOfWork field, and the
 * first grid column holds row numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using Norrodor.Utils;

namespace PrintGPLX.UserControls.UserControlQuanTriHeThong
{
    public class ucConfigManagerDetail : UserControl
    {
        private GroupBox groupBox1;
        private ComboBox cboIsActive;
        private TextBox txtValue;
        private Label label2;
        private Label label3;
        private TextBox txtConfigManager;
        private Label label1;
        private GroupBox groupBox2;
        private DataGridView dgvDanhSachChiTiet;
        private Button btnHuy;
        private Button btnTimKiem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem thêmMớiToolStripMenuItem;
        private TextBox txtDescription;
        private Label label4;
        private DataGridViewTextBoxColumn stt;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn ConfigName;
        private DataGridViewTextBoxColumn Value;
        private DataGridViewTextBoxColumn IsActive;
        private DataGridViewTextBoxColumn NgayTao;
        private DataGridViewTextBoxColumn NgaySua;
        private DataGridViewTextBoxColumn ID;
        private ToolStripMenuItem nạpLạiDanhSáchToolStripMenuItem;
        /// <summary>
        /// Shared by every handler; the row-click handler replaces it, so later queries in this
        /// control run on that newer instance.
        /// </summary>
        UnitOfWork unitOfWork = new UnitOfWork();
        private IContainer components = null;
        public ucConfigManagerDetail()
        {
            InitializeComponent();
        }
        private void ucConfigManagerDetail_Load(object sender, EventArgs e)
        {
            this.cboIsActive.SelectedIndex = 0;
            // Columns are bound through their DataPropertyName, so the designer columns must match
            // the model's property names.
            this.dgvDanhSachChiTiet.AutoGenerateColumns = false;
            try
            {
                // The first load passes null for all three text filters and true for status. Later
                // queries pass trimmed text, which may be empty strings.
                dgvDanhSachChiTiet.DataSource = unitOfWork.ConfigManagers.danhSachCauHinh(null, null, null, true).ToList();
                EntityUtils.setRowNumberDataGridView(dgvDanhSachChiTiet);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                bool status = false;
                // Index 0 is the "Hoạt động" item, so only it maps to true. Index 1, or no
                // selection (-1), gives false.
                if (this.cboIsActive.SelectedIndex == 0)
                {
                    status = true;
                }
                this.dgvDanhSachChiTiet.DataSource = unitOfWork.ConfigManagers.danhSachCauHinh(txtDescription.Text.Trim(), this.txtConfigManager.Text.Trim(), this.txtValue.Text.Trim(), status).ToList();
                EntityUtils.setRowNumberDataGridView(dgvDanhSachChiTiet);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void dgvDanhSachChiTiet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Assigned before the try block, so the new instance is kept even if reading the row
            // fails.
            unitOfWork = new UnitOfWork();
            try
            {
                ConfigManager model = new ConfigManager();
                // Cells are looked up by column Name, not header text. A header click (RowIndex
                // -1) or a null cell throws here and is reported by the catch below.
                model.ID = int.Parse(dgvDanhSachChiTiet.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                model.Description = dgvDanhSachChiTiet.Rows[e.RowIndex].Cells["Description"].Value.ToString();
                model.ConfigName = dgvDanhSachChiTiet.Rows[e.RowIndex].Cells["ConfigName"].Value.ToString();
                model.Value = dgvDanhSachChiTiet.Rows[e.RowIndex].Cells["Value"].Value.ToString();
                // A bound bool prints as "True" or "False", so lowering it and comparing with
                // "true" turns it back into a bool.
                model.isActive = dgvDanhSachChiTiet.Rows[e.RowIndex].Cells["IsActive"].Value.ToString().ToLower() == "true";
                Presenation.frmCauHinhHeThong frm = new Presenation.frmCauHinhHeThong(model);
                frm.ShowDialog();

                // Re-queries after the dialog closes so the grid shows any edit, keeping the
                // user's current filters. Index 0 gives status true, as in the search handler.
                dgvDanhSachChiTiet.DataSource = unitOfWork.ConfigManagers.danhSachCauHinh(txtDescription.Text.Trim(), this.txtConfigManager.Text.Trim(), this.txtValue.Text.Trim(), this.cboIsActive.SelectedIndex == 0).ToList();
                EntityUtils.setRowNumberDataGridView(dgvDanhSachChiTiet);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void thêmMớiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Presenation.frmCauHinhHeThong frm = new Presenation.frmCauHinhHeThong();
            frm.ShowDialog();
            dgvDanhSachChiTiet.DataSource = unitOfWork.ConfigManagers.danhSachCauHinh(txtDescription.Text.Trim(), this.txtConfigManager.Text.Trim(), this.txtValue.Text.Trim(), this.cboIsActive.SelectedIndex == 0).ToList();
            EntityUtils.setRowNumberDataGridView(dgvDanhSachChiTiet);
        }

        /// <summary>
        /// Writes the 1-based row number into column 0 (stt) as each cell is formatted, so row
        /// index 4 shows 5.
        /// </summary>
        private void dgvDanhSachChiTiet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!Equals(dgvDanhSachChiTiet.Rows[e.RowIndex].Cells[0].Value, e.RowIndex + 1)) // Mono repaints a cell set to an equal value, and formats it again
                dgvDanhSachChiTiet.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
        }

        private void nạpLạiDanhSáchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool status = false;
            if (this.cboIsActive.SelectedIndex == 0)
            {
                status = true;
            }
            // Same query as the search button, but without the try/catch or the separate
            // row-numbering call.
            this.dgvDanhSachChiTiet.DataSource = unitOfWork.ConfigManagers.danhSachCauHinh(txtDescription.Text.Trim(), this.txtConfigManager.Text.Trim(), this.txtValue.Text.Trim(), status).ToList();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            clear();
        }
        /// <summary>
        /// Resets only the filter controls; the grid keeps its current rows until the next query.
        /// </summary>
        private void clear()
        {
            txtConfigManager.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtValue.Text = string.Empty;
            this.cboIsActive.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column Names ("ID", "Description", "ConfigName", "Value", "IsActive") are the keys the
        /// row-click handler reads. The stt column must stay first for the row-number formatting.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.btnHuy = new Button();
            this.btnTimKiem = new Button();
            this.cboIsActive = new ComboBox();
            this.txtDescription = new TextBox();
            this.label4 = new Label();
            this.txtValue = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtConfigManager = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.dgvDanhSachChiTiet = new DataGridView();
            this.stt = new DataGridViewTextBoxColumn();
            this.Description = new DataGridViewTextBoxColumn();
            this.ConfigName = new DataGridViewTextBoxColumn();
            this.Value = new DataGridViewTextBoxColumn();
            this.IsActive = new DataGridViewTextBoxColumn();
            this.NgayTao = new DataGridViewTextBoxColumn();
            this.NgaySua = new DataGridViewTextBoxColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.menuStrip1 = new MenuStrip();
            this.nạpLạiDanhSáchToolStripMenuItem = new ToolStripMenuItem();
            this.thêmMớiToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvDanhSachChiTiet)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnHuy);
            this.groupBox1.Controls.Add(this.btnTimKiem);
            this.groupBox1.Controls.Add(this.cboIsActive);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtValue);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtConfigManager);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(3, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(904, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin tìm kiếm";
            // 
            // btnHuy
            // 
            this.btnHuy.BackColor = Color.Cyan;
            this.btnHuy.FlatStyle = FlatStyle.Flat;
            this.btnHuy.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy.Image = Properties.Resources.Refresh;
            this.btnHuy.Location = new Point(439, 77);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(109, 36);
            this.btnHuy.TabIndex = 2;
            this.btnHuy.Text = "Làm mới";
            this.btnHuy.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnHuy.UseVisualStyleBackColor = false;
            this.btnHuy.Click += new EventHandler(this.btnHuy_Click);
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.BackColor = Color.Cyan;
            this.btnTimKiem.FlatStyle = FlatStyle.Flat;
            this.btnTimKiem.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTimKiem.Image = Properties.Resources.Search;
            this.btnTimKiem.Location = new Point(312, 77);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new Size(102, 36);
            this.btnTimKiem.TabIndex = 2;
            this.btnTimKiem.Text = "Tìm kiếm";
            this.btnTimKiem.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnTimKiem.UseVisualStyleBackColor = false;
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            // 
            // cboIsActive
            // 
            this.cboIsActive.FormattingEnabled = true;
            this.cboIsActive.Items.AddRange(new object[] {
            "Hoạt động",
            "Không hoạt động"});
            this.cboIsActive.Location = new Point(194, 49);
            this.cboIsActive.Name = "cboIsActive";
            this.cboIsActive.Size = new Size(121, 22);
            this.cboIsActive.TabIndex = 1;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(573, 49);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(289, 22);
            this.txtDescription.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(529, 52);
            this.label4.Name = "label4";
            this.label4.Size = new Size(38, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Mô tả";
            // 
            // txtValue
            // 
            this.txtValue.Location = new Point(573, 21);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(289, 22);
            this.txtValue.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(529, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Giá trị";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(109, 52);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Trạng thái";
            // 
            // txtConfigManager
            // 
            this.txtConfigManager.Location = new Point(194, 21);
            this.txtConfigManager.Name = "txtConfigManager";
            this.txtConfigManager.Size = new Size(308, 22);
            this.txtConfigManager.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(109, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tên cấu hình";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.dgvDanhSachChiTiet);
            this.groupBox2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(0, 163);
            this.groupBox2.Margin = new Padding(3, 20, 3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(907, 343);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Danh sách chi tiết cấu hình";
            // 
            // dgvDanhSachChiTiet
            // 
            this.dgvDanhSachChiTiet.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = Color.FromArgb(220, 250, 220);
            this.dgvDanhSachChiTiet.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvDanhSachChiTiet.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvDanhSachChiTiet.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDanhSachChiTiet.ColumnHeadersHeight = 33;
            this.dgvDanhSachChiTiet.Columns.AddRange(new DataGridViewColumn[] {
            this.stt,
            this.Description,
            this.ConfigName,
            this.Value,
            this.IsActive,
            this.NgayTao,
            this.NgaySua,
            this.ID});
            this.dgvDanhSachChiTiet.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvDanhSachChiTiet.GridColor = Color.LightSlateGray;
            this.dgvDanhSachChiTiet.Location = new Point(0, 19);
            this.dgvDanhSachChiTiet.Margin = new Padding(3, 4, 3, 4);
            this.dgvDanhSachChiTiet.Name = "dgvDanhSachChiTiet";
            this.dgvDanhSachChiTiet.ReadOnly = true;
            this.dgvDanhSachChiTiet.RowHeadersVisible = false;
            this.dgvDanhSachChiTiet.RowTemplate.Height = 30;
            this.dgvDanhSachChiTiet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSachChiTiet.Size = new Size(901, 324);
            this.dgvDanhSachChiTiet.TabIndex = 0;
            this.dgvDanhSachChiTiet.CellContentClick += new DataGridViewCellEventHandler(this.dgvDanhSachChiTiet_CellContentClick);
            this.dgvDanhSachChiTiet.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvDanhSachChiTiet_CellFormatting);
            // 
            // stt
            // 
            this.stt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.stt.DataPropertyName = "stt";
            this.stt.HeaderText = "STT";
            this.stt.Name = "stt";
            this.stt.ReadOnly = true;
            this.stt.Width = 40;
            // 
            // Description
            // 
            this.Description.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Description.DataPropertyName = "Description";
            this.Description.FillWeight = 1500F;
            this.Description.HeaderText = "Mô tả";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 200;
            // 
            // ConfigName
            // 
            this.ConfigName.DataPropertyName = "ConfigName";
            this.ConfigName.HeaderText = "Tên cấu hình";
            this.ConfigName.Name = "ConfigName";
            this.ConfigName.ReadOnly = true;
            this.ConfigName.Width = 299;
            // 
            // Value
            // 
            this.Value.DataPropertyName = "Value";
            this.Value.HeaderText = "Giá trị";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.Width = 299;
            // 
            // IsActive
            // 
            this.IsActive.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.HeaderText = "Trạng thái";
            this.IsActive.Name = "IsActive";
            this.IsActive.ReadOnly = true;
            this.IsActive.Visible = false;
            this.IsActive.Width = 80;
            // 
            // NgayTao
            // 
            this.NgayTao.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.NgayTao.DataPropertyName = "CreateDate";
            this.NgayTao.HeaderText = "Ngày tạo";
            this.NgayTao.Name = "NgayTao";
            this.NgayTao.ReadOnly = true;
            // 
            // NgaySua
            // 
            this.NgaySua.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.NgaySua.DataPropertyName = "UpdateDate";
            this.NgaySua.HeaderText = "Ngày sửa";
            this.NgaySua.Name = "NgaySua";
            this.NgaySua.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.LightGray;
            this.menuStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.nạpLạiDanhSáchToolStripMenuItem,
            this.thêmMớiToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(907, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // nạpLạiDanhSáchToolStripMenuItem
            // 
            this.nạpLạiDanhSáchToolStripMenuItem.Image = Properties.Resources.Refresh;
            this.nạpLạiDanhSáchToolStripMenuItem.Name = "nạpLạiDanhSáchToolStripMenuItem";
            this.nạpLạiDanhSáchToolStripMenuItem.Size = new Size(129, 20);
            this.nạpLạiDanhSáchToolStripMenuItem.Text = "Nạp lại danh sách";
            this.nạpLạiDanhSáchToolStripMenuItem.Click += new EventHandler(this.nạpLạiDanhSáchToolStripMenuItem_Click);
            // 
            // thêmMớiToolStripMenuItem
            // 
            this.thêmMớiToolStripMenuItem.Image = Properties.Resources.Add;
            this.thêmMớiToolStripMenuItem.Name = "thêmMớiToolStripMenuItem";
            this.thêmMớiToolStripMenuItem.Size = new Size(90, 20);
            this.thêmMớiToolStripMenuItem.Text = "Thêm mới";
            this.thêmMớiToolStripMenuItem.Click += new EventHandler(this.thêmMớiToolStripMenuItem_Click);
            // 
            // ucConfigManagerDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "ucConfigManagerDetail";
            this.Size = new Size(907, 506);
            this.Load += new EventHandler(this.ucConfigManagerDetail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDanhSachChiTiet)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
