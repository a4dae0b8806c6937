/*
 * A masked text box for typing a dd/MM/yyyy date and reading it as a DateTime. Blank or unparsable
 * text reads as DateTime.MinValue, and assigning MinValue clears the text. The DateTime property
 * is only a second name for Value.
 */
using System.Globalization;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
    /// <summary>
    /// Ô nhập ngày dd/MM/yyyy; để trống ("  /  /") là chưa chọn ngày, giá trị DateTime.MinValue
    /// </summary>
    public class DateTimePickerEx : MaskedTextBox
    {
        private const string FORMAT = "dd/MM/yyyy";

        public DateTimePickerEx()
        {
            this.Mask = "00/00/0000";
        }

        public System.DateTime Value
        {
            get
            {
                System.DateTime value;
                // Parsing is exact and uses the invariant culture, so a half-filled mask or an
                // impossible day yields MinValue instead of throwing.
                return System.DateTime.TryParseExact(this.Text, FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out value)
                    ? value : System.DateTime.MinValue;
            }
            set { this.Text = value == System.DateTime.MinValue ? "" : value.ToString(FORMAT, CultureInfo.InvariantCulture); }
        }

        public System.DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
