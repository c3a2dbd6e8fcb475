/*
 * Works out a dynamic temperature from a resistance reading and its temperature coefficient, then
 * corrects a second reading back to a reference temperature, and shows how far both results move
 * when chosen input errors are applied. The constructor builds the designer controls, adds seven
 * ErrorNumericUpDown inputs in code, loads the caller's conditions and the default error modes,
 * and only then runs the first calculation. Every value or selection change reaches
 * Execute_Calculation, either through ValueChanged_Event or through an error-mode combo handler.
 * Execute_Calculation rebuilds both Parameter sets from the controls and rewrites the result
 * boxes. Loading_flg is the shared state that stops those events from calculating while the form
 * is still being filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using RM3546Application.Properties;

namespace RM3546Application
{
    /// <summary>
    /// Dialog that holds the inputs, the two Parameter snapshots and all result controls; the
    /// caller passes the starting conditions to the constructor.
    /// </summary>
    public class Form_Calculator : System.Windows.Forms.Form
    {
        #region 構造体
        /// <summary>
        /// Snapshot of one calculation. Resistances are stored in ohms after unit scaling, TCR
        /// values in ppm per kelvin and temperatures in degrees. tTCR and Rt0 are the derived
        /// outputs, filled last by Execute_Calculation.
        /// </summary>
        private struct Parameter
        {
            /// <summary>
            /// T1[℃]
            /// </summary>
            public double T1;

            /// <summary>
            /// R1[Ω]
            /// </summary>
            public double R1;

            /// <summary>
            /// TCRt1[×10^-6K^-1 or ppm/K]
            /// </summary>
            public double TCRt1;

            /// <summary>
            /// T0[℃]
            /// </summary>
            public double T0;

            /// <summary>
            /// TCRt0[×10^-6K^-1 or ppm/K]
            /// </summary>
            public double TCRt0;

            /// <summary>
            /// R1測定値[Ω]
            /// </summary>
            public double Measure_R1;

            /// <summary>
            /// R0測定値[Ω]
            /// </summary>
            public double Measure_R0;

            /// <summary>
            /// 動的温度係数(t TCR)[℃]
            /// </summary>
            public double tTCR;

            /// <summary>
            /// ウェルド溶接後の抵抗値Rt0[Ω]
            /// </summary>
            public double Rt0;
        }
        #endregion

        /// <summary>
        /// 本来設定パラメータ
        /// </summary>
        private Parameter normalParameter;
        /// <summary>
        /// 影響大設定パラメータ
        /// </summary>
        private Parameter impactedParameter;

        #region コンポーネント
        /// <summary>
        /// True from just after InitializeComponent until the constructor has set every starting
        /// value. While it is true, Execute_Calculation returns at once, so the many ValueChanged
        /// and SelectedIndexChanged events raised by the constructor's assignments do not compute
        /// from half-filled inputs.
        /// </summary>
        private bool Loading_flg;
        /// <summary>
        /// Shared by both measure labels: it is set once a tooltip has been attached on MouseMove
        /// and cleared on MouseLeave, so SetToolTip is not repeated for every mouse movement.
        /// </summary>
        private bool Calc_toolTip_show_flg;
        /// <summary>
        /// These error inputs are built in Add_Error_NumericUpDown rather than in
        /// InitializeComponent. Each stays null until that method runs, so any code that touches
        /// them, such as Calc_Content_Add_Event, must run after it.
        /// </summary>
        private ErrorNumericUpDown Calc_Num_Error_T1;
        private ErrorNumericUpDown Calc_Num_Error_R1;
        private ErrorNumericUpDown Calc_Num_Error_TCRt1;
        private ErrorNumericUpDown Calc_Num_Error_T0;
        private ErrorNumericUpDown Calc_Num_Error_TCRt0;
        private ErrorNumericUpDown Calc_Num_Measure_Error_R1;
        private ErrorNumericUpDown Calc_Num_Measure_Error_R0;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Calc_Lab_T1;
        private System.Windows.Forms.NumericUpDown Calc_Num_T1;
        private System.Windows.Forms.Label Calc_Lab_T1_C;
        private System.Windows.Forms.Label Calc_Lab_R1;
        private System.Windows.Forms.NumericUpDown Calc_Num_R1;
        private System.Windows.Forms.ComboBox Calc_Cbx_R1;
        private System.Windows.Forms.Label Calc_Lab_TCRt1;
        private System.Windows.Forms.Label Calc_Lab_TCRt1_PPM;
        private System.Windows.Forms.NumericUpDown Calc_Num_TCRt1;
        private System.Windows.Forms.Label Calc_Lab_Parameter;
        private System.Windows.Forms.Label Calc_Lab_Error;
        private System.Windows.Forms.ComboBox Calc_Cbx_Error_T1;
        private System.Windows.Forms.ComboBox Calc_Cbx_Error_R1;
        private System.Windows.Forms.NumericUpDown Calc_Num_T0;
        private System.Windows.Forms.Label Calc_Lab_T0_C;
        private System.Windows.Forms.NumericUpDown Calc_Num_TCRt0;
        private System.Windows.Forms.Label Calc_Lab_T0;
        private System.Windows.Forms.Label Calc_Lab_TCRt0;
        private System.Windows.Forms.Label Calc_Lab_TCRt0_PPM;
        private System.Windows.Forms.ComboBox Calc_Cbx_Error_T0;
        private System.Windows.Forms.GroupBox Calc_Gbx_Setting;
        private System.Windows.Forms.GroupBox Calc_Gbx_Measure;
        private System.Windows.Forms.ComboBox Calc_Cbx_Measure_R1;
        private System.Windows.Forms.NumericUpDown Calc_Num_Measure_R1;
        private System.Windows.Forms.Label Calc_Lab_Measure_R1;
        private System.Windows.Forms.ComboBox Calc_Cbx_Measure_Error_R1;
        private System.Windows.Forms.ComboBox Calc_Cbx_Measure_R0;
        private System.Windows.Forms.NumericUpDown Calc_Num_Measure_R0;
        private System.Windows.Forms.Label Calc_Lab_Measure_R0;
        private System.Windows.Forms.Label Calc_Lab_Measure_Parameter;
        private System.Windows.Forms.Label Calc_Lab_Measure_Error;
        private System.Windows.Forms.ComboBox Calc_Cbx_Measure_Error_R0;
        private System.Windows.Forms.ToolTip Calc_toolTip;
        private System.Windows.Forms.Label Calc_Lab_Result;
        private System.Windows.Forms.Label Calc_Lab_Impact;
        private System.Windows.Forms.Label Calc_Lab_t;
        private System.Windows.Forms.Label Calc_Lab_Rt0;
        private System.Windows.Forms.Label Calc_Lab_CorrRes;
        private System.Windows.Forms.Label Calc_Lab_Temperature;
        private System.Windows.Forms.TextBox Calc_Tbx_t;
        private System.Windows.Forms.TextBox Calc_Tbx_Rt0;
        private System.Windows.Forms.TextBox Calc_Tbx_Temperature;
        private System.Windows.Forms.TextBox Calc_Tbx_CorrRes;
        private System.Windows.Forms.Label Calc_Lab_t_C;
        private System.Windows.Forms.Label Calc_Lab_Rt0_ohm;
        private System.Windows.Forms.Label Calc_Lab_CorrRes_Percent;
        private System.Windows.Forms.Label Calc_Lab_Temperature_C;
        private System.Windows.Forms.Label Calc_Lab_NoError;
        private System.Windows.Forms.Label Calc_Lab_WithError;
        private System.Windows.Forms.Label Calc_Lab_Error_Rt0_ohm;
        private System.Windows.Forms.Label Calc_Lab_Error_t_C;
        private System.Windows.Forms.TextBox Calc_Tbx_Error_Rt0;
        private System.Windows.Forms.TextBox Calc_Tbx_Error_t;
        private System.Windows.Forms.Label Calc_Lab_Error_TCRt0_PPM;
        private System.Windows.Forms.Label Calc_Lab_Error_TCRt1_PPM;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Form_Calculator(decimal T1, decimal R1, int R1_index, decimal TCRt1, decimal T0, decimal TCRt0)
        {
            // 最大化・最小化ボックスの非表示
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            // コンポーネントの初期化
            InitializeComponent();

            // フォーム読み込みとコンポーネントの初期化
            Loading_flg = true;
            // カスタムコンポーネントの初期化
            Add_Error_NumericUpDown();

            // 各測定条件を表示
            Calc_Num_T1.Value = T1;
            // Setting Value throws ArgumentOutOfRangeException if the caller's value lies outside
            // the Minimum and Maximum set in InitializeComponent, for example an R1 above
            // 9999.999.
            Calc_Num_R1.Value = R1;
            // An index of -1 means the caller had no unit selected, so the form falls back to item
            // 2, the same default used for the measured-value unit boxes below.
            if (R1_index == -1)
            {
                Calc_Cbx_R1.SelectedIndex = 2;
            }
            else
            {
                Calc_Cbx_R1.SelectedIndex = R1_index;
            }
            Calc_Num_TCRt1.Value = TCRt1;
            Calc_Num_T0.Value = T0;
            Calc_Num_TCRt0.Value = TCRt0;

            // 誤差項目を初期化[本来条件と影響大条件]
            Calc_Cbx_Measure_R1.SelectedIndex = 2;
            // The measured values keep the designer default of 20. If the caller's R1 is also 20
            // in the same unit, the ratio Measure_R1/R1 is 1 and the first tTCR equals T1.
            Calc_Cbx_Measure_R0.SelectedIndex = 2;
            // Setting these indices raises the mode handlers, which switch each error input to the
            // percent range (±100, two decimals): index 1 does this for T1 and T0, index 5 for the
            // resistances. Execute_Calculation inside those handlers is skipped because
            // Loading_flg is still true.
            Calc_Cbx_Error_T1.SelectedIndex = 1;
            Calc_Cbx_Error_R1.SelectedIndex = 5;
            Calc_Cbx_Error_T0.SelectedIndex = 1;
            Calc_Cbx_Measure_Error_R1.SelectedIndex = 5;
            Calc_Cbx_Measure_Error_R0.SelectedIndex = 5;
            // Must come after Add_Error_NumericUpDown, because it subscribes to the
            // ErrorNumericUpDown controls created there.
            Calc_Content_Add_Event();

            // フォーム構築完了
            Loading_flg = false;
            // 再計算[1回目]
            Execute_Calculation();
        }
        #endregion

        #region カスタムコンポーネントの初期化
        /// <summary>
        /// ErrorNumericUpDownコンポーネントの追加初期化
        /// </summary>
        private void Add_Error_NumericUpDown()
        {
            // 本来・影響大条件設定の測定条件
            Calc_Num_Error_T1 = new ErrorNumericUpDown();
            // Each error input is placed 90 pixels left of and 1 pixel below the mode combo of its
            // row, or 2 pixels above the ppm label for the TCR rows. The designer layout must
            // therefore already exist, so InitializeComponent has to run first.
            Calc_Num_Error_T1.Location = new System.Drawing.Point(Calc_Cbx_Error_T1.Location.X - 90, Calc_Cbx_Error_T1.Location.Y + 1);
            Calc_Num_Error_T1.Size = new System.Drawing.Size(85, 22);
            Calc_Num_Error_T1.DecimalPlaces = 1;                 // 小数点第1位まで[℃]
            Calc_Num_Error_T1.Minimum = -99.9M;                  // 最小値設定[℃]
            Calc_Num_Error_T1.Maximum = 99.9M;                   // 最大値設定[℃]
            Calc_Num_Error_T1.TabIndex = 5;
            // Hooked to the same handler as the designer inputs, so any change of an error amount
            // recalculates.
            Calc_Num_Error_T1.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            // Added to the group box rather than the form, so Location is relative to the group
            // box, matching the combo it is measured from.
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_Error_T1);

            Calc_Num_Error_R1 = new ErrorNumericUpDown();
            Calc_Num_Error_R1.Location = new System.Drawing.Point(Calc_Cbx_Error_R1.Location.X - 90, Calc_Cbx_Error_R1.Location.Y + 1);
            Calc_Num_Error_R1.Size = new System.Drawing.Size(85, 22);
            Calc_Num_Error_R1.DecimalPlaces = 3;                 // 小数点第3位まで
            Calc_Num_Error_R1.Minimum = -9999.999M;              // 最小値設定[Ω]
            Calc_Num_Error_R1.Maximum = 9999.999M;               // 最大値設定[Ω]
            Calc_Num_Error_R1.TabIndex = 10;
            Calc_Num_Error_R1.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_Error_R1);

            // The TCR error inputs have no mode combo: Execute_Calculation always adds their
            // amount in ppm/K, and DecimalPlaces is not set here.
            Calc_Num_Error_TCRt1 = new ErrorNumericUpDown();
            Calc_Num_Error_TCRt1.Location = new System.Drawing.Point(Calc_Lab_Error_TCRt1_PPM.Location.X - 90, Calc_Lab_Error_TCRt1_PPM.Location.Y - 2);
            Calc_Num_Error_TCRt1.Size = new System.Drawing.Size(85, 22);
            Calc_Num_Error_TCRt1.Minimum = -99999M;              // 最小値設定[×10^-6K^-1 or ppm/K]
            Calc_Num_Error_TCRt1.Maximum = 99999M;               // 最大値設定[10^-6K^-1 or ppm/K]
            Calc_Num_Error_TCRt1.TabIndex = 15;
            Calc_Num_Error_TCRt1.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_Error_TCRt1);

            Calc_Num_Error_T0 = new ErrorNumericUpDown();
            Calc_Num_Error_T0.Location = new System.Drawing.Point(Calc_Cbx_Error_T0.Location.X - 90, Calc_Cbx_Error_T0.Location.Y + 1);
            Calc_Num_Error_T0.Size = new System.Drawing.Size(85, 22);
            Calc_Num_Error_T0.DecimalPlaces = 1;                 // 小数点第1位まで[℃]
            Calc_Num_Error_T0.Minimum = -99.9M;                  // 最小値設定[℃]
            Calc_Num_Error_T0.Maximum = 99.9M;                   // 最大値設定[℃]
            Calc_Num_Error_T0.TabIndex = 20;
            Calc_Num_Error_T0.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_Error_T0);

            Calc_Num_Error_TCRt0 = new ErrorNumericUpDown();
            Calc_Num_Error_TCRt0.Location = new System.Drawing.Point(Calc_Lab_Error_TCRt0_PPM.Location.X - 90, Calc_Lab_Error_TCRt0_PPM.Location.Y - 2);
            Calc_Num_Error_TCRt0.Size = new System.Drawing.Size(85, 22);
            Calc_Num_Error_TCRt0.Minimum = -99999M;              // 最小値設定[×10^-6K^-1 or ppm/K]
            Calc_Num_Error_TCRt0.Maximum = 99999M;               // 最大値設定[10^-6K^-1 or ppm/K]
            Calc_Num_Error_TCRt0.TabIndex = 25;
            Calc_Num_Error_TCRt0.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_Error_TCRt0);

            // 本来・影響大条件設定の測定
            Calc_Num_Measure_Error_R1 = new ErrorNumericUpDown();
            // The measured-value error inputs start in ohm mode with three decimals; the
            // constructor then selects index 5, which the mode handler turns into percent mode.
            Calc_Num_Measure_Error_R1.Location = new System.Drawing.Point(Calc_Cbx_Measure_Error_R1.Location.X - 90, Calc_Cbx_Measure_Error_R1.Location.Y + 1);
            Calc_Num_Measure_Error_R1.Size = new System.Drawing.Size(85, 22);
            Calc_Num_Measure_Error_R1.DecimalPlaces = 3;         // 小数点第3位まで
            Calc_Num_Measure_Error_R1.Minimum = -9999.999M;      // 最小値設定[Ω]
            Calc_Num_Measure_Error_R1.Maximum = 9999.999M;       // 最大値設定[Ω]
            // TabIndex values repeat those in the setting group (5 and 15); tab order is kept per
            // container, so each group box orders its own inputs.
            Calc_Num_Measure_Error_R1.TabIndex = 5;
            Calc_Num_Measure_Error_R1.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Num_Measure_Error_R1);

            Calc_Num_Measure_Error_R0 = new ErrorNumericUpDown();
            Calc_Num_Measure_Error_R0.Location = new System.Drawing.Point(Calc_Cbx_Measure_Error_R0.Location.X - 90, Calc_Cbx_Measure_Error_R0.Location.Y + 1);
            Calc_Num_Measure_Error_R0.Size = new System.Drawing.Size(85, 22);
            Calc_Num_Measure_Error_R0.DecimalPlaces = 3;         // 小数点第3位まで
            Calc_Num_Measure_Error_R0.Minimum = -9999.999M;      // 最小値設定[Ω]
            Calc_Num_Measure_Error_R0.Maximum = 9999.999M;       // 最大値設定[Ω]
            Calc_Num_Measure_Error_R0.TabIndex = 15;
            Calc_Num_Measure_Error_R0.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Num_Measure_Error_R0);
        }
        #endregion

        #region 再計算
        /// <summary>
        /// 再計算
        /// </summary>
        private void Execute_Calculation()
        {
            // フォーム読み込み中は計算処理を行わない
            if (Loading_flg) return;

            // 本来設定
            normalParameter.T1 = (double)Calc_Num_T1.Value;
            // Get_Resistance scales the entry by the unit text shown in the combo, so every
            // resistance in the Parameter sets is in ohms; for example, 20 with "k ohm" becomes
            // 20000.
            normalParameter.R1 = Get_Resistance((double)Calc_Num_R1.Value, Calc_Cbx_R1.Text);
            normalParameter.TCRt1 = (double)Calc_Num_TCRt1.Value;
            normalParameter.T0 = (double)Calc_Num_T0.Value;
            normalParameter.TCRt0 = (double)Calc_Num_TCRt0.Value;
            normalParameter.Measure_R1 = Get_Resistance((double)Calc_Num_Measure_R1.Value, Calc_Cbx_Measure_R1.Text);
            normalParameter.Measure_R0 = Get_Resistance((double)Calc_Num_Measure_R0.Value, Calc_Cbx_Measure_R0.Text);
            // Dynamic temperature from the reading at T1: tTCR = 10^6 / TCRt1 × (Measure_R1 / R1 −
            // 1) + T1. Example: R1 = 20, Measure_R1 = 20.786, TCRt1 = 3930 and T1 = 23 give 254.45
            // × 0.0393 ≈ 10, so tTCR ≈ 33. With a TCRt1 of 0 the double division gives infinity or
            // NaN rather than an exception, and that text reaches the result boxes.
            normalParameter.tTCR = 1000000.0 / normalParameter.TCRt1 * (normalParameter.Measure_R1 / normalParameter.R1 - 1) + normalParameter.T1;
            // Divides the R0 reading by the TCRt0 factor for the span from T0 to tTCR. Continuing
            // the example with Measure_R0 = 20, TCRt0 = 3930 and T0 = 20, the factor is 1 +
            // 0.00393 × 13 ≈ 1.0511, so Rt0 ≈ 19.028. This must follow the line above because it
            // reads normalParameter.tTCR.
            normalParameter.Rt0 = normalParameter.Measure_R0 / (1 + normalParameter.TCRt0 * 0.000001 * (normalParameter.tTCR - normalParameter.T0));

            // 影響大設定
            if (Calc_Cbx_Error_T1.SelectedIndex == 1)
            {
                impactedParameter.T1 = normalParameter.T1 * (1 + (double)Calc_Num_Error_T1.Value * 0.01);
            }
            else
            {
                impactedParameter.T1 = normalParameter.T1 + (double)Calc_Num_Error_T1.Value;
            }
            // For resistances, index 5 is the percent mode. Any other index passes the error
            // combo's text to Get_Resistance, so the error is added in that unit; for example, R1
            // = 20 ohm plus 5 with "m ohm" gives 20.005 ohm.
            if (Calc_Cbx_Error_R1.SelectedIndex == 5)
            {
                impactedParameter.R1 = normalParameter.R1 * (1 + (double)Calc_Num_Error_R1.Value * 0.01);
            }
            else
            {
                impactedParameter.R1 = normalParameter.R1 + Get_Resistance((double)Calc_Num_Error_R1.Value, Calc_Cbx_Error_R1.Text);
            }
            // TCR errors are always absolute ppm/K offsets. An offset that brings
            // impactedParameter.TCRt1 to 0 gives the same non-finite tTCR as a zero input.
            impactedParameter.TCRt1 = normalParameter.TCRt1 + (double)Calc_Num_Error_TCRt1.Value;
            // Same percent-or-degrees choice as for T1, keyed on index 1 of the T0 mode combo.
            if (Calc_Cbx_Error_T0.SelectedIndex == 1)
            {
                impactedParameter.T0 = normalParameter.T0 * (1 + (double)Calc_Num_Error_T0.Value * 0.01);
            }
            else
            {
                impactedParameter.T0 = normalParameter.T0 + (double)Calc_Num_Error_T0.Value;
            }
            impactedParameter.TCRt0 = normalParameter.TCRt0 + (double)Calc_Num_Error_TCRt0.Value;
            // Measured-value errors use index 5 as percent mode, like R1. Otherwise they add an
            // amount in the unit shown in their own error combo, independent of the unit chosen
            // for the reading itself.
            if (Calc_Cbx_Measure_Error_R1.SelectedIndex == 5)
            {
                impactedParameter.Measure_R1 = normalParameter.Measure_R1 * (1 + (double)Calc_Num_Measure_Error_R1.Value * 0.01);
            }
            else
            {
                impactedParameter.Measure_R1 = normalParameter.Measure_R1 + Get_Resistance((double)Calc_Num_Measure_Error_R1.Value, Calc_Cbx_Measure_Error_R1.Text);
            }
            if (Calc_Cbx_Measure_Error_R0.SelectedIndex == 5)
            {
                impactedParameter.Measure_R0 = normalParameter.Measure_R0 * (1 + (double)Calc_Num_Measure_Error_R0.Value * 0.01);
            }
            else
            {
                impactedParameter.Measure_R0 = normalParameter.Measure_R0 + Get_Resistance((double)Calc_Num_Measure_Error_R0.Value, Calc_Cbx_Measure_Error_R0.Text);
            }
            // Both outputs are recomputed with the same formulas on the shifted inputs, so
            // impactedParameter differs from normalParameter only through the error amounts; with
            // every error at 0 (0 % in percent modes) the two sets are equal.
            impactedParameter.tTCR = 1000000.0 / impactedParameter.TCRt1 * (impactedParameter.Measure_R1 / impactedParameter.R1 - 1) + impactedParameter.T1;
            impactedParameter.Rt0 = impactedParameter.Measure_R0 / (1 + impactedParameter.TCRt0 * 0.000001 * (impactedParameter.tTCR - impactedParameter.T0));

            // 測定誤差の計算
            double temperatureError = impactedParameter.tTCR - normalParameter.tTCR;
            // Relative change of the corrected resistance in percent; for example, (19.2 − 19.028)
            // / 19.028 × 100 ≈ 0.904.
            double corrResError = (impactedParameter.Rt0 - normalParameter.Rt0) / normalParameter.Rt0 * 100.0;

            // 結果の表示
            Calc_Tbx_t.Text = normalParameter.tTCR.ToString("F2");
            Calc_Tbx_Error_t.Text = impactedParameter.tTCR.ToString("F2");
            // The unit label is chosen first and then read back by Convert_Resistance_Value, so it
            // must hold one of the exact strings Convert_Resistance_Unit returns. For example,
            // 19.028 ohm gives "ohm" and "19.028", and 0.0005 ohm gives "u ohm" and "500".
            Calc_Lab_Rt0_ohm.Text = Convert_Resistance_Unit(normalParameter.Rt0);
            Calc_Tbx_Rt0.Text = Convert_Resistance_Value(normalParameter.Rt0, Calc_Lab_Rt0_ohm.Text);
            Calc_Lab_Error_Rt0_ohm.Text = Convert_Resistance_Unit(impactedParameter.Rt0);
            Calc_Tbx_Error_Rt0.Text = Convert_Resistance_Value(impactedParameter.Rt0, Calc_Lab_Error_Rt0_ohm.Text);
            // A "+" is added only for zero or positive shifts, because ToString already writes the
            // minus sign for negatives; a zero shift shows "+0.00".
            if (temperatureError >= 0)
            {
                Calc_Tbx_Temperature.Text = "+" + temperatureError.ToString("F2");
            }
            else
            {
                Calc_Tbx_Temperature.Text = temperatureError.ToString("F2");
            }
            // G5 keeps at most five significant digits, so 0.903886 becomes "0.90389", and very
            // small or very large values may switch to exponent notation.
            if (corrResError >= 0)
            {
                Calc_Tbx_CorrRes.Text = "+" + corrResError.ToString("G5");
            }
            else
            {
                Calc_Tbx_CorrRes.Text = corrResError.ToString("G5");
            }
        }

        /// <summary>
        /// NumericUpDown Event 数値変更
        /// </summary>
        private void ValueChanged_Event(Object sender, EventArgs e)
        {
            // 再計算
            Execute_Calculation();
        }
        #endregion

        #region 抵抗値の単位変換
        /// <summary>
        /// 抵抗値を[Ω] 単位に変換して返す
        /// </summary>
        private double Get_Resistance(double value, string unit)
        {
            // Stays 1.0 for any text that matches no case, so an unknown unit leaves the value
            // unchanged and it is treated as ohms.
            double magnification = 1.0;

            // Matching is exact and case-sensitive. "M ohm" and "m ohm" differ only by case, and a
            // combo item text is scaled only if it is spelled exactly like one of these cases.
            switch (unit)
            {
                case "M ohm":
                    magnification = 1000000;     // 10^6倍
                    break;
                case "k ohm":
                    magnification = 1000;        // 10^3倍
                    break;
                case "ohm":
                    magnification = 1.0;         // 10^0倍
                    break;
                case "m ohm":
                    magnification = 0.001;       // 10^-3倍
                    break;
                case "u ohm":
                    magnification = 0.000001;    // 10^-6倍
                    break;
                case "n ohm":
                    magnification = 0.000000001; // 10^-9倍
                    break;
            }

            // Example: 2.5 with "k ohm" returns 2500, and 2.5 with "u ohm" returns 0.0000025.
            return value * magnification;
        }

        /// <summary>
        /// Rt0の単位を自動決定
        /// </summary>
        private string Convert_Resistance_Unit(double value)
        {
            // Tests run from largest to smallest, so the first threshold the value reaches wins:
            // 1500000 gives "M ohm", 999.9 gives "ohm" and 0.02 gives "m ohm".
            if (value >= 1000000) return "M ohm";
            if (value >= 1000) return "k ohm";
            if (value >= 1) return "ohm";
            if (value >= 0.001) return "m ohm";
            if (value >= 0.000001) return "u ohm";
            if (value >= 0.000000001) return "n ohm";
            // Values below 10^-9, including 0 and every negative value, fall through to plain
            // "ohm" and are shown unscaled.
            return "ohm";
        }

        /// <summary>
        /// Rt0の単位に合わせて値を変換
        /// </summary>
        private string Convert_Resistance_Value(double value, string unit)
        {
            // The factors are the inverses of those in Get_Resistance, turning ohms back into the
            // unit chosen by Convert_Resistance_Unit. For a unit text that matches no case, the
            // value is shown in ohms.
            double magnification = 1.0;

            switch (unit)
            {
                case "M ohm":
                    magnification = 0.000001;    // 10^-6倍
                    break;
                case "k ohm":
                    magnification = 0.001;       // 10^-3倍
                    break;
                case "ohm":
                    magnification = 1.0;         // 10^0倍
                    break;
                case "m ohm":
                    magnification = 1000;        // 10^3倍
                    break;
                case "u ohm":
                    magnification = 1000000;     // 10^6倍
                    break;
                case "n ohm":
                    magnification = 1000000000;  // 10^9倍
                    break;
            }

            // Formatted with G5, so 19.0279 becomes "19.028", and 1234567 ohm in "M ohm" becomes
            // "1.2346".
            return (value * magnification).ToString("G5");
        }
        #endregion

        #region イベントハンドラー
        /// <summary>
        /// T1[℃] 本来・影響大条件コンボボックス 選択index変更
        /// </summary>
        private void Calc_Cbx_Error_T1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 本来に対する割合が選択されている場合は、小数点第2位まで選択可能にする
            if (Calc_Cbx_Error_T1.SelectedIndex == 1)
            {
                // Percent mode widens the range to ±100 with two decimals. The value already in
                // the box is kept, but Execute_Calculation now reads it as a percent.
                Calc_Num_Error_T1.DecimalPlaces = 2;            // 小数点第2位まで[%]
                Calc_Num_Error_T1.Minimum = -100M;              // 最小値設定[%]
                Calc_Num_Error_T1.Maximum = 100M;               // 最大値設定[%]
            }
            // 初期値の場合は、小数点第1位まで
            else
            {
                // Degree mode narrows the range to ±99.9. NumericUpDown clamps a current value
                // outside the new range, so 100.00 becomes 99.9, and that clamp raises
                // ValueChanged, which recalculates as well.
                Calc_Num_Error_T1.DecimalPlaces = 1;            // 小数点第1位まで[℃]
                Calc_Num_Error_T1.Minimum = -99.9M;             // 最小値設定[℃]
                Calc_Num_Error_T1.Maximum = 99.9M;              // 最大値設定[℃]
            }

            // 再計算
            Execute_Calculation();
        }

        /// <summary>
        /// R1[Ω] 本来・影響大条件コンボボックス 選択index変更
        /// </summary>
        private void Calc_Cbx_Error_R1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 本来に対する割合が選択されている場合は、小数点第2位まで選択可能にする
            if (Calc_Cbx_Error_R1.SelectedIndex == 5)
            {
                // Index 5 here matches the percent test in Execute_Calculation for R1. The other
                // indices are unit modes that share one ±9999.999 range, whatever unit is picked.
                Calc_Num_Error_R1.DecimalPlaces = 2;            // 小数点第2位まで[%]
                Calc_Num_Error_R1.Minimum = -100M;              // 最小値設定[%]
                Calc_Num_Error_R1.Maximum = 100M;               // 最大値設定[%]
            }
            // 初期値の場合は、小数点第3位まで
            else
            {
                Calc_Num_Error_R1.DecimalPlaces = 3;            // 小数点第3位まで[Ω]
                Calc_Num_Error_R1.Minimum = -9999.999M;         // 最小値設定[Ω]
                Calc_Num_Error_R1.Maximum = 9999.999M;          // 最大値設定[Ω]
            }

            // 再計算
            Execute_Calculation();
        }

        /// <summary>
        /// T0[℃] 本来・影響大条件コンボボックス 選択index変更
        /// </summary>
        private void Calc_Cbx_Error_T0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 本来に対する割合が選択されている場合は、小数点第2位まで選択可能にする
            if (Calc_Cbx_Error_T0.SelectedIndex == 1)
            {
                // Same switch as for T1: index 1 is percent, any other index is degrees.
                Calc_Num_Error_T0.DecimalPlaces = 2;            // 小数点第2位まで[%]
                Calc_Num_Error_T0.Minimum = -100M;              // 最小値設定[%]
                Calc_Num_Error_T0.Maximum = 100M;               // 最大値設定[%]
            }
            // 初期値の場合は、小数点第1位まで
            else
            {
                Calc_Num_Error_T0.DecimalPlaces = 1;            // 小数点第1位まで[℃]
                Calc_Num_Error_T0.Minimum = -99.9M;             // 最小値設定[℃]
                Calc_Num_Error_T0.Maximum = 99.9M;              // 最大値設定[℃]
            }

            // 再計算
            Execute_Calculation();
        }

        /// <summary>
        /// R1測定値[Ω] 本来・影響大条件コンボボックス 選択index変更
        /// </summary>
        private void Calc_Cbx_Measure_Error_R1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 本来に対する割合が選択されている場合は、小数点第2位まで選択可能にする
            if (Calc_Cbx_Measure_Error_R1.SelectedIndex == 5)
            {
                // Mirrors the R1 handler for the measured R1 error. Changing which index means
                // percent requires changing this test and the one in Execute_Calculation together.
                Calc_Num_Measure_Error_R1.DecimalPlaces = 2;    // 小数点第2位まで[%]
                Calc_Num_Measure_Error_R1.Minimum = -100M;      // 最小値設定[%]
                Calc_Num_Measure_Error_R1.Maximum = 100M;       // 最大値設定[%]
            }
            // 初期値の場合は、小数点第3位まで
            else
            {
                Calc_Num_Measure_Error_R1.DecimalPlaces = 3;    // 小数点第3位まで[Ω]
                Calc_Num_Measure_Error_R1.Minimum = -9999.999M; // 最小値設定[Ω]
                Calc_Num_Measure_Error_R1.Maximum = 9999.999M;  // 最大値設定[Ω]
            }

            // 再計算
            Execute_Calculation();
        }

        /// <summary>
        /// R0測定値[Ω] 本来・影響大条件コンボボックス 選択index変更
        /// </summary>
        private void Calc_Cbx_Measure_Error_R0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 本来に対する割合が選択されている場合は、小数点第2位まで選択可能にする
            if (Calc_Cbx_Measure_Error_R0.SelectedIndex == 5)
            {
                // Same percent-or-unit switch for the measured R0 error input, with index 5
                // matching Execute_Calculation.
                Calc_Num_Measure_Error_R0.DecimalPlaces = 2;    // 小数点第2位まで[%]
                Calc_Num_Measure_Error_R0.Minimum = -100M;      // 最小値設定[%]
                Calc_Num_Measure_Error_R0.Maximum = 100M;       // 最大値設定[%]
            }
            // 初期値の場合は、小数点第3位まで
            else
            {
                Calc_Num_Measure_Error_R0.DecimalPlaces = 3;    // 小数点第3位まで[Ω]
                Calc_Num_Measure_Error_R0.Minimum = -9999.999M; // 最小値設定[Ω]
                Calc_Num_Measure_Error_R0.Maximum = 9999.999M;  // 最大値設定[Ω]
            }

            // 再計算
            Execute_Calculation();
        }

        /// <summary>
        /// R1測定値[Ω] ラベル マウスがコントロールから離れた
        /// </summary>
        private void Calc_Lab_Measure_R1_MouseLeave(object sender, EventArgs e)
        {
            // ツールチップ削除
            Calc_toolTip.RemoveAll();
            // Clearing the flag lets the next MouseMove over either label attach its tooltip
            // again. RemoveAll drops the text for both labels, since they share one ToolTip.
            Calc_toolTip_show_flg = false;
        }

        /// <summary>
        /// R1測定値[Ω] ラベル マウスがコントロール上で移動
        /// </summary>
        private void Calc_Lab_Measure_R1_MouseMove(object sender, MouseEventArgs e)
        {
            // 表示中なら重複して表示しない
            if (Calc_toolTip_show_flg) return;

            // ツールチップのタイトルを設定
            Calc_toolTip.ToolTipTitle = "R1";
            // ツールチップを表示
            Calc_toolTip.SetToolTip(Calc_Lab_Measure_R1, Resources.Text_DGV_Temperature);
            // Set after SetToolTip, so further MouseMove events on this label return early until
            // the mouse leaves.
            Calc_toolTip_show_flg = true;
        }

        /// <summary>
        /// R0測定値[Ω] ラベル マウスがコントロールから離れた
        /// </summary>
        private void Calc_Lab_Measure_R0_MouseLeave(object sender, EventArgs e)
        {
            // ツールチップ削除
            Calc_toolTip.RemoveAll();
            Calc_toolTip_show_flg = false;
        }

        /// <summary>
        /// R0測定値[Ω] ラベル マウスがコントロール上で移動
        /// </summary>
        private void Calc_Lab_Measure_R0_MouseMove(object sender, MouseEventArgs e)
        {
            // 表示中なら重複して表示しない
            if (Calc_toolTip_show_flg) return;

            // ツールチップのタイトルを設定
            Calc_toolTip.ToolTipTitle = "R0";
            // ツールチップを表示
            Calc_toolTip.SetToolTip(Calc_Lab_Measure_R0, Resources.Text_DGV_Welded);
            // The title is reassigned on every show because the R1 and R0 labels share
            // Calc_toolTip and its single ToolTipTitle.
            Calc_toolTip_show_flg = true;
        }
        #endregion

        #region コンテンツに共通のイベント追加
        /// <summary>
        /// 各コンテンツに共通のイベント追加
        /// </summary>
        private void Calc_Content_Add_Event()
        {
            // マウスホイール無効化
            Calc_Num_T1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            // Every input whose value or selection feeds Execute_Calculation gets the same
            // handler, so the mouse wheel cannot change any calculation input; values change only
            // by typing, the arrows or the drop-down.
            Calc_Num_R1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Cbx_R1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_TCRt1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_T0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_TCRt0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            // These ErrorNumericUpDown subscriptions need Add_Error_NumericUpDown to have run
            // first; subscribing through a null field throws NullReferenceException.
            Calc_Num_Error_T1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Cbx_Error_T1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_Error_R1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Cbx_Error_R1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_Error_TCRt1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_Error_T0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Cbx_Error_T0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_Error_TCRt0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_Measure_R1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Cbx_Measure_R1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_Measure_R0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Cbx_Measure_R0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_Measure_Error_R1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Cbx_Measure_Error_R1.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Num_Measure_Error_R0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
            Calc_Cbx_Measure_Error_R0.MouseWheel += new MouseEventHandler(this.Disable_MouseWheel);
        }

        /// <summary>
        /// マウスホイールを無効化
        /// </summary>
        private void Disable_MouseWheel(object sender, EventArgs e)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
        }
        #endregion

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip created with it in InitializeComponent. The controls
            // themselves, including the ErrorNumericUpDown inputs added to the group boxes, are
            // disposed through the control tree by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer controls, with culture resources supplying positions, texts and
        /// combo items. The decimal literals give T1 and T0 a range of −10 to 99.9 with defaults 23
        /// and 20, resistances 0.001 to 9999.999 with default 20, and TCRs ±99999 with default
        /// 3930. Each value handler is attached after its default Value is set, and Loading_flg is
        /// still false while this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Calculator));
            this.Calc_Lab_T1 = new System.Windows.Forms.Label();
            this.Calc_Num_T1 = new System.Windows.Forms.NumericUpDown();
            this.Calc_Lab_T1_C = new System.Windows.Forms.Label();
            this.Calc_Lab_R1 = new System.Windows.Forms.Label();
            this.Calc_Num_R1 = new System.Windows.Forms.NumericUpDown();
            this.Calc_Cbx_R1 = new System.Windows.Forms.ComboBox();
            this.Calc_Lab_TCRt1 = new System.Windows.Forms.Label();
            this.Calc_Lab_TCRt1_PPM = new System.Windows.Forms.Label();
            this.Calc_Num_TCRt1 = new System.Windows.Forms.NumericUpDown();
            this.Calc_Lab_Parameter = new System.Windows.Forms.Label();
            this.Calc_Lab_Error = new System.Windows.Forms.Label();
            this.Calc_Cbx_Error_T1 = new System.Windows.Forms.ComboBox();
            this.Calc_Cbx_Error_R1 = new System.Windows.Forms.ComboBox();
            this.Calc_Num_T0 = new System.Windows.Forms.NumericUpDown();
            this.Calc_Lab_T0_C = new System.Windows.Forms.Label();
            this.Calc_Num_TCRt0 = new System.Windows.Forms.NumericUpDown();
            this.Calc_Lab_T0 = new System.Windows.Forms.Label();
            this.Calc_Lab_TCRt0 = new System.Windows.Forms.Label();
            this.Calc_Lab_TCRt0_PPM = new System.Windows.Forms.Label();
            this.Calc_Cbx_Error_T0 = new System.Windows.Forms.ComboBox();
            this.Calc_Gbx_Setting = new System.Windows.Forms.GroupBox();
            this.Calc_Lab_Error_TCRt0_PPM = new System.Windows.Forms.Label();
            this.Calc_Lab_Error_TCRt1_PPM = new System.Windows.Forms.Label();
            this.Calc_Gbx_Measure = new System.Windows.Forms.GroupBox();
            this.Calc_Cbx_Measure_R1 = new System.Windows.Forms.ComboBox();
            this.Calc_Num_Measure_R1 = new System.Windows.Forms.NumericUpDown();
            this.Calc_Lab_Measure_R1 = new System.Windows.Forms.Label();
            this.Calc_Cbx_Measure_Error_R1 = new System.Windows.Forms.ComboBox();
            this.Calc_Cbx_Measure_R0 = new System.Windows.Forms.ComboBox();
            this.Calc_Num_Measure_R0 = new System.Windows.Forms.NumericUpDown();
            this.Calc_Lab_Measure_R0 = new System.Windows.Forms.Label();
            this.Calc_Lab_Measure_Parameter = new System.Windows.Forms.Label();
            this.Calc_Lab_Measure_Error = new System.Windows.Forms.Label();
            this.Calc_Cbx_Measure_Error_R0 = new System.Windows.Forms.ComboBox();
            this.Calc_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Calc_Lab_Result = new System.Windows.Forms.Label();
            this.Calc_Lab_Impact = new System.Windows.Forms.Label();
            this.Calc_Lab_t = new System.Windows.Forms.Label();
            this.Calc_Lab_Rt0 = new System.Windows.Forms.Label();
            this.Calc_Lab_CorrRes = new System.Windows.Forms.Label();
            this.Calc_Lab_Temperature = new System.Windows.Forms.Label();
            this.Calc_Tbx_t = new System.Windows.Forms.TextBox();
            this.Calc_Tbx_Rt0 = new System.Windows.Forms.TextBox();
            this.Calc_Tbx_Temperature = new System.Windows.Forms.TextBox();
            this.Calc_Tbx_CorrRes = new System.Windows.Forms.TextBox();
            this.Calc_Lab_t_C = new System.Windows.Forms.Label();
            this.Calc_Lab_Rt0_ohm = new System.Windows.Forms.Label();
            this.Calc_Lab_CorrRes_Percent = new System.Windows.Forms.Label();
            this.Calc_Lab_Temperature_C = new System.Windows.Forms.Label();
            this.Calc_Lab_NoError = new System.Windows.Forms.Label();
            this.Calc_Lab_WithError = new System.Windows.Forms.Label();
            this.Calc_Lab_Error_Rt0_ohm = new System.Windows.Forms.Label();
            this.Calc_Lab_Error_t_C = new System.Windows.Forms.Label();
            this.Calc_Tbx_Error_Rt0 = new System.Windows.Forms.TextBox();
            this.Calc_Tbx_Error_t = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_R1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_TCRt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_T0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_TCRt0)).BeginInit();
            this.Calc_Gbx_Setting.SuspendLayout();
            this.Calc_Gbx_Measure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_Measure_R1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_Measure_R0)).BeginInit();
            this.SuspendLayout();
            // 
            // Calc_Lab_T1
            // 
            resources.ApplyResources(this.Calc_Lab_T1, "Calc_Lab_T1");
            this.Calc_Lab_T1.Name = "Calc_Lab_T1";
            // 
            // Calc_Num_T1
            // 
            this.Calc_Num_T1.DecimalPlaces = 1;
            resources.ApplyResources(this.Calc_Num_T1, "Calc_Num_T1");
            this.Calc_Num_T1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Calc_Num_T1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Calc_Num_T1.Name = "Calc_Num_T1";
            this.Calc_Num_T1.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.Calc_Num_T1.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Lab_T1_C
            // 
            resources.ApplyResources(this.Calc_Lab_T1_C, "Calc_Lab_T1_C");
            this.Calc_Lab_T1_C.Name = "Calc_Lab_T1_C";
            // 
            // Calc_Lab_R1
            // 
            resources.ApplyResources(this.Calc_Lab_R1, "Calc_Lab_R1");
            this.Calc_Lab_R1.Name = "Calc_Lab_R1";
            // 
            // Calc_Num_R1
            // 
            this.Calc_Num_R1.DecimalPlaces = 3;
            resources.ApplyResources(this.Calc_Num_R1, "Calc_Num_R1");
            this.Calc_Num_R1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.Calc_Num_R1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.Calc_Num_R1.Name = "Calc_Num_R1";
            this.Calc_Num_R1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Calc_Num_R1.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Cbx_R1
            // 
            this.Calc_Cbx_R1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Calc_Cbx_R1, "Calc_Cbx_R1");
            this.Calc_Cbx_R1.FormattingEnabled = true;
            this.Calc_Cbx_R1.Items.AddRange(new object[] {
            resources.GetString("Calc_Cbx_R1.Items"),
            resources.GetString("Calc_Cbx_R1.Items1"),
            resources.GetString("Calc_Cbx_R1.Items2"),
            resources.GetString("Calc_Cbx_R1.Items3"),
            resources.GetString("Calc_Cbx_R1.Items4")});
            this.Calc_Cbx_R1.Name = "Calc_Cbx_R1";
            this.Calc_Cbx_R1.SelectedIndexChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Lab_TCRt1
            // 
            resources.ApplyResources(this.Calc_Lab_TCRt1, "Calc_Lab_TCRt1");
            this.Calc_Lab_TCRt1.Name = "Calc_Lab_TCRt1";
            // 
            // Calc_Lab_TCRt1_PPM
            // 
            resources.ApplyResources(this.Calc_Lab_TCRt1_PPM, "Calc_Lab_TCRt1_PPM");
            this.Calc_Lab_TCRt1_PPM.Name = "Calc_Lab_TCRt1_PPM";
            // 
            // Calc_Num_TCRt1
            // 
            resources.ApplyResources(this.Calc_Num_TCRt1, "Calc_Num_TCRt1");
            this.Calc_Num_TCRt1.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Calc_Num_TCRt1.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Calc_Num_TCRt1.Name = "Calc_Num_TCRt1";
            this.Calc_Num_TCRt1.Value = new decimal(new int[] {
            3930,
            0,
            0,
            0});
            this.Calc_Num_TCRt1.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Lab_Parameter
            // 
            resources.ApplyResources(this.Calc_Lab_Parameter, "Calc_Lab_Parameter");
            this.Calc_Lab_Parameter.Name = "Calc_Lab_Parameter";
            // 
            // Calc_Lab_Error
            // 
            resources.ApplyResources(this.Calc_Lab_Error, "Calc_Lab_Error");
            this.Calc_Lab_Error.Name = "Calc_Lab_Error";
            // 
            // Calc_Cbx_Error_T1
            // 
            this.Calc_Cbx_Error_T1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Calc_Cbx_Error_T1, "Calc_Cbx_Error_T1");
            this.Calc_Cbx_Error_T1.FormattingEnabled = true;
            this.Calc_Cbx_Error_T1.Items.AddRange(new object[] {
            resources.GetString("Calc_Cbx_Error_T1.Items"),
            resources.GetString("Calc_Cbx_Error_T1.Items1")});
            this.Calc_Cbx_Error_T1.Name = "Calc_Cbx_Error_T1";
            this.Calc_Cbx_Error_T1.SelectedIndexChanged += new System.EventHandler(this.Calc_Cbx_Error_T1_SelectedIndexChanged);
            // 
            // Calc_Cbx_Error_R1
            // 
            this.Calc_Cbx_Error_R1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Calc_Cbx_Error_R1, "Calc_Cbx_Error_R1");
            this.Calc_Cbx_Error_R1.FormattingEnabled = true;
            this.Calc_Cbx_Error_R1.Items.AddRange(new object[] {
            resources.GetString("Calc_Cbx_Error_R1.Items"),
            resources.GetString("Calc_Cbx_Error_R1.Items1"),
            resources.GetString("Calc_Cbx_Error_R1.Items2"),
            resources.GetString("Calc_Cbx_Error_R1.Items3"),
            resources.GetString("Calc_Cbx_Error_R1.Items4"),
            resources.GetString("Calc_Cbx_Error_R1.Items5")});
            this.Calc_Cbx_Error_R1.Name = "Calc_Cbx_Error_R1";
            this.Calc_Cbx_Error_R1.SelectedIndexChanged += new System.EventHandler(this.Calc_Cbx_Error_R1_SelectedIndexChanged);
            // 
            // Calc_Num_T0
            // 
            this.Calc_Num_T0.DecimalPlaces = 1;
            resources.ApplyResources(this.Calc_Num_T0, "Calc_Num_T0");
            this.Calc_Num_T0.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Calc_Num_T0.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Calc_Num_T0.Name = "Calc_Num_T0";
            this.Calc_Num_T0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Calc_Num_T0.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Lab_T0_C
            // 
            resources.ApplyResources(this.Calc_Lab_T0_C, "Calc_Lab_T0_C");
            this.Calc_Lab_T0_C.Name = "Calc_Lab_T0_C";
            // 
            // Calc_Num_TCRt0
            // 
            resources.ApplyResources(this.Calc_Num_TCRt0, "Calc_Num_TCRt0");
            this.Calc_Num_TCRt0.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Calc_Num_TCRt0.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Calc_Num_TCRt0.Name = "Calc_Num_TCRt0";
            this.Calc_Num_TCRt0.Value = new decimal(new int[] {
            3930,
            0,
            0,
            0});
            this.Calc_Num_TCRt0.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Lab_T0
            // 
            resources.ApplyResources(this.Calc_Lab_T0, "Calc_Lab_T0");
            this.Calc_Lab_T0.Name = "Calc_Lab_T0";
            // 
            // Calc_Lab_TCRt0
            // 
            resources.ApplyResources(this.Calc_Lab_TCRt0, "Calc_Lab_TCRt0");
            this.Calc_Lab_TCRt0.Name = "Calc_Lab_TCRt0";
            // 
            // Calc_Lab_TCRt0_PPM
            // 
            resources.ApplyResources(this.Calc_Lab_TCRt0_PPM, "Calc_Lab_TCRt0_PPM");
            this.Calc_Lab_TCRt0_PPM.Name = "Calc_Lab_TCRt0_PPM";
            // 
            // Calc_Cbx_Error_T0
            // 
            this.Calc_Cbx_Error_T0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Calc_Cbx_Error_T0, "Calc_Cbx_Error_T0");
            this.Calc_Cbx_Error_T0.FormattingEnabled = true;
            this.Calc_Cbx_Error_T0.Items.AddRange(new object[] {
            resources.GetString("Calc_Cbx_Error_T0.Items"),
            resources.GetString("Calc_Cbx_Error_T0.Items1")});
            this.Calc_Cbx_Error_T0.Name = "Calc_Cbx_Error_T0";
            this.Calc_Cbx_Error_T0.SelectedIndexChanged += new System.EventHandler(this.Calc_Cbx_Error_T0_SelectedIndexChanged);
            // 
            // Calc_Gbx_Setting
            // 
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_Error_TCRt0_PPM);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_Error_TCRt1_PPM);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_T1);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_TCRt1);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_TCRt1_PPM);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_TCRt1);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Cbx_Error_T0);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Cbx_R1);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_T0);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_R1);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_T0_C);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_R1);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_TCRt0);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_T1_C);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_T0);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Num_T1);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_TCRt0);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_Parameter);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_TCRt0_PPM);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Lab_Error);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Cbx_Error_T1);
            this.Calc_Gbx_Setting.Controls.Add(this.Calc_Cbx_Error_R1);
            resources.ApplyResources(this.Calc_Gbx_Setting, "Calc_Gbx_Setting");
            this.Calc_Gbx_Setting.Name = "Calc_Gbx_Setting";
            this.Calc_Gbx_Setting.TabStop = false;
            // 
            // Calc_Lab_Error_TCRt0_PPM
            // 
            resources.ApplyResources(this.Calc_Lab_Error_TCRt0_PPM, "Calc_Lab_Error_TCRt0_PPM");
            this.Calc_Lab_Error_TCRt0_PPM.Name = "Calc_Lab_Error_TCRt0_PPM";
            // 
            // Calc_Lab_Error_TCRt1_PPM
            // 
            resources.ApplyResources(this.Calc_Lab_Error_TCRt1_PPM, "Calc_Lab_Error_TCRt1_PPM");
            this.Calc_Lab_Error_TCRt1_PPM.Name = "Calc_Lab_Error_TCRt1_PPM";
            // 
            // Calc_Gbx_Measure
            // 
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Cbx_Measure_R1);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Num_Measure_R1);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Lab_Measure_R1);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Cbx_Measure_Error_R1);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Cbx_Measure_R0);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Num_Measure_R0);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Lab_Measure_R0);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Lab_Measure_Parameter);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Lab_Measure_Error);
            this.Calc_Gbx_Measure.Controls.Add(this.Calc_Cbx_Measure_Error_R0);
            resources.ApplyResources(this.Calc_Gbx_Measure, "Calc_Gbx_Measure");
            this.Calc_Gbx_Measure.Name = "Calc_Gbx_Measure";
            this.Calc_Gbx_Measure.TabStop = false;
            // 
            // Calc_Cbx_Measure_R1
            // 
            this.Calc_Cbx_Measure_R1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Calc_Cbx_Measure_R1, "Calc_Cbx_Measure_R1");
            this.Calc_Cbx_Measure_R1.FormattingEnabled = true;
            this.Calc_Cbx_Measure_R1.Items.AddRange(new object[] {
            resources.GetString("Calc_Cbx_Measure_R1.Items"),
            resources.GetString("Calc_Cbx_Measure_R1.Items1"),
            resources.GetString("Calc_Cbx_Measure_R1.Items2"),
            resources.GetString("Calc_Cbx_Measure_R1.Items3"),
            resources.GetString("Calc_Cbx_Measure_R1.Items4")});
            this.Calc_Cbx_Measure_R1.Name = "Calc_Cbx_Measure_R1";
            this.Calc_Cbx_Measure_R1.SelectedIndexChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Num_Measure_R1
            // 
            this.Calc_Num_Measure_R1.DecimalPlaces = 3;
            resources.ApplyResources(this.Calc_Num_Measure_R1, "Calc_Num_Measure_R1");
            this.Calc_Num_Measure_R1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.Calc_Num_Measure_R1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.Calc_Num_Measure_R1.Name = "Calc_Num_Measure_R1";
            this.Calc_Num_Measure_R1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Calc_Num_Measure_R1.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Lab_Measure_R1
            // 
            resources.ApplyResources(this.Calc_Lab_Measure_R1, "Calc_Lab_Measure_R1");
            this.Calc_Lab_Measure_R1.Name = "Calc_Lab_Measure_R1";
            this.Calc_Lab_Measure_R1.MouseLeave += new System.EventHandler(this.Calc_Lab_Measure_R1_MouseLeave);
            this.Calc_Lab_Measure_R1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Calc_Lab_Measure_R1_MouseMove);
            // 
            // Calc_Cbx_Measure_Error_R1
            // 
            this.Calc_Cbx_Measure_Error_R1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Calc_Cbx_Measure_Error_R1, "Calc_Cbx_Measure_Error_R1");
            this.Calc_Cbx_Measure_Error_R1.FormattingEnabled = true;
            this.Calc_Cbx_Measure_Error_R1.Items.AddRange(new object[] {
            resources.GetString("Calc_Cbx_Measure_Error_R1.Items"),
            resources.GetString("Calc_Cbx_Measure_Error_R1.Items1"),
            resources.GetString("Calc_Cbx_Measure_Error_R1.Items2"),
            resources.GetString("Calc_Cbx_Measure_Error_R1.Items3"),
            resources.GetString("Calc_Cbx_Measure_Error_R1.Items4"),
            resources.GetString("Calc_Cbx_Measure_Error_R1.Items5")});
            this.Calc_Cbx_Measure_Error_R1.Name = "Calc_Cbx_Measure_Error_R1";
            this.Calc_Cbx_Measure_Error_R1.SelectedIndexChanged += new System.EventHandler(this.Calc_Cbx_Measure_Error_R1_SelectedIndexChanged);
            // 
            // Calc_Cbx_Measure_R0
            // 
            this.Calc_Cbx_Measure_R0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Calc_Cbx_Measure_R0, "Calc_Cbx_Measure_R0");
            this.Calc_Cbx_Measure_R0.FormattingEnabled = true;
            this.Calc_Cbx_Measure_R0.Items.AddRange(new object[] {
            resources.GetString("Calc_Cbx_Measure_R0.Items"),
            resources.GetString("Calc_Cbx_Measure_R0.Items1"),
            resources.GetString("Calc_Cbx_Measure_R0.Items2"),
            resources.GetString("Calc_Cbx_Measure_R0.Items3"),
            resources.GetString("Calc_Cbx_Measure_R0.Items4")});
            this.Calc_Cbx_Measure_R0.Name = "Calc_Cbx_Measure_R0";
            this.Calc_Cbx_Measure_R0.SelectedIndexChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Num_Measure_R0
            // 
            this.Calc_Num_Measure_R0.DecimalPlaces = 3;
            resources.ApplyResources(this.Calc_Num_Measure_R0, "Calc_Num_Measure_R0");
            this.Calc_Num_Measure_R0.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.Calc_Num_Measure_R0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.Calc_Num_Measure_R0.Name = "Calc_Num_Measure_R0";
            this.Calc_Num_Measure_R0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Calc_Num_Measure_R0.ValueChanged += new System.EventHandler(this.ValueChanged_Event);
            // 
            // Calc_Lab_Measure_R0
            // 
            resources.ApplyResources(this.Calc_Lab_Measure_R0, "Calc_Lab_Measure_R0");
            this.Calc_Lab_Measure_R0.Name = "Calc_Lab_Measure_R0";
            this.Calc_Lab_Measure_R0.MouseLeave += new System.EventHandler(this.Calc_Lab_Measure_R0_MouseLeave);
            this.Calc_Lab_Measure_R0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Calc_Lab_Measure_R0_MouseMove);
            // 
            // Calc_Lab_Measure_Parameter
            // 
            resources.ApplyResources(this.Calc_Lab_Measure_Parameter, "Calc_Lab_Measure_Parameter");
            this.Calc_Lab_Measure_Parameter.Name = "Calc_Lab_Measure_Parameter";
            // 
            // Calc_Lab_Measure_Error
            // 
            resources.ApplyResources(this.Calc_Lab_Measure_Error, "Calc_Lab_Measure_Error");
            this.Calc_Lab_Measure_Error.Name = "Calc_Lab_Measure_Error";
            // 
            // Calc_Cbx_Measure_Error_R0
            // 
            this.Calc_Cbx_Measure_Error_R0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Calc_Cbx_Measure_Error_R0, "Calc_Cbx_Measure_Error_R0");
            this.Calc_Cbx_Measure_Error_R0.FormattingEnabled = true;
            this.Calc_Cbx_Measure_Error_R0.Items.AddRange(new object[] {
            resources.GetString("Calc_Cbx_Measure_Error_R0.Items"),
            resources.GetString("Calc_Cbx_Measure_Error_R0.Items1"),
            resources.GetString("Calc_Cbx_Measure_Error_R0.Items2"),
            resources.GetString("Calc_Cbx_Measure_Error_R0.Items3"),
            resources.GetString("Calc_Cbx_Measure_Error_R0.Items4"),
            resources.GetString("Calc_Cbx_Measure_Error_R0.Items5")});
            this.Calc_Cbx_Measure_Error_R0.Name = "Calc_Cbx_Measure_Error_R0";
            this.Calc_Cbx_Measure_Error_R0.SelectedIndexChanged += new System.EventHandler(this.Calc_Cbx_Measure_Error_R0_SelectedIndexChanged);
            // 
            // Calc_toolTip
            // 
            this.Calc_toolTip.AutoPopDelay = 5000;
            this.Calc_toolTip.InitialDelay = 100;
            this.Calc_toolTip.IsBalloon = true;
            this.Calc_toolTip.ReshowDelay = 100;
            // 
            // Calc_Lab_Result
            // 
            resources.ApplyResources(this.Calc_Lab_Result, "Calc_Lab_Result");
            this.Calc_Lab_Result.Name = "Calc_Lab_Result";
            // 
            // Calc_Lab_Impact
            // 
            resources.ApplyResources(this.Calc_Lab_Impact, "Calc_Lab_Impact");
            this.Calc_Lab_Impact.Name = "Calc_Lab_Impact";
            // 
            // Calc_Lab_t
            // 
            resources.ApplyResources(this.Calc_Lab_t, "Calc_Lab_t");
            this.Calc_Lab_t.Name = "Calc_Lab_t";
            // 
            // Calc_Lab_Rt0
            // 
            resources.ApplyResources(this.Calc_Lab_Rt0, "Calc_Lab_Rt0");
            this.Calc_Lab_Rt0.Name = "Calc_Lab_Rt0";
            // 
            // Calc_Lab_CorrRes
            // 
            resources.ApplyResources(this.Calc_Lab_CorrRes, "Calc_Lab_CorrRes");
            this.Calc_Lab_CorrRes.Name = "Calc_Lab_CorrRes";
            // 
            // Calc_Lab_Temperature
            // 
            resources.ApplyResources(this.Calc_Lab_Temperature, "Calc_Lab_Temperature");
            this.Calc_Lab_Temperature.Name = "Calc_Lab_Temperature";
            // 
            // Calc_Tbx_t
            // 
            resources.ApplyResources(this.Calc_Tbx_t, "Calc_Tbx_t");
            this.Calc_Tbx_t.Name = "Calc_Tbx_t";
            this.Calc_Tbx_t.ReadOnly = true;
            // 
            // Calc_Tbx_Rt0
            // 
            resources.ApplyResources(this.Calc_Tbx_Rt0, "Calc_Tbx_Rt0");
            this.Calc_Tbx_Rt0.Name = "Calc_Tbx_Rt0";
            this.Calc_Tbx_Rt0.ReadOnly = true;
            // 
            // Calc_Tbx_Temperature
            // 
            resources.ApplyResources(this.Calc_Tbx_Temperature, "Calc_Tbx_Temperature");
            this.Calc_Tbx_Temperature.Name = "Calc_Tbx_Temperature";
            this.Calc_Tbx_Temperature.ReadOnly = true;
            // 
            // Calc_Tbx_CorrRes
            // 
            resources.ApplyResources(this.Calc_Tbx_CorrRes, "Calc_Tbx_CorrRes");
            this.Calc_Tbx_CorrRes.Name = "Calc_Tbx_CorrRes";
            this.Calc_Tbx_CorrRes.ReadOnly = true;
            // 
            // Calc_Lab_t_C
            // 
            resources.ApplyResources(this.Calc_Lab_t_C, "Calc_Lab_t_C");
            this.Calc_Lab_t_C.Name = "Calc_Lab_t_C";
            // 
            // Calc_Lab_Rt0_ohm
            // 
            resources.ApplyResources(this.Calc_Lab_Rt0_ohm, "Calc_Lab_Rt0_ohm");
            this.Calc_Lab_Rt0_ohm.Name = "Calc_Lab_Rt0_ohm";
            // 
            // Calc_Lab_CorrRes_Percent
            // 
            resources.ApplyResources(this.Calc_Lab_CorrRes_Percent, "Calc_Lab_CorrRes_Percent");
            this.Calc_Lab_CorrRes_Percent.Name = "Calc_Lab_CorrRes_Percent";
            // 
            // Calc_Lab_Temperature_C
            // 
            resources.ApplyResources(this.Calc_Lab_Temperature_C, "Calc_Lab_Temperature_C");
            this.Calc_Lab_Temperature_C.Name = "Calc_Lab_Temperature_C";
            // 
            // Calc_Lab_NoError
            // 
            resources.ApplyResources(this.Calc_Lab_NoError, "Calc_Lab_NoError");
            this.Calc_Lab_NoError.Name = "Calc_Lab_NoError";
            // 
            // Calc_Lab_WithError
            // 
            resources.ApplyResources(this.Calc_Lab_WithError, "Calc_Lab_WithError");
            this.Calc_Lab_WithError.Name = "Calc_Lab_WithError";
            // 
            // Calc_Lab_Error_Rt0_ohm
            // 
            resources.ApplyResources(this.Calc_Lab_Error_Rt0_ohm, "Calc_Lab_Error_Rt0_ohm");
            this.Calc_Lab_Error_Rt0_ohm.Name = "Calc_Lab_Error_Rt0_ohm";
            // 
            // Calc_Lab_Error_t_C
            // 
            resources.ApplyResources(this.Calc_Lab_Error_t_C, "Calc_Lab_Error_t_C");
            this.Calc_Lab_Error_t_C.Name = "Calc_Lab_Error_t_C";
            // 
            // Calc_Tbx_Error_Rt0
            // 
            resources.ApplyResources(this.Calc_Tbx_Error_Rt0, "Calc_Tbx_Error_Rt0");
            this.Calc_Tbx_Error_Rt0.Name = "Calc_Tbx_Error_Rt0";
            this.Calc_Tbx_Error_Rt0.ReadOnly = true;
            // 
            // Calc_Tbx_Error_t
            // 
            resources.ApplyResources(this.Calc_Tbx_Error_t, "Calc_Tbx_Error_t");
            this.Calc_Tbx_Error_t.Name = "Calc_Tbx_Error_t";
            this.Calc_Tbx_Error_t.ReadOnly = true;
            // 
            // Form_Calculator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Calc_Lab_Error_Rt0_ohm);
            this.Controls.Add(this.Calc_Lab_Error_t_C);
            this.Controls.Add(this.Calc_Tbx_Error_Rt0);
            this.Controls.Add(this.Calc_Tbx_Error_t);
            this.Controls.Add(this.Calc_Lab_NoError);
            this.Controls.Add(this.Calc_Lab_WithError);
            this.Controls.Add(this.Calc_Lab_CorrRes_Percent);
            this.Controls.Add(this.Calc_Lab_Temperature_C);
            this.Controls.Add(this.Calc_Lab_Rt0_ohm);
            this.Controls.Add(this.Calc_Lab_t_C);
            this.Controls.Add(this.Calc_Tbx_CorrRes);
            this.Controls.Add(this.Calc_Tbx_Temperature);
            this.Controls.Add(this.Calc_Tbx_Rt0);
            this.Controls.Add(this.Calc_Tbx_t);
            this.Controls.Add(this.Calc_Lab_CorrRes);
            this.Controls.Add(this.Calc_Lab_Temperature);
            this.Controls.Add(this.Calc_Lab_Rt0);
            this.Controls.Add(this.Calc_Lab_t);
            this.Controls.Add(this.Calc_Lab_Impact);
            this.Controls.Add(this.Calc_Lab_Result);
            this.Controls.Add(this.Calc_Gbx_Measure);
            this.Controls.Add(this.Calc_Gbx_Setting);
            this.Name = "Form_Calculator";
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_R1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_TCRt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_T0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_TCRt0)).EndInit();
            this.Calc_Gbx_Setting.ResumeLayout(false);
            this.Calc_Gbx_Setting.PerformLayout();
            this.Calc_Gbx_Measure.ResumeLayout(false);
            this.Calc_Gbx_Measure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_Measure_R1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calc_Num_Measure_R0)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
