/*
 * Dialog for choosing one installed printer. The combo box is filled from
 * PrinterSettings.InstalledPrinters and its first entry is preselected. Only the Chọn button
 * copies the selection into selectedPrinter. The caller reads getSelectedPrinter after the dialog
 * closes and gets the empty item if the user cancelled or no printer exists.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Norrodor.PrinterLibrary;

namespace PrintGPLX.Presenation
{
    /// <summary>
    /// Chọn một trong các máy in đã cài; bỏ qua thì không có máy in nào được chọn
    /// </summary>
    public class frmChoosePrinter : Form
    {
        private Label lblMayIn;
        private ComboBox cboMayIn;
        private Button btnChon;
        private Button btnHuy;
        /// <summary>
        /// Starts as the empty item so that cancelling, or closing by the title bar, still returns
        /// a non-null printer.
        /// </summary>
        private NorrodorPrinter selectedPrinter = NorrodorPrinter.createEmptyItem();

        public frmChoosePrinter()
        {
            InitializeComponent();
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                cboMayIn.Items.Add(new NorrodorPrinter(printerName));
            }
            if (cboMayIn.Items.Count > 0)
            {
                // Guarded because setting index 0 on an empty list would throw.
                cboMayIn.SelectedIndex = 0;
            }
        }

        public NorrodorPrinter getSelectedPrinter()
        {
            return selectedPrinter;
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            // SelectedItem is null only when no printers are installed, and then the empty item is
            // kept.
            if (cboMayIn.SelectedItem != null)
            {
                selectedPrinter = (NorrodorPrinter)cboMayIn.SelectedItem;
            }
            this.Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblMayIn = new Label();
            this.cboMayIn = new ComboBox();
            this.btnChon = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblMayIn.AutoSize = true;
            this.lblMayIn.Location = new Point(12, 18);
            this.lblMayIn.Text = "Máy in :";
            this.cboMayIn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMayIn.Location = new Point(80, 15);
            this.cboMayIn.Name = "cboMayIn";
            this.cboMayIn.Size = new Size(260, 22);
            this.btnChon.Location = new Point(80, 52);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new Size(105, 27);
            this.btnChon.Text = "Chọn";
            this.btnChon.Click += new EventHandler(this.btnChon_Click);
            this.btnHuy.Location = new Point(195, 52);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(105, 27);
            this.btnHuy.Text = "Bỏ qua";
            this.btnHuy.Click += new EventHandler(this.btnHuy_Click);
            this.Controls.Add(this.lblMayIn);
            this.Controls.Add(this.cboMayIn);
            this.Controls.Add(this.btnChon);
            this.Controls.Add(this.btnHuy);
            this.AcceptButton = this.btnChon;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(360, 92);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmChoosePrinter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chọn máy in";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
