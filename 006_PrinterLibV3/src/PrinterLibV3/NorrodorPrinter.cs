/*
 * Holds a printer name that is set only in the constructor. createEmptyItem gives an item with an
 * empty name, SoSanh is true only for a non-null printer with an ordinally equal name, and
 * ToString returns the name for list controls to show.
 */
namespace Norrodor.PrinterLibrary
{
    /// <summary>
    /// Máy in được chọn để in GPLX
    /// </summary>
    public class NorrodorPrinter
    {
        public string PrinterName { get; private set; }

        public NorrodorPrinter(string printerName)
        {
            PrinterName = printerName;
        }

        public static NorrodorPrinter createEmptyItem()
        {
            return new NorrodorPrinter("");
        }

        public bool SoSanh(NorrodorPrinter other)
        {
            return other != null && PrinterName == other.PrinterName;
        }

        public override string ToString()
        {
            return PrinterName;
        }
    }
}
