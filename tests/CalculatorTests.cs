using System.Windows.Forms;
using Xunit;

namespace RM3546Application.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void Calculator_recomputes_when_an_input_changes()
        {
            // R1 = 20 ohm at T1 = 23 C, 3930 ppm/K; T0 = 20 C, 3930 ppm/K.
            var form = new Form_Calculator(23m, 20m, 2, 3930m, 20m, 3930m);
            form.Show();
            Ui.Control<NumericUpDown>(form, "Calc_Num_Measure_R1").Value = 21m;
            Ui.Control<NumericUpDown>(form, "Calc_Num_Measure_R0").Value = 20m;

            // t = 1e6 / 3930 * (21 / 20 - 1) + 23 = 35.72; Rt0 = 20 / (1 + 3930e-6 * 15.72) = 18.836
            Assert.Equal("35.72", Ui.Control<TextBox>(form, "Calc_Tbx_t").Text);
            Assert.Equal("ohm", Ui.Control<Label>(form, "Calc_Lab_Rt0_ohm").Text);
            Assert.Equal("18.836", Ui.Control<TextBox>(form, "Calc_Tbx_Rt0").Text);

            // A 1 % error on the measured R1 moves the temperature by 1e6 / 3930 * 0.21 / 20 = 2.67 C.
            Ui.Control<NumericUpDown>(form, "Calc_Num_Measure_Error_R1").Value = 1m;
            Assert.Equal("+2.67", Ui.Control<TextBox>(form, "Calc_Tbx_Temperature").Text);
            form.Close();
        }
    }
}
