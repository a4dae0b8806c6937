/*
 * Shows frmDangNhap modally and then disposes it; only an OK result goes on to run frmMain, and
 * any other result ends the program.
 */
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
            using (frmDangNhap dangNhap = new frmDangNhap())
            {
                if (dangNhap.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new frmMain());
        }
    }
}
