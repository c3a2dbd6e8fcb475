/*
 * Scales resistance readings into display units and fits the Y axes of the TCR and ATC charts.
 * Resistances are either turned into a number plus unit string, or a range label is turned into
 * exponent notation. The form's measurement buffers (weldingMeas, tempMeas, calcResult,
 * calcThermistorResult, atcResult) are read for the channel selected per mode.
 * Get_Chart_Y_Magnification yields a scale factor that callers pass as power to Chart_Set_Y_Title
 * and Chart_Set_Y_MinMax, so the title's unit and the axis limits agree. IsNormalValue filters out
 * the sentinel codes before any min/max search, and the _Abnormal methods set axis limits from
 * those same codes.
 */
using System;
using System.Runtime.InteropServices;	// [DllImport("user32.dll")] call 用
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting; //チャート
using System.IO.Ports;  // シリアルポート通信(2021/1/6)
using System.IO;        // 入出力処理(2021/1/6)
using System.Threading;  // スレッド機能を使用可能にする(2021/1/6)
using System.Management;

namespace RM3546Application
{
	public partial class Form_Main : Form
	{
		//--------------------------------------------------------
		// 抵抗値レンジ-> 10^指数
		//--------------------------------------------------------
		private string Convert_Range_String_to_Exp(string buf)
		{
			// Any label not listed, including "AUTO", returns an empty string.
			string retString = "";
			// The trailing " ohm" is cut off, together with the prefix letter where there is one,
			// and the prefix is replaced by an exponent. For example "100k ohm" has length 8, so
			// Substring(0, 3) gives "100" and the result is "100E+3"; "1000 ohm" drops only four
			// characters and gives "1000".
			switch (buf) {
				case "1000M ohm": retString = buf.Substring(0, buf.Length - 5) + "E+6"; break;
				case "100M ohm": retString = buf.Substring(0, buf.Length - 5) + "E+6"; break;
				case "10M ohm": retString = buf.Substring(0, buf.Length - 5) + "E+6"; break;
				case "1000k ohm": retString = buf.Substring(0, buf.Length - 5) + "E+3"; break;
				case "100k ohm": retString = buf.Substring(0, buf.Length - 5) + "E+3"; break;
				case "10k ohm": retString = buf.Substring(0, buf.Length - 5) + "E+3"; break;
				case "1000 ohm": retString = buf.Substring(0, buf.Length - 4); break;
				case "100 ohm": retString = buf.Substring(0, buf.Length - 4); break;
				case "10 ohm": retString = buf.Substring(0, buf.Length - 4); break;
				case "1000m ohm": retString = buf.Substring(0, buf.Length - 5) + "E-3"; break;
				case "100m ohm": retString = buf.Substring(0, buf.Length - 5) + "E-3"; break;
				case "10m ohm": retString = buf.Substring(0, buf.Length - 5) + "E-3"; break;
				case "1000u ohm": retString = buf.Substring(0, buf.Length - 5) + "E-6"; break;
				case "AUTO": break;
			}
			return retString;
		}
		/// <summary>
		/// Chooses an SI prefix from the size of value and returns either the scaled number or the
		/// unit text, depending on outputUnit. Callers need two calls to get both parts.
		/// </summary>
		private string Convert_R1_to_String(double value, bool outputUnit)
		{
			string retValue;
			string retUnit;

			// Each band switches one decade later than the prefix boundary, so the mantissa can
			// reach four digits. For example 5.0 is below 1E+01 and returns "5000" with "m ohm",
			// while 12345 returns "12.345" with "k ohm". Zero and negative values fall into the
			// first branch ("u ohm").
			if (value < 1E-02) {
				// ToString() uses the current culture, so the decimal separator follows the system
				// locale.
				retValue = (value / 1E-6).ToString();
				retUnit = "u ohm";
			} else if (value < 1E+01) {
				retValue = (value / 1E-3).ToString();
				retUnit = "m ohm";
			} else if (value < 1E+04) {
				retValue = (value / 1E+0).ToString();
				retUnit = "ohm";
			} else if (value < 1E+07) {
				retValue = (value / 1E+3).ToString();
				retUnit = "k ohm";
			} else {
				retValue = (value / 1E+6).ToString();
				retUnit = "M ohm";
			}
			if (outputUnit) {
				return retUnit;
			} else {
				return retValue;
			}
		}
		/// <summary>
		/// Maps the unit strings produced by Convert_R1_to_String to an exponent suffix, so
		/// "12.345" with "k ohm" can be rebuilt as "12.345E+3". An unknown unit gives an empty
		/// string.
		/// </summary>
		private string Convert_Unit_to_Exp(string unit)
		{
			string ret = "";
			switch (unit) {
				case "M ohm": ret = "E+6"; break;
				case "k ohm": ret = "E+3"; break;
				case "ohm": ret = "E+0"; break;
				case "m ohm": ret = "E-3"; break;
				case "u ohm": ret = "E-6"; break;
			}
			return ret;
		}

