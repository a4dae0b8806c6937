/*
 * Declares an empty class with no members or behavior.
 */
namespace PrintGPLX.UserControls.UserControlThongKeBaoCao.ReportViewer
{
    public class BaoCaoTinhHinhPhanPhoiDataSet
    {
    }
}
