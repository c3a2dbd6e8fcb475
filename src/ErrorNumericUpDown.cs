/*
 * Numeric spin box whose text always shows a sign, putting a plus before zero and positive values.
 */
using System.Windows.Forms;

namespace RM3546Application
{
    public class ErrorNumericUpDown : NumericUpDown
    {
        protected override void UpdateEditText()
        {
            if (Value >= 0)
            {
                // The format comes from DecimalPlaces, so with 2 places 1.5 shows as "+1.50".
                Text = "+" + Value.ToString("F" + DecimalPlaces.ToString());
            }
            else
            {
                Text = Value.ToString("F" + DecimalPlaces.ToString());
            }
        }
    }
}
