using System;
using System.Windows.Forms;
using PrintGPLX.Presenation;

namespace PrintGPLX
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDangNhap());
        }
    }
}
