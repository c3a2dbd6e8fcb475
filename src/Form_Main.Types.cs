/*
 * Declares private value types nested in Form_Main that bundle instrument settings, timed readings
 * and computed results into arrays, plus an enum of two models. Each struct is a value type whose
 * fields are array references, so copying a struct copies only the references and both copies
 * share the same array contents. In a default instance every array field is null and must be
 * allocated before indexing.
 */
using System.Drawing.Printing;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Fields mix rank-one, rank-two and rank-three arrays, and no sizes are fixed here, so
        /// whoever allocates them must keep the matching dimensions consistent across fields.
        /// </summary>
        private struct ChannelParameter
        {
            public bool[,] flg_aovc;

            public bool[] flg_meascurr_high;

            public bool[] flg_100M_prec;

            public bool[,] flg_delay_auto;

            public bool[,] flg_average;

            /// <summary>
            /// Held as long, unlike the double-valued timing arrays of the same rank.
            /// </summary>
            public long[,,] zero_adj;

            public string[,] term;

            public string[,] speed;

            public string[,] range;

            public double[,,] delay_time;

            public double[,,] real_delay_time;

            public double[,,] wait_time;

            public double[,,] integral_time;

            public int[,] average_num;
        }

        /// <summary>
        /// Each time is kept twice, as a long millisecond value and a double second value, in
        /// arrays of the same rank as mdata.
        /// </summary>
        private struct MeasResult
        {
            public double[,,] mdata;

            public long[,,] start_time_ms;

            public double[,,] start_time_s;

            public long[,,] end_time_ms;

            public double[,,] end_time_s;
        }

        /// <summary>
        /// Unlike MeasResult, end_time_ms here is a double array of rank two.
        /// </summary>
        private struct ATCResult
        {
            public bool[] flg_atc;

            public int[] average_num;

            public int[] atc_average_num;

            public double[] delay_time;

            public double[] atc_delay_time;

            public double[,] mdata_temp;

            public double[,] temperature_temp;

            public double[,] atc_resistance;

            public double[,] mdata_measure;

            public double[,] temperature_measure;

            public double[,] end_time_ms;

            public double[,] end_time_s;
        }

        /// <summary>
        /// Only dispersion and range are single values; the other fields are arrays.
        /// </summary>
        private struct PreParameter
        {
            public double[] init_resi;

            public double[] init_temp_temp;

            public double[] temp_coef;

            public double[] init_temp_welding;

            public double dispersion;

            public double range;
        }

        /// <summary>
        /// Holds single strings and counts rather than the per-index arrays of ChannelParameter,
        /// and its timing arrays are rank two instead of three.
        /// </summary>
        private struct ThermistorParameter
        {
            public bool flg_state;

            public bool flg_average;

            public string term;

            public double R25;

            public int B;

            public string range;

            public string speed;

            public double[,] delay_time;

            public double[,] real_delay_time;

            public double[,] wait_time;

            public double[,] integral_time;

            public int average_num;
        }

        private struct CalcResult
        {
            public double[,] weighting_factor;

            public double[,,] temperature_temp;

            public double[,] temperature_welding;

            public double[] gain;

            public double[] offset;

            public double[] coefficient;

            public double[,] corrected_resistance;

            public double[] sigma;
        }

        /// <summary>
        /// Most fields come in _temp and _welding pairs that mirror the single set of fields in
        /// CalcResult.
        /// </summary>
        private struct CalcThermistorResult
        {
            public double[,] weighting_factor_temp;

            public double[,] weighting_factor_welding;

            public double[,,] temperature_thermistor;

            public double[,] temperature_temp;

            public double[,] temperature_welding;

            public double[] gain_temp;

            public double[] gain_welding;

            public double[] offset_temp;

            public double[] offset_welding;

            public double[] coefficient_temp;

            public double[] coefficient_welding;

            public double[,] corrected_resistance_temp;

            public double[,] corrected_resistance_welding;

            public double[] sigma_temp;

            public double[] sigma_welding;

            public bool[] flg_result_temp;
        }

        /// <summary>
        /// Members take the implicit values 0 and 1, so default(MODEL) is RM3546.
        /// </summary>
        private enum MODEL
        {
            RM3546,
            RM3545A_2
        }
    }
}
