/*
 * Pairs a code MaTT with the text TenTTIn, and ToString returns the text, so a list control that
 * shows items by ToString displays TenTTIn.
 */
namespace Norrodor.DataAccess.ModelsExt
{
    public class ComboboxTrangThai
    {
        public ComboboxTrangThai()
        {

        }

        public string TenTTIn { get; set; }
        public string MaTT { get; set; }
        public ComboboxTrangThai(string MaTT, string TenTT)
        {
            this.MaTT = MaTT;
            this.TenTTIn = TenTT;
        }
        public override string ToString()
        {
            return TenTTIn;
        }
    }
}
