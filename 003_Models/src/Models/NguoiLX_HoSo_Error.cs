namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// Holds only MaDK; no other column is declared on this type.
    /// </summary>
    public class NguoiLX_HoSo_Error
    {
        public string MaDK { get; set; }
    }
}