		//--------------------------------------------------------
		// グラフ描画処理
		//--------------------------------------------------------
		//Y軸のTitle設定
		private void Chart_Set_Y_Title(int mode, bool welded, double power)
		{
			// mode selects the TCR or ATC chart pair and welded selects which chart of that pair
			// gets the title. Any other mode leaves every title unchanged.
			switch (mode) {
				case MEAS_MODE_TCR:
					if (welded) {
                                                TCR_Chart_Welded.ChartAreas[0].AxisY.Title = Properties.Resources.Text_Chart_Resistance + " [" + Convert_Magnification_to_Unit(power) + "]";
					} else {
                                                TCR_Chart_Temperature.ChartAreas[0].AxisY.Title = Properties.Resources.Text_Chart_Resistance + " [" + Convert_Magnification_to_Unit(power) + "]";
					}
					break;
				case MEAS_MODE_ATC:
					if (welded) {
                                                ATC_Chart_Measure.ChartAreas[0].AxisY.Title = Properties.Resources.Text_Chart_Resistance + " [" + Convert_Magnification_to_Unit(power) + "]";
					} else {
                                                ATC_Chart_Temperature.ChartAreas[0].AxisY.Title = Properties.Resources.Text_Chart_Resistance + " [" + Convert_Magnification_to_Unit(power) + "]";
					}
					break;
			}
		}
		//Y軸の倍率設定
		private double Get_Chart_Y_Magnification(int mode, bool welded)
		{
			// Unused when only one series is measured; it holds the factor for the corrected
			// series so the two can be compared.
			double magnificationBuf = 1.0;
			double retMagnification = 1.0;
			// The raw mdata buffers are three-dimensional ([channel, index, 0]) and go to the _3rd
			// helper, while the corrected arrays are two-dimensional and go to the _2nd helper.
			// The channel number is passed as selected (1-based), and the index span is 0 to
			// count-1. An unhandled mode returns 1.0.
			switch (mode) {
				case MEAS_MODE_TCR:
					// With the thermistor state set, corrected resistance comes from
					// calcThermistorResult (separate welded and temperature arrays). Otherwise it
					// comes from calcResult, which supplies a corrected series only for the welded
					// chart.
					if (thermistorParameter.flg_state) {
						if (welded) {
							retMagnification = Get_Resistance_Magnification_3rd(weldingMeas.mdata, TCR_Selected_CH, 0, MEAS_NUM_TCR - 1);
							// Corrected values take part only when at least two measurements are
							// configured; the min/max search below applies the same guard.
							if (MEAS_NUM_TCR >= 2) {
								magnificationBuf = Get_Resistance_Magnification_2nd(calcThermistorResult.corrected_resistance_welding, TCR_Selected_CH, 0, MEAS_NUM_TCR - 1);
								// The smaller factor is kept so one factor serves both the raw and
								// the corrected series on the shared axis.
								if (retMagnification > magnificationBuf) {
									retMagnification = magnificationBuf;
								}
							}
						} else {
							retMagnification = Get_Resistance_Magnification_3rd(tempMeas.mdata, TCR_Selected_CH, 0, MEAS_NUM_TCR - 1);
							if (MEAS_NUM_TCR >= 2) {
								magnificationBuf = Get_Resistance_Magnification_2nd(calcThermistorResult.corrected_resistance_temp, TCR_Selected_CH, 0, MEAS_NUM_TCR - 1);
								if (retMagnification > magnificationBuf) {
									retMagnification = magnificationBuf;
								}
							}
						}
					} else {
						if (welded) {
							retMagnification = Get_Resistance_Magnification_3rd(weldingMeas.mdata, TCR_Selected_CH, 0, MEAS_NUM_TCR - 1);
							if (MEAS_NUM_TCR >= 2) {
								magnificationBuf = Get_Resistance_Magnification_2nd(calcResult.corrected_resistance, TCR_Selected_CH, 0, MEAS_NUM_TCR - 1);
								if (retMagnification > magnificationBuf) {
									retMagnification = magnificationBuf;
								}
							}
						} else {
							retMagnification = Get_Resistance_Magnification_3rd(tempMeas.mdata, TCR_Selected_CH, 0, MEAS_NUM_TCR - 1);
						}
					}
					break;
				case MEAS_MODE_ATC:
					if (welded) {
						retMagnification = Get_Resistance_Magnification_2nd(atcResult.mdata_measure, ATC_Selected_CH, 0, MEAS_NUM_ATC - 1);
						// flg_atc is indexed by channel number minus 1. The corrected ATC series
						// is considered only when its flag is set for that channel.
						if (atcResult.flg_atc[ATC_Selected_CH - 1]) {
							magnificationBuf = Get_Resistance_Magnification_2nd(atcResult.atc_resistance, ATC_Selected_CH, 0, MEAS_NUM_ATC - 1);
							if (retMagnification > magnificationBuf) {
								retMagnification = magnificationBuf;
							}
						}
					} else {
						retMagnification = Get_Resistance_Magnification_2nd(atcResult.mdata_temp, ATC_Selected_CH, 0, MEAS_NUM_ATC - 1);
					}
					break;
			}
			return retMagnification;
		}
		//Y軸のMIN/MAX上書き
		private void Chart_Set_Y_MinMax(int mode, bool welded, double power)
		{
			// smin and smax start at 0.0, which is also the value the check after the search
			// treats as "nothing found".
			double smin = 0.0;
			double smax = 0.0;
			double buf;
			int chIndex;

			switch (mode) {
				case MEAS_MODE_TCR:

					// Selected channel numbers are 1-based; the data arrays are indexed from 0.
					chIndex = TCR_Selected_CH - 1;

					double[,] measBufRes;
					if (welded) {
						//抵抗の最小最大値を探す
						if (thermistorParameter.flg_state) {
							measBufRes = calcThermistorResult.corrected_resistance_welding;
						} else {
							measBufRes = calcResult.corrected_resistance;
						}
						// First pass: seeds smin/smax from the first index holding a usable value,
						// preferring the raw reading at that index and falling back to the
						// corrected one. Without a seed, the initial 0.0 would end up as the
						// minimum for all-positive data.
						for (int i = 0; i < MEAS_NUM_TCR; i++) {
							if (IsNormalValue(weldingMeas.mdata[chIndex, i, 0])) {
								smin = weldingMeas.mdata[chIndex, i, 0];
								smax = weldingMeas.mdata[chIndex, i, 0];
								break;
							} else if (MEAS_NUM_TCR >= 2 && IsNormalValue(measBufRes[chIndex, i])) {
								smin = measBufRes[chIndex, i];
								smax = measBufRes[chIndex, i];
								break;
							}
						}

						// Second pass: widens the range over every usable raw and corrected value,
						// including the seed again, which does not change the result.
						for (int i = 0; i < MEAS_NUM_TCR; i++) {
							if (IsNormalValue(weldingMeas.mdata[chIndex, i, 0])) {
								if (smin > weldingMeas.mdata[chIndex, i, 0])
									smin = weldingMeas.mdata[chIndex, i, 0];
								if (smax < weldingMeas.mdata[chIndex, i, 0])
									smax = weldingMeas.mdata[chIndex, i, 0];
							}
							if (MEAS_NUM_TCR >= 2 && IsNormalValue(measBufRes[chIndex, i]) ) {
								if (smin > measBufRes[chIndex, i])
									smin = measBufRes[chIndex, i];
								if (smax < measBufRes[chIndex, i])
									smax = measBufRes[chIndex, i];
							}
						}
						// If nothing usable was found, both stay 0.0 and the break leaves the
						// switch, so the axis keeps its earlier limits. A range whose only values
						// are exactly 0.0 is treated the same way.
						if (smin == 0.0 && smax == 0.0) { //表示できる値が何も無い時は値補正しない
							break;
						}

						//値に係数を積算する
						smin = smin * power;
						smax = smax * power;

						//MIN/MAXを切りの良い値に再設定する
						buf = Math.Floor(smin);
						if (buf == smin) {
							TCR_Chart_Welded.ChartAreas[0].AxisY.Minimum = buf - 1;
						} else {
							TCR_Chart_Welded.ChartAreas[0].AxisY.Minimum = buf;
						}
						buf = Math.Ceiling(smax);
						if (buf == smax) {
							TCR_Chart_Welded.ChartAreas[0].AxisY.Maximum = buf + 1;
						} else {
							TCR_Chart_Welded.ChartAreas[0].AxisY.Maximum = buf;
						}
					} else {
						//抵抗の最小最大値を探す
						measBufRes = calcThermistorResult.corrected_resistance_temp;
						for (int i = 0; i < MEAS_NUM_TCR; i++) {
							if (IsNormalValue(tempMeas.mdata[chIndex, i, 0])) {
								smin = tempMeas.mdata[chIndex, i, 0];
								smax = tempMeas.mdata[chIndex, i, 0];
								break;
							} else if (MEAS_NUM_TCR >= 2 && thermistorParameter.flg_state && IsNormalValue(measBufRes[chIndex, i])) {
								smin = measBufRes[chIndex, i];
								smax = measBufRes[chIndex, i];
								break;
							}
						}

						for (int i = 0; i < MEAS_NUM_TCR; i++) {
							if (IsNormalValue(tempMeas.mdata[chIndex, i, 0])) {
								if (smin > tempMeas.mdata[chIndex, i, 0])
									smin = tempMeas.mdata[chIndex, i, 0];
								if (smax < tempMeas.mdata[chIndex, i, 0])
									smax = tempMeas.mdata[chIndex, i, 0];
							}
							if (MEAS_NUM_TCR >= 2 && thermistorParameter.flg_state && IsNormalValue(measBufRes[chIndex, i])) {
								if (smin > measBufRes[chIndex, i])
									smin = measBufRes[chIndex, i];
								if (smax < measBufRes[chIndex, i])
									smax = measBufRes[chIndex, i];
							}
						}
						if (smin == 0.0 && smax == 0.0) { //表示できる値が何も無い時は値補正しない
							break;
						}

						//値に係数を積算する
						smin = smin * power;
						smax = smax * power;

						//MIN/MAXを切りの良い値に再設定する
						buf = Math.Floor(smin);
						if (buf == smin) {
							TCR_Chart_Temperature.ChartAreas[0].AxisY.Minimum = buf - 1;
						} else {
							TCR_Chart_Temperature.ChartAreas[0].AxisY.Minimum = buf;
						}
						buf = Math.Ceiling(smax);
						if (buf == smax) {
							TCR_Chart_Temperature.ChartAreas[0].AxisY.Maximum = buf + 1;
						} else {
							TCR_Chart_Temperature.ChartAreas[0].AxisY.Maximum = buf;
						}

					}
					break;
				case MEAS_MODE_ATC:

					chIndex = ATC_Selected_CH - 1;

					// The welded ATC chart combines measured resistance with the ATC-corrected
					// resistance when that channel's flg_atc is set. The temperature chart uses
					// mdata_temp alone.
					if (welded) {
						//抵抗の最小最大値を探す
						for (int i = 0; i < MEAS_NUM_ATC; i++) {
							if (IsNormalValue(atcResult.mdata_measure[chIndex, i])) {
								smin = atcResult.mdata_measure[chIndex, i];
								smax = atcResult.mdata_measure[chIndex, i];
								break;
							} else if (atcResult.flg_atc[chIndex] && IsNormalValue(atcResult.atc_resistance[chIndex, i])) {
								smin = atcResult.atc_resistance[chIndex, i];
								smax = atcResult.atc_resistance[chIndex, i];
								break;
							}
						}
						for (int i = 0; i < MEAS_NUM_ATC; i++) {
							if (IsNormalValue(atcResult.mdata_measure[chIndex, i])) {
								if (smin > atcResult.mdata_measure[chIndex, i])
									smin = atcResult.mdata_measure[chIndex, i];
								if (smax < atcResult.mdata_measure[chIndex, i])
									smax = atcResult.mdata_measure[chIndex, i];
							}
							if (atcResult.flg_atc[chIndex] && IsNormalValue(atcResult.atc_resistance[chIndex, i])) {
								if (smin > atcResult.atc_resistance[chIndex, i])
									smin = atcResult.atc_resistance[chIndex, i];
								if (smax < atcResult.atc_resistance[chIndex, i])
									smax = atcResult.atc_resistance[chIndex, i];
							}
						}
						if (smin == 0.0 && smax == 0.0) { //表示できる値が何も無い時は値補正しない
							break;
						}

						//値に係数を積算する
						smin = smin * power;
						smax = smax * power;

						//MIN/MAXを切りの良い値に再設定する
						buf = Math.Floor(smin);
						if (buf == smin) {
							ATC_Chart_Measure.ChartAreas[0].AxisY.Minimum = buf - 1;
						} else {
							ATC_Chart_Measure.ChartAreas[0].AxisY.Minimum = buf;
						}
						buf = Math.Ceiling(smax);
						if (buf == smax) {
							ATC_Chart_Measure.ChartAreas[0].AxisY.Maximum = buf + 1;
						} else {
							ATC_Chart_Measure.ChartAreas[0].AxisY.Maximum = buf;
						}
					} else {
						//抵抗の最小最大値を探す
						for (int i = 0; i < MEAS_NUM_ATC; i++) {
							if (IsNormalValue(atcResult.mdata_temp[chIndex, i])) {
								smin = atcResult.mdata_temp[chIndex, i];
								smax = atcResult.mdata_temp[chIndex, i];
								break;
							}
						}
						for (int i = 0; i < MEAS_NUM_ATC; i++) {
							if (IsNormalValue(atcResult.mdata_temp[chIndex, i])) {
								if (smin > atcResult.mdata_temp[chIndex, i])
									smin = atcResult.mdata_temp[chIndex, i];
								if (smax < atcResult.mdata_temp[chIndex, i])
									smax = atcResult.mdata_temp[chIndex, i];
							}
						}
						if (smin == 0.0 && smax == 0.0) { //表示できる値が何も無い時は値補正しない
							break;
						}

						//値に係数を積算する
						smin = smin * power;
						smax = smax * power;

						//MIN/MAXを切りの良い値に再設定する
						buf = Math.Floor(smin);
						if (buf == smin) {
							ATC_Chart_Temperature.ChartAreas[0].AxisY.Minimum = buf - 1;
						} else {
							ATC_Chart_Temperature.ChartAreas[0].AxisY.Minimum = buf;
						}
						buf = Math.Ceiling(smax);
						if (buf == smax) {
							ATC_Chart_Temperature.ChartAreas[0].AxisY.Maximum = buf + 1;
						} else {
							ATC_Chart_Temperature.ChartAreas[0].AxisY.Maximum = buf;
						}
					}
					break;
			}
		}
		//Y軸のMIN/MAX再設定（全グラフ値が異常値のとき）
		private void Chart_Set_Y_MinMax_Abnormal(int mode, bool welded)
		{
			// Sets the limits to the VALUE_OVERRANGE and VALUE_ABNORMAL codes that IsNormalValue
			// rejects. The plotted sentinel points then fall on the axis limits.
			switch (mode) {
				case MEAS_MODE_TCR:
					if (welded) {
						TCR_Chart_Welded.ChartAreas[0].AxisY.Minimum = VALUE_OVERRANGE;
						TCR_Chart_Welded.ChartAreas[0].AxisY.Maximum = VALUE_ABNORMAL;
					} else {
						TCR_Chart_Temperature.ChartAreas[0].AxisY.Minimum = VALUE_OVERRANGE;
						TCR_Chart_Temperature.ChartAreas[0].AxisY.Maximum = VALUE_ABNORMAL;
					}
					break;
				case MEAS_MODE_ATC:
					if (welded) {
						ATC_Chart_Measure.ChartAreas[0].AxisY.Minimum = VALUE_OVERRANGE;
						ATC_Chart_Measure.ChartAreas[0].AxisY.Maximum = VALUE_ABNORMAL;
					} else {
						ATC_Chart_Temperature.ChartAreas[0].AxisY.Minimum = VALUE_OVERRANGE;
						ATC_Chart_Temperature.ChartAreas[0].AxisY.Maximum = VALUE_ABNORMAL;
					}
					break;
			}
		}
		//Y2軸のMIN/MAX再設定
		private void Chart_Set_Y2_MinMax(int mode, bool welded)
		{
			// Same two-pass search and snapping as Chart_Set_Y_MinMax, applied to the temperature
			// series on the secondary axis. No power scaling is done, because temperature is not
			// magnified.
			double smin = 0.0;
			double smax = 0.0;
			double buf;
			int chIndex;

			switch (mode) {
				case MEAS_MODE_TCR:
					chIndex = TCR_Selected_CH - 1;

					if (welded) {
						//グラフ値の最小最大値を探す
						double[,] calcBufTemp;
						if (thermistorParameter.flg_state) {
							calcBufTemp = calcThermistorResult.temperature_welding;
						} else {
							calcBufTemp = calcResult.temperature_welding;
						}
						for (int i = 0; i < MEAS_NUM_TCR; i++) {
							if (IsNormalValue(calcBufTemp[chIndex, i])) {
								smin = calcBufTemp[chIndex, i];
								smax = calcBufTemp[chIndex, i];
								break;
							}
						}
						// Starting at 1 is enough here: if index 0 is usable it is already the
						// seed, and if not it is skipped anyway.
						for (int i = 1; i < MEAS_NUM_TCR; i++) {
							if (IsNormalValue(calcBufTemp[chIndex, i])) {
								if (smin > calcBufTemp[chIndex, i])
									smin = calcBufTemp[chIndex, i];
								if (smax < calcBufTemp[chIndex, i])
									smax = calcBufTemp[chIndex, i];
							}
						}
						// All-zero limits mean either no usable value or readings of exactly 0
						// degrees. The break leaves the secondary axis as it was.
						if (smin == 0.0 && smax == 0.0) {//温度が0度対応
							break;
						}

						//MIN/MAXを切りの良い値に再設定する
						buf = Math.Floor(smin);
						if (buf == smin) {
							TCR_Chart_Welded.ChartAreas[0].AxisY2.Minimum = buf - 1;
						} else {
							TCR_Chart_Welded.ChartAreas[0].AxisY2.Minimum = buf;
						}
						buf = Math.Ceiling(smax);
						if (buf == smax) {
							TCR_Chart_Welded.ChartAreas[0].AxisY2.Maximum = buf + 1;
						} else {
							TCR_Chart_Welded.ChartAreas[0].AxisY2.Maximum = buf;
						}
					} else {
						if (thermistorParameter.flg_state) {
							for (int i = 0; i < MEAS_NUM_TCR; i++) {
								if (IsNormalValue(calcThermistorResult.temperature_temp[chIndex, i])) {
									smin = calcThermistorResult.temperature_temp[chIndex, i];
									smax = calcThermistorResult.temperature_temp[chIndex, i];
									break;
								}
							}
							for (int i = 1; i < MEAS_NUM_TCR; i++) {
								if (IsNormalValue(calcThermistorResult.temperature_temp[chIndex, i])) {
									if (smin > calcThermistorResult.temperature_temp[chIndex, i])
										smin = calcThermistorResult.temperature_temp[chIndex, i];
									if (smax < calcThermistorResult.temperature_temp[chIndex, i])
										smax = calcThermistorResult.temperature_temp[chIndex, i];
								}
							}
						} else {
							// calcResult.temperature_temp is three-dimensional, so the [channel,
							// index, 0] element is read. The thermistor array is two-dimensional.
							for (int i = 0; i < MEAS_NUM_TCR; i++) {
								if (IsNormalValue(calcResult.temperature_temp[chIndex, i, 0])) {
									smin = calcResult.temperature_temp[chIndex, i, 0];
									smax = calcResult.temperature_temp[chIndex, i, 0];
									break;
								}
							}
							for (int i = 1; i < MEAS_NUM_TCR; i++) {
								if (IsNormalValue(calcResult.temperature_temp[chIndex, i, 0])) {
									if (smin > calcResult.temperature_temp[chIndex, i, 0])
										smin = calcResult.temperature_temp[chIndex, i, 0];
									if (smax < calcResult.temperature_temp[chIndex, i, 0])
										smax = calcResult.temperature_temp[chIndex, i, 0];
								}
							}
						}
						if (smin == 0.0 && smax == 0.0) {//温度が0度対応
							break;
						}

						//MIN/MAXを切りの良い値に再設定する
						buf = Math.Floor(smin);
						if (buf == smin) {
							TCR_Chart_Temperature.ChartAreas[0].AxisY2.Minimum = buf - 1;
						} else {
							TCR_Chart_Temperature.ChartAreas[0].AxisY2.Minimum = buf;
						}
						buf = Math.Ceiling(smax);
						if (buf == smax) {
							TCR_Chart_Temperature.ChartAreas[0].AxisY2.Maximum = buf + 1;
						} else {
							TCR_Chart_Temperature.ChartAreas[0].AxisY2.Maximum = buf;
						}
					}
					break;
				case MEAS_MODE_ATC:
					chIndex = ATC_Selected_CH - 1;

					// ATC charts take temperature from atcResult, with temperature_measure for the
					// welded chart and temperature_temp for the other. Neither choice depends on
					// flg_atc.
					if (welded) {
						//温度の最小最大値を探す
						for (int i = 0; i < MEAS_NUM_ATC; i++) {
							if (IsNormalValue(atcResult.temperature_measure[chIndex, i])) {
								smin = atcResult.temperature_measure[chIndex, i];
								smax = atcResult.temperature_measure[chIndex, i];
								break;
							}
						}
						for (int i = 1; i < MEAS_NUM_ATC; i++) {
							if (IsNormalValue(atcResult.temperature_measure[chIndex, i])) {
								if (smin > atcResult.temperature_measure[chIndex, i])
									smin = atcResult.temperature_measure[chIndex, i];
								if (smax < atcResult.temperature_measure[chIndex, i])
									smax = atcResult.temperature_measure[chIndex, i];
							}
						}
						if (smin == 0.0 && smax == 0.0) {//温度が0度対応
							break;
						}

						//MIN/MAXを切りの良い値に再設定する
						buf = Math.Floor(smin);
						if (buf == smin) {
							ATC_Chart_Measure.ChartAreas[0].AxisY2.Minimum = buf - 1;
						} else {
							ATC_Chart_Measure.ChartAreas[0].AxisY2.Minimum = buf;
						}
						buf = Math.Ceiling(smax);
						if (buf == smax) {
							ATC_Chart_Measure.ChartAreas[0].AxisY2.Maximum = buf + 1;
						} else {
							ATC_Chart_Measure.ChartAreas[0].AxisY2.Maximum = buf;
						}
					} else {
						//温度の最小最大値を探す
						for (int i = 0; i < MEAS_NUM_ATC; i++) {
							if (IsNormalValue(atcResult.temperature_temp[chIndex, i])) {
								smin = atcResult.temperature_temp[chIndex, i];
								smax = atcResult.temperature_temp[chIndex, i];
								break;
							}
						}
						for (int i = 1; i < MEAS_NUM_ATC; i++) {
							if (IsNormalValue(atcResult.temperature_temp[chIndex, i])) {
								if (smin > atcResult.temperature_temp[chIndex, i])
									smin = atcResult.temperature_temp[chIndex, i];
								if (smax < atcResult.temperature_temp[chIndex, i])
									smax = atcResult.temperature_temp[chIndex, i];
							}
						}
						if (smin == 0.0 && smax == 0.0) {//温度が0度対応
							break;
						}

						//MIN/MAXを切りの良い値に再設定する
						buf = Math.Floor(smin);
						if (buf == smin) {
							ATC_Chart_Temperature.ChartAreas[0].AxisY2.Minimum = buf - 1;
						} else {
							ATC_Chart_Temperature.ChartAreas[0].AxisY2.Minimum = buf;
						}
						buf = Math.Ceiling(smax);
						if (buf == smax) {
							ATC_Chart_Temperature.ChartAreas[0].AxisY2.Maximum = buf + 1;
						} else {
							ATC_Chart_Temperature.ChartAreas[0].AxisY2.Maximum = buf;
						}
					}
					break;
			}
		}
		//Y2軸のMIN/MAX再設定（全グラフ値が異常値のとき）
		private void Chart_Set_Y2_MinMax_Abnormal(int mode, bool welded)
		{
			// Secondary-axis counterpart of Chart_Set_Y_MinMax_Abnormal, using the same two
			// sentinel codes as limits.
			switch (mode) {
				case MEAS_MODE_TCR:
					if (welded) {
						TCR_Chart_Welded.ChartAreas[0].AxisY2.Minimum = VALUE_OVERRANGE;
						TCR_Chart_Welded.ChartAreas[0].AxisY2.Maximum = VALUE_ABNORMAL;
					} else {
						TCR_Chart_Temperature.ChartAreas[0].AxisY2.Minimum = VALUE_OVERRANGE;
						TCR_Chart_Temperature.ChartAreas[0].AxisY2.Maximum = VALUE_ABNORMAL;
					}
					break;
				case MEAS_MODE_ATC:
					if (welded) {
						ATC_Chart_Measure.ChartAreas[0].AxisY2.Minimum = VALUE_OVERRANGE;
						ATC_Chart_Measure.ChartAreas[0].AxisY2.Maximum = VALUE_ABNORMAL;
					} else {
						ATC_Chart_Temperature.ChartAreas[0].AxisY2.Minimum = VALUE_OVERRANGE;
						ATC_Chart_Temperature.ChartAreas[0].AxisY2.Maximum = VALUE_ABNORMAL;
					}
					break;
			}
		}
		/// <summary>
		/// Returns false for either sentinel code in either sign, and true for any other value. The
		/// comparison is exact, so only values equal to a code are rejected.
		/// </summary>
		private bool IsNormalValue(double val)
		{			
			if (val == VALUE_ABNORMAL || val == VALUE_OVERRANGE || val == -1.0 * VALUE_ABNORMAL || val == -1.0 * VALUE_OVERRANGE) {
				return false; //異常値
			} else {
				return true; //正常値
			}
		}
	}
}
