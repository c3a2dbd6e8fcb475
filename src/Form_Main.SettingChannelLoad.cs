/*
 * Reads one channel's measurement settings from the instrument through comm and copies them into
 * the settings form. Load_Channel_Setting selects the channel with :CH, then sends one query after
 * another, taking each reply from comm.RcvMsg and writing it into a normal control and its MUX2
 * twin. It also enables or disables parameter boxes by the returned ON/OFF state, and fills the
 * ATC controls when EQUIPMENT_MODEL is MODEL.RM3546. It calls Setting_Dgv_DrawInfo_ATC for the
 * grid's ATC columns and finally refreshes the row. Loading_flg is raised for the whole load and
 * restored in finally, so handlers that test it, such as the ATC-set handler, do not send values
 * back while controls are filled from code.
 */
using System;
using System.Windows.Forms;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {
        #region "RM3546セッティング　メソッド"
        /// <summary>
        /// Fills the ATC columns of the grid row for channel. It queries the ATC state only when
        /// the caller passes none; Load_Channel_Setting passes the text it has already read. A
        /// model other than MODEL.RM3546 always ends up in the "-" branch, because atc_state is
        /// replaced by "-", which never equals STR_ON. When the state is on, each column's value
        /// comes from its own query, and every reply is taken from comm.RcvMsg before the next
        /// query overwrites it. other_refresh is passed unchanged to every Setting_Dgv_Set_Value
        /// call.
        /// </summary>
        private void Setting_Dgv_DrawInfo_ATC(int channel, string atc_state = "", bool other_refresh = false)
        // ATC設定内容を表示
        {
            // ATC設定状態をチェック
            if (atc_state == "")
            {
                // SendQueryMsg is followed by a read of comm.RcvMsg, so the reply of this query
                // becomes the state used below; an empty reply stays empty and therefore is
                // treated as not on.
                comm.SendQueryMsg(":ATC:TCOR:STAT?");
                atc_state = comm.RcvMsg;
            }

            // モデルを確認
            if (EQUIPMENT_MODEL != MODEL.RM3546)
            {
                // Replacing the state here also makes the ENABLE column show "-", not just the
                // detail columns, because the value is displayed before the ON test.
                atc_state = "-";
            }

            // 表示
            Setting_Dgv_Set_Value(channel, (int)SETTING_ATC_COLUMN.ENABLE, atc_state, other_refresh);

            // ATC設定が有効であれば、ATCセット内容を表示、無効であれば"-"を表示する。
            if (atc_state == STR_ON)
            {
                // 要求 ATC設定辞書：参照端子番号
                comm.SendQueryMsg(":ATC:TERM?");
                // The terminal reply is stored whole in column 9, commas included; it is not split
                // here as it is in Load_Channel_Setting.
                Setting_Dgv_Set_Value(channel, 9, comm.RcvMsg, other_refresh);

                // 要求 ATC設定辞書：補正量計算用定数
                comm.SendQueryMsg(":ATC:TCON:DELT:PAR?");
                // The reply has three comma-separated fields; with fewer than three, indexing
                // below throws IndexOutOfRangeException, which leaves this method before the
                // remaining columns are set.
                string[] delta_temperature_list = comm.RcvMsg.Split(',');
                // The fields are not stored in reply order: for a reply "a,b,c", column 11 gets a,
                // column 10 gets b and column 12 gets c.
                Setting_Dgv_Set_Value(channel, 11, delta_temperature_list[0], other_refresh);
                Setting_Dgv_Set_Value(channel, 10, delta_temperature_list[1], other_refresh);
                Setting_Dgv_Set_Value(channel, 12, delta_temperature_list[2], other_refresh);

                // 要求 ATC設定辞書：レンジ
                comm.SendQueryMsg(":ATC:RANG:AUTO?");
                // When automatic range is on, the text "AUTO" is shown and no range value is
                // queried; otherwise the fixed range is asked for separately.
                if (comm.RcvMsg == STR_ON)
                {
                    Setting_Dgv_Set_Value(channel, (int)SETTING_ATC_COLUMN.RANGE, "AUTO", other_refresh);
                }
                else
                {
                    comm.SendQueryMsg(":ATC:RANG?");
                    // The range reply is parsed as a double and turned into display text by
                    // Convert_Range_Exp_to_String; a reply that is not a number throws
                    // FormatException from Double.Parse.
                    Setting_Dgv_Set_Value(channel, (int)SETTING_ATC_COLUMN.RANGE, Convert_Range_Exp_to_String(Double.Parse(comm.RcvMsg)), other_refresh);
                }

                // 要求 ATC設定辞書：サンプリングレート
                comm.SendQueryMsg(":ATC:RATE?");
                Setting_Dgv_Set_Value(channel, (int)SETTING_ATC_COLUMN.RATE, comm.RcvMsg, other_refresh);

                // 要求 ATC設定辞書：平均化機能
                comm.SendQueryMsg(":ATC:AVER:STAT?");
                // The count is queried only when averaging is on; when off, the column shows
                // STR_OFF rather than the stored count.
                if (comm.RcvMsg == STR_ON) // ありの場合
                {
                    // 要求 ATC設定辞書：平均化機能回数
                    comm.SendQueryMsg(":ATC:AVER:COUN?");
                    Setting_Dgv_Set_Value(channel, COLUMN_SETTING_ATC_AVERAGE, comm.RcvMsg, other_refresh);
                }
                else　// なしの場合
                {
                    Setting_Dgv_Set_Value(channel, COLUMN_SETTING_ATC_AVERAGE, STR_OFF, other_refresh);
                }
            }
            else
            {
                // When ATC is off, or the model forced "-", all seven detail columns get "-" so no
                // value left from an earlier channel stays visible.
                Setting_Dgv_Set_Value(channel, 9, "-", other_refresh);
                Setting_Dgv_Set_Value(channel, 11, "-", other_refresh);
                Setting_Dgv_Set_Value(channel, 10, "-", other_refresh);
                Setting_Dgv_Set_Value(channel, 12, "-", other_refresh);
                Setting_Dgv_Set_Value(channel, (int)SETTING_ATC_COLUMN.RATE, "-", other_refresh);
                Setting_Dgv_Set_Value(channel, (int)SETTING_ATC_COLUMN.RANGE, "-", other_refresh);
                Setting_Dgv_Set_Value(channel, COLUMN_SETTING_ATC_AVERAGE, "-", other_refresh);
            }
        }

        /// <summary>
        /// Loads every setting of one channel from the instrument into the settings controls, both
        /// the normal set and the MUX2 set, plus the ATC set for MODEL.RM3546. It does nothing when
        /// comm is null, or when channel is already Setting_Selected_CH and force is false; the
        /// ATC-set handler passes force so the same channel is read again. A malformed reply throws
        /// out of the method at that step, leaving later controls unchanged, but the finally block
        /// still restores Loading_flg.
        /// </summary>
        private void Load_Channel_Setting(int channel, bool force = false)
        // RM3546設定値のロード
        {
            // COMが正常に通信できない場合は終了
            if (comm == null)
            {
                // Without a connection no query can be answered, so the controls keep their
                // current contents.
                return;
            }

            // すでに確定しているチャンネルの場合は終了(forceがTrueの場合は強制実行)
            if (channel == Setting_Selected_CH && !force)
            {
                // This guard keeps a reselect of the current channel from repeating all queries;
                // any caller that has changed the instrument's settings must pass force to see
                // them.
                return;
            }

            // すでにロード中の場合と区別するため
            bool original_Loading_flg = Loading_flg;
            // The previous value is kept rather than assumed false, so a call made while another
            // load already holds the flag leaves it raised when this call ends.
            Loading_flg = true;
            try
            {
                // 要求 チャンネル
                Setting_Selected_CH = channel;

                // 要求 チャンネル
                comm.SendMsg(":CH " + Setting_Selected_CH.ToString());

                // ラベルを更新
                Setting_Lab_CH.Text = Properties.Resources.Text_Label_Setting + " : CH" + channel.ToString("D2");
                // Refresh repaints the label at once; the rest of this method runs query after
                // query without returning to the message loop, so the new channel number would
                // otherwise appear only at the end.
                Setting_Lab_CH.Refresh();

                // 要求 ATC設定辞書：ATCセット
                if (EQUIPMENT_MODEL == MODEL.RM3546) // RM3546の場合
                {
                    comm.SendQueryMsg(":ATC:TCOR:STAT?");
                    // The reply text becomes the combo box text; this assignment can raise
                    // Setting_Cbx_ATC_ATCSET_STATE_SelectedIndexChanged, which returns at once
                    // because Loading_flg is true, so the state is not sent back.
                    Setting_Cbx_ATC_ATCSET_STATE.Text = comm.RcvMsg;
                }
                else // それ以外の場合
                {
                    // Other models have no ATC state to query, so STR_OFF is shown, and the ATC
                    // draw and group-box visibility below both see the off state.
                    Setting_Cbx_ATC_ATCSET_STATE.Text = STR_OFF;
                }

                // ATC設定表示を更新
                Setting_Dgv_DrawInfo_ATC(Setting_Selected_CH, Setting_Cbx_ATC_ATCSET_STATE.Text, other_refresh: true);

                // 要求 ATC設定辞書：ATCセット：Swith
                Setting_Switch_Gbx_Visible(Setting_Cbx_ATC_ATCSET_STATE.Text);

                // 要求 通常時設定辞書：参照端子番号、ターミナル番号A、ターミナル番号B
                comm.SendQueryMsg(":TERM?");
                // The reply has the form "unit,a,b"; for a reply "2,3,4" the unit boxes show
                // UNIT2, and A is 3 and B is 4 in both the normal and MUX2 controls.
                string[] terminal_list = comm.RcvMsg.Split(',');
                if (terminal_list[0] == "1")
                {
                    // Only a first field of exactly "1" selects UNIT1; any other text, including
                    // an empty one, selects UNIT2.
                    Setting_Cbx_TERM_UNIT.Text = "UNIT1";
                    Setting_Cbx_MUX2_TERM_UNIT.Text = "UNIT1";
                }
                else
                {
                    Setting_Cbx_TERM_UNIT.Text = "UNIT2";
                    Setting_Cbx_MUX2_TERM_UNIT.Text = "UNIT2";
                }
                // Setting a NumericUpDown Value outside its Minimum and Maximum throws
                // ArgumentOutOfRangeException, and a non-integer field throws FormatException from
                // Int32.Parse; either ends the load here.
                Setting_Num_TERM_A.Value = Int32.Parse(terminal_list[1]);
                Setting_Num_TERM_B.Value = Int32.Parse(terminal_list[2]);
                Setting_Num_MUX2_TERM_A.Value = Int32.Parse(terminal_list[1]);
                Setting_Num_MUX2_TERM_B.Value = Int32.Parse(terminal_list[2]);

                // 要求 通常時設定辞書：サンプリングレート
                comm.SendQueryMsg(":SAMP:RATE?");
                // Every normal setting is copied to its MUX2 twin from the same reply, so the two
                // tabs always show the same instrument values after a load.
                Setting_Cbx_SPEED.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_SPEED.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：レンジ
                comm.SendQueryMsg(":RES:RANG:AUTO?");
                if (comm.RcvMsg == STR_ON)
                {
                    // Index 0 stands for automatic range in both range boxes; a fixed range is
                    // queried only when auto is off.
                    Setting_Cbx_RANGE.SelectedIndex = 0;
                    Setting_Cbx_MUX2_RANGE.SelectedIndex = 0;
                }
                else
                {
                    comm.SendQueryMsg(":RES:RANG?");
                    double res_range = Double.Parse(comm.RcvMsg);
                    // Each decade maps to an index by 10 minus its exponent: 1e3 gives 10 - 3 = 7,
                    // 1e-3 gives 10 + 3 = 13 and 1e9 gives 1. The match is exact double equality,
                    // which works for replies such as "1.000E+03", because they parse to the same
                    // double as the literal. A value not listed matches no case and leaves both
                    // boxes at their previous index.
                    switch (res_range)
                    {
                        case 1e-3: // 0.001
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 13;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 13;
                                break;
                            }
                        case 1e-2: // 0.01
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 12;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 12;
                                break;
                            }
                        case 0.1:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 11;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 11;
                                break;
                            }
                        case 1:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 10;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 10;
                                break;
                            }
                        case 10:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 9;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 9;
                                break;
                            }
                        case 100: // 1e2
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 8;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 8;
                                break;
                            }
                        case 1e3:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 7;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 7;
                                break;
                            }
                        case 1e4:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 6;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 6;
                                break;
                            }
                        case 1e5:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 5;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 5;
                                break;
                            }
                        case 1e6:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 4;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 4;
                                break;
                            }
                        case 1e7:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 3;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 3;
                                break;
                            }
                        case 1e8:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 2;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 2;
                                break;
                            }
                        case 1e9:
                            {
                                Setting_Cbx_RANGE.SelectedIndex = 1;
                                Setting_Cbx_MUX2_RANGE.SelectedIndex = 1;
                                break;
                            }
                    }
                }

                // 要求 通常時設定辞書：温度補正
                comm.SendQueryMsg(":CALC:TCOR:STAT?");
                // The enable test below reads comm.RcvMsg again; that still holds this state reply
                // only because no other query is sent between here and there.
                Setting_Cbx_TCSET_STATE.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_TCSET_STATE.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：温度補正パラメータ
                if (comm.RcvMsg == STR_ON)
                {
                    // The reference temperature and coefficient boxes, with their unit labels, are
                    // usable only while temperature correction is on; the values are still loaded
                    // below in both cases.
                    Setting_Num_TCSET_REFTEMP.Enabled = true;
                    Setting_Lab_TCSET_REFTEMP_C.Enabled = true;
                    Setting_Num_TCSET_TEMPCOR.Enabled = true;
                    Setting_Lab_TCSET_TEMPCOR_PPM.Enabled = true;
                    Setting_Num_MUX2_TCSET_REFTEMP.Enabled = true;
                    Setting_Lab_MUX2_TCSET_REFTEMP_C.Enabled = true;
                    Setting_Num_MUX2_TCSET_TEMPCOR.Enabled = true;
                    Setting_Lab_MUX2_TCSET_TEMPCOR_PPM.Enabled = true;
                }
                else
                {
                    Setting_Num_TCSET_REFTEMP.Enabled = false;
                    Setting_Lab_TCSET_REFTEMP_C.Enabled = false;
                    Setting_Num_TCSET_TEMPCOR.Enabled = false;
                    Setting_Lab_TCSET_TEMPCOR_PPM.Enabled = false;
                    Setting_Num_MUX2_TCSET_REFTEMP.Enabled = false;
                    Setting_Lab_MUX2_TCSET_REFTEMP_C.Enabled = false;
                    Setting_Num_MUX2_TCSET_TEMPCOR.Enabled = false;
                    Setting_Lab_MUX2_TCSET_TEMPCOR_PPM.Enabled = false;
                }
                // The reply is "ref,coef"; field 0 goes to the reference temperature boxes and
                // field 1 to the coefficient boxes, each parsed as decimal. A missing field throws
                // IndexOutOfRangeException.
                comm.SendQueryMsg(":CALC:TCOR:PAR?");
                string[] temperature_list = comm.RcvMsg.Split(',');
                Setting_Num_TCSET_REFTEMP.Value = Decimal.Parse(temperature_list[0]);
                Setting_Num_TCSET_TEMPCOR.Value = Decimal.Parse(temperature_list[1]);
                Setting_Num_MUX2_TCSET_REFTEMP.Value = Decimal.Parse(temperature_list[0]);
                Setting_Num_MUX2_TCSET_TEMPCOR.Value = Decimal.Parse(temperature_list[1]);

                // 要求 通常時設定辞書：Δ温度補正
                comm.SendQueryMsg(":CALC:TCON:DELT:STAT?");
                // As with temperature correction, the following enable test depends on comm.RcvMsg
                // still holding this state reply.
                Setting_Cbx_DT_STATE.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_DT_STATE.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：Δ温度補正パラメータ
                if (comm.RcvMsg == STR_ON)
                {
                    Setting_Num_DT_R1.Enabled = true;
                    Setting_Cbx_DT_R1.Enabled = true;
                    Setting_Num_DT_T1.Enabled = true;
                    Setting_Lab_DT_T1_C.Enabled = true;
                    Setting_Num_DT_k.Enabled = true;
                    Setting_Num_MUX2_DT_R1.Enabled = true;
                    Setting_Cbx_MUX2_DT_R1.Enabled = true;
                    Setting_Num_MUX2_DT_T1.Enabled = true;
                    Setting_Lab_MUX2_DT_T1_C.Enabled = true;
                    Setting_Num_MUX2_DT_k.Enabled = true;
                }
                else
                {
                    Setting_Num_DT_R1.Enabled = false;
                    Setting_Cbx_DT_R1.Enabled = false;
                    Setting_Num_DT_T1.Enabled = false;
                    Setting_Lab_DT_T1_C.Enabled = false;
                    Setting_Num_DT_k.Enabled = false;
                    Setting_Num_MUX2_DT_R1.Enabled = false;
                    Setting_Cbx_MUX2_DT_R1.Enabled = false;
                    Setting_Num_MUX2_DT_T1.Enabled = false;
                    Setting_Lab_MUX2_DT_T1_C.Enabled = false;
                    Setting_Num_MUX2_DT_k.Enabled = false;
                }
                comm.SendQueryMsg(":CALC:TCON:DELT:PAR?");
                // The reply has three fields; field 0 is a resistance that Convert_R1_to_String
                // splits into a unit text and a scaled value, called once for each. Fields 1 and 2
                // go to the T1 and k boxes unchanged.
                string[] delta_temperature_list = comm.RcvMsg.Split(',');
                double r1 = Double.Parse(delta_temperature_list[0]);
                string r1_unit = Convert_R1_to_String(r1, outputUnit: true);
                // The value string is parsed to double here and converted to decimal further down,
                // so both the normal and MUX2 boxes receive the same number.
                double r1_value = Double.Parse(Convert_R1_to_String(r1, outputUnit: false));
                Setting_Cbx_DT_R1.Text = r1_unit; // 単位をセット 
                // The Maximum depends on the unit. It is set before Value, so a value above the limit
                // of the previous unit is not rejected by the old limit.
                if (r1_unit == "M ohm")
                {
                    Setting_Num_DT_R1.Maximum = 9000;
                }
                else
                {
                    Setting_Num_DT_R1.Maximum = 9999.999m;
                }
                Setting_Num_DT_R1.Value = Convert.ToDecimal(r1_value); // 値をセット。値の変更時に単位もチェックされる。
                Setting_Num_DT_T1.Value = Decimal.Parse(delta_temperature_list[1]);
                Setting_Num_DT_k.Value = Decimal.Parse(delta_temperature_list[2]);
                // The MUX2 box repeats the normal order: unit first, then the Maximum for that
                // unit, then the value, for the same reason given above.
                Setting_Cbx_MUX2_DT_R1.Text = r1_unit; // 単位をセット
                if (r1_unit == "M ohm")
                {
                    Setting_Num_MUX2_DT_R1.Maximum = 9000;
                }
                else
                {
                    Setting_Num_MUX2_DT_R1.Maximum = 9999.999m;
                }
                Setting_Num_MUX2_DT_R1.Value = Convert.ToDecimal(r1_value); // 値をセット。値の変更時に単位もチェックされる。
                Setting_Num_MUX2_DT_T1.Value = Decimal.Parse(delta_temperature_list[1]);
                Setting_Num_MUX2_DT_k.Value = Decimal.Parse(delta_temperature_list[2]);

                // 要求 通常時設定辞書：測定トリガ
                comm.SendQueryMsg(":TRIG:DEL:AUTO?");
                // Automatic delay is shown as PRESET and locks the millisecond box; manual delay
                // unlocks it. The stored delay is loaded after this in either case.
                if (comm.RcvMsg == STR_ON)
                {
                    Setting_Cbx_DELAY_STATE.Text = "PRESET";
                    Setting_Cbx_MUX2_DELAY_STATE.Text = "PRESET";
                    Setting_Num_DELAY_VALUE.Enabled = false;
                    Setting_Lab_DELAY_VALUE_ms.Enabled = false;
                    Setting_Num_MUX2_DELAY_VALUE.Enabled = false;
                    Setting_Lab_MUX2_DELAY_VALUE_ms.Enabled = false;
                }
                else
                {
                    Setting_Cbx_DELAY_STATE.Text = "MANUAL";
                    Setting_Cbx_MUX2_DELAY_STATE.Text = "MANUAL";
                    Setting_Num_DELAY_VALUE.Enabled = true;
                    Setting_Lab_DELAY_VALUE_ms.Enabled = true;
                    Setting_Num_MUX2_DELAY_VALUE.Enabled = true;
                    Setting_Lab_MUX2_DELAY_VALUE_ms.Enabled = true;
                }
                // The delay is read even when PRESET is on, so the disabled box still shows the
                // instrument's current value.
                comm.SendQueryMsg(":TRIG:DEL?");
                // The instrument delay is in seconds and the boxes show ms. A change that writes
                // the value back divides by 1000.
                Setting_Num_DELAY_VALUE.Value = Decimal.Parse(comm.RcvMsg) * 1000;
                // The reply is parsed again rather than reused, but gives the same decimal; a
                // reply of 0.005 s becomes 5 in both boxes.
                Setting_Num_MUX2_DELAY_VALUE.Value = Decimal.Parse(comm.RcvMsg) * 1000;

                // 要求 通常時設定辞書：平均化機能
                comm.SendQueryMsg(":CALC:AVER:STAT?");
                // The averaging state text and the enable state of the count boxes come from the
                // same reply; the count is loaded below whether or not averaging is on.
                Setting_Cbx_AVERAGE_STATE.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_AVERAGE_STATE.Text = comm.RcvMsg;
                if (comm.RcvMsg == STR_ON)
                {
                    Setting_Num_AVERAGE_VALUE.Enabled = true;
                    Setting_Num_MUX2_AVERAGE_VALUE.Enabled = true;
                }
                else
                {
                    Setting_Num_AVERAGE_VALUE.Enabled = false;
                    Setting_Num_MUX2_AVERAGE_VALUE.Enabled = false;
                }
                comm.SendQueryMsg(":CALC:AVER:COUN?");
                // The count must be an integer within the box range; a reply such as "10" sets 10,
                // while a fractional reply throws FormatException.
                Setting_Num_AVERAGE_VALUE.Value = Int32.Parse(comm.RcvMsg);
                Setting_Num_MUX2_AVERAGE_VALUE.Value = Int32.Parse(comm.RcvMsg);

                // 要求 通常時設定辞書：ホールド機能
                comm.SendQueryMsg(":HOLD:AUTO?");
                // The replies from here through the contact and precision queries are copied
                // verbatim into both the normal and MUX2 combo boxes without any translation.
                Setting_Cbx_AUTOHOLD.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_AUTOHOLD.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：スケーリング機能
                comm.SendQueryMsg(":CALC:SCAL:STAT?");
                Setting_Cbx_SCALING_STATE.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_SCALING_STATE.Text = comm.RcvMsg;
                // Scaling on unlocks the A and B values, their exponent boxes and both unit
                // controls; the values themselves are loaded below in either case.
                if (comm.RcvMsg == STR_ON)
                {
                    Setting_Num_SCALING_A.Enabled = true;
                    Setting_Cbx_SCALING_A.Enabled = true;
                    Setting_Num_SCALING_B.Enabled = true;
                    Setting_Cbx_SCALING_B.Enabled = true;
                    Setting_Cbx_SCALING_UNIT.Enabled = true;
                    Setting_Tbx_SCALING_UNIT.Enabled = true;
                    Setting_Num_MUX2_SCALING_A.Enabled = true;
                    Setting_Cbx_MUX2_SCALING_A.Enabled = true;
                    Setting_Num_MUX2_SCALING_B.Enabled = true;
                    Setting_Cbx_MUX2_SCALING_B.Enabled = true;
                    Setting_Cbx_MUX2_SCALING_UNIT.Enabled = true;
                    Setting_Tbx_MUX2_SCALING_UNIT.Enabled = true;
                }
                else
                {
                    Setting_Num_SCALING_A.Enabled = false;
                    Setting_Cbx_SCALING_A.Enabled = false;
                    Setting_Num_SCALING_B.Enabled = false;
                    Setting_Cbx_SCALING_B.Enabled = false;
                    Setting_Tbx_SCALING_UNIT.Enabled = false;
                    Setting_Cbx_SCALING_UNIT.Enabled = false;
                    Setting_Num_MUX2_SCALING_A.Enabled = false;
                    Setting_Cbx_MUX2_SCALING_A.Enabled = false;
                    Setting_Num_MUX2_SCALING_B.Enabled = false;
                    Setting_Cbx_MUX2_SCALING_B.Enabled = false;
                    Setting_Tbx_MUX2_SCALING_UNIT.Enabled = false;
                    Setting_Cbx_MUX2_SCALING_UNIT.Enabled = false;
                }

                comm.SendQueryMsg(":CALC:SCAL:PARA?");
                // The reply is split at the first 'E': for "1.2345E+00" the number box gets 1.2345
                // and the exponent box gets "E+00". A reply without 'E' makes IndexOf return -1,
                // and Substring then throws ArgumentOutOfRangeException.
                Setting_Num_SCALING_A.Value = Decimal.Parse(comm.RcvMsg.Substring(0, comm.RcvMsg.IndexOf('E')));
                Setting_Cbx_SCALING_A.Text = comm.RcvMsg.Substring(comm.RcvMsg.IndexOf('E'));
                Setting_Num_MUX2_SCALING_A.Value = Decimal.Parse(comm.RcvMsg.Substring(0, comm.RcvMsg.IndexOf('E')));
                Setting_Cbx_MUX2_SCALING_A.Text = comm.RcvMsg.Substring(comm.RcvMsg.IndexOf('E'));

                comm.SendQueryMsg(":CALC:SCAL:PARB?");
                // Parameter B uses the same split at 'E' as parameter A, filling its own number
                // and exponent boxes.
                Setting_Num_SCALING_B.Value = Decimal.Parse(comm.RcvMsg.Substring(0, comm.RcvMsg.IndexOf('E')));
                Setting_Cbx_SCALING_B.Text = comm.RcvMsg.Substring(comm.RcvMsg.IndexOf('E'));
                Setting_Num_MUX2_SCALING_B.Value = Decimal.Parse(comm.RcvMsg.Substring(0, comm.RcvMsg.IndexOf('E')));
                Setting_Cbx_MUX2_SCALING_B.Text = comm.RcvMsg.Substring(comm.RcvMsg.IndexOf('E'));

                comm.SendQueryMsg(":CALC:SCAL:UNIT?");
                // A reply wrapped in double quotes is a user-defined unit: the combo shows USER
                // and the text box gets the reply with all quote marks removed, so "\"abc\""
                // becomes abc.
                if (comm.RcvMsg.StartsWith("\"") && comm.RcvMsg.EndsWith("\"")) // USERの場合
                {
                    Setting_Cbx_SCALING_UNIT.Text = "USER";
                    Setting_Tbx_SCALING_UNIT.Text = comm.RcvMsg.Replace("\"", "");
                    Setting_Cbx_MUX2_SCALING_UNIT.Text = "USER";
                    Setting_Tbx_MUX2_SCALING_UNIT.Text = comm.RcvMsg.Replace("\"", "");
                }
                else // それ以外の場合
                {
                    // STR_OFF means no unit and is shown as NONE; any other unquoted reply is used
                    // directly as the unit name, and the user text box is cleared.
                    if (comm.RcvMsg == STR_OFF)
                    {
                        Setting_Cbx_SCALING_UNIT.Text = "NONE";
                        Setting_Cbx_MUX2_SCALING_UNIT.Text = "NONE";
                    }
                    else
                    {
                        Setting_Cbx_SCALING_UNIT.Text = comm.RcvMsg;
                        Setting_Cbx_MUX2_SCALING_UNIT.Text = comm.RcvMsg;
                    }
                    Setting_Tbx_SCALING_UNIT.Text = "";
                    Setting_Tbx_MUX2_SCALING_UNIT.Text = "";

                    // 無効の時は表示を初期化
                    if (Setting_Cbx_SCALING_STATE.Text == STR_ON)
                    {
                        // The scaling-on branch above enabled the user text box; here, where the
                        // unit is not a quoted user unit, it is disabled again, while the unit
                        // combo stays enabled.
                        Setting_Tbx_SCALING_UNIT.Enabled = false;
                        Setting_Tbx_MUX2_SCALING_UNIT.Enabled = false;
                    }
                }

                // 要求 通常時設定辞書：AOVC
                comm.SendQueryMsg(":RES:AOVC?");
                // AOVC reply copied as is to both tabs.
                Setting_Cbx_AOVC.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_AOVC.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：Pure resistance
                comm.SendQueryMsg(":RES:PR:STAT?");
                Setting_Cbx_PURERESISTANCE.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_PURERESISTANCE.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：測定電流
                comm.SendQueryMsg(":RES:CURR?");
                Setting_Cbx_MEASCURRENT.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_MEASCURRENT.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：OHMの表示桁数
                comm.SendQueryMsg(":RES:DIG?");
                Setting_Cbx_OHMDIGITS.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_OHMDIGITS.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：過電流エラーモード
                comm.SendQueryMsg(":RES:ERR:CURR?");
                Setting_Cbx_CURRERRORMODE.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_CURRERRORMODE.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：コンタクトチェック
                comm.SendQueryMsg(":RES:CONT?");
                Setting_Cbx_CONTACTCHECK.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_CONTACTCHECK.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：コンタクトチェック
                comm.SendQueryMsg(":RES:CIMP?");
                Setting_Cbx_CONTACTIMPRV.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_CONTACTIMPRV.Text = comm.RcvMsg;

                // 要求 通常時設定辞書：高精度
                comm.SendQueryMsg(":RES:PREC?");
                Setting_Cbx_100MOHMPRECISION.Text = comm.RcvMsg;
                Setting_Cbx_MUX2_100MOHMPRECISION.Text = comm.RcvMsg;

                #region "ATC観連"
                // The ATC block reuses the local lists and r1 variables declared above. For other
                // models the ATC controls are not touched and keep whatever they showed before.
                if (EQUIPMENT_MODEL == MODEL.RM3546)
                {
                    // 要求 ATC設定辞書：温度補正パラメータ
                    comm.SendQueryMsg(":ATC:TCOR:PAR?");
                    // Same "ref,coef" layout as the normal temperature correction, written only to
                    // the single set of ATC boxes.
                    temperature_list = comm.RcvMsg.Split(',');
                    Setting_Num_ATC_ATCSET_REFTEMP.Value = Decimal.Parse(temperature_list[0]);
                    Setting_Num_ATC_ATCSET_TEMPCOR.Value = Decimal.Parse(temperature_list[1]);

                    // 要求 ATC設定辞書：Δ温度補正パラメータ
                    comm.SendQueryMsg(":ATC:TCON:DELT:PAR?");
                    delta_temperature_list = comm.RcvMsg.Split(',');
                    r1 = Double.Parse(delta_temperature_list[0]);
                    r1_unit = Convert_R1_to_String(r1, outputUnit: true);
                    // The ATC R1 value goes from the string straight to decimal, without the
                    // double step used in the normal block, and reaches the box only after the
                    // unit and Maximum are set.
                    Setting_Cbx_ATC_R1.Text = r1_unit; // 単位をセット 
                    // As in the normal block, the unit is set first, then the Maximum that follows the
                    // unit, then the value.
                    if (r1_unit == "M ohm")
                    {
                        Setting_Num_ATC_R1.Maximum = 9000;
                    }
                    else
                    {
                        Setting_Num_ATC_R1.Maximum = 9999.999m;
                    }
                    Setting_Num_ATC_R1.Value = Convert.ToDecimal(Convert_R1_to_String(r1, outputUnit: false)); // 値をセット。値の変更時に単位もチェックされる。
                    Setting_Num_ATC_T1.Value = Decimal.Parse(delta_temperature_list[1]);
                    Setting_Num_ATC_TCR.Value = Decimal.Parse(delta_temperature_list[2]);

                    // 要求 ATC設定辞書：参照端子番号、ターミナル番号A、ターミナル番号B
                    comm.SendQueryMsg(":ATC:TERM?");
                    // Same "unit,a,b" rule as the normal terminals: only "1" gives UNIT1. The
                    // terminal controls here raise no shown handler.
                    terminal_list = comm.RcvMsg.Split(',');
                    if (terminal_list[0] == "1")
                    {
                        Setting_Cbx_ATC_TERM_UNIT.Text = "UNIT1";
                    }
                    else
                    {
                        Setting_Cbx_ATC_TERM_UNIT.Text = "UNIT2";
                    }
                    Setting_Num_ATC_TERM_A.Value = Int32.Parse(terminal_list[1]);
                    Setting_Num_ATC_TERM_B.Value = Int32.Parse(terminal_list[2]);

                    // 要求 ATC設定辞書：サンプリングレート
                    comm.SendQueryMsg(":ATC:RATE?");
                    // The ATC sampling rate reply is copied verbatim into the ATC speed combo box.
                    Setting_Cbx_ATC_SPEED.Text = comm.RcvMsg;

                    // 要求 ATC設定辞書：レンジ
                    comm.SendQueryMsg(":ATC:RANG:AUTO?");
                    // Auto range selects index 0; a fixed range uses the same 10-minus-exponent
                    // mapping as the normal range, and an unlisted value leaves the index
                    // unchanged.
                    if (comm.RcvMsg == STR_ON)
                    {
                        Setting_Cbx_ATC_RANGE.SelectedIndex = 0;
                    }
                    else
                    {
                        comm.SendQueryMsg(":ATC:RANG?");
                        double res_range = Double.Parse(comm.RcvMsg);
                        switch (res_range)
                        {
                            case 1e-3: // 0.001
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 13;
                                    break;
                                }
                            case 1e-2: // 0.01
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 12;
                                    break;
                                }
                            case 0.1:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 11;
                                    break;
                                }
                            case 1:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 10;
                                    break;
                                }
                            case 10:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 9;
                                    break;
                                }
                            case 100: // 1e2
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 8;
                                    break;
                                }
                            case 1e3:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 7;
                                    break;
                                }
                            case 1e4:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 6;
                                    break;
                                }
                            case 1e5:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 5;
                                    break;
                                }
                            case 1e6:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 4;
                                    break;
                                }
                            case 1e7:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 3;
                                    break;
                                }
                            case 1e8:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 2;
                                    break;
                                }
                            case 1e9:
                                {
                                    Setting_Cbx_ATC_RANGE.SelectedIndex = 1;
                                    break;
                                }
                        }
                    }

                    // 要求 ATC設定辞書：測定トリガ
                    comm.SendQueryMsg(":ATC:DEL:AUTO?");
                    // PRESET disables the ATC millisecond box and MANUAL enables it; the stored
                    // delay is read below in both cases.
                    if (comm.RcvMsg == STR_ON)
                    {
                        Setting_Cbx_ATC_DELAY_STATE.Text = "PRESET";
                        Setting_Num_ATC_DELAY_VALUE.Enabled = false;
                        Setting_Lab_ATC_DELAY_VALUE_ms.Enabled = false;
                    }
                    else
                    {
                        Setting_Cbx_ATC_DELAY_STATE.Text = "MANUAL";
                        Setting_Num_ATC_DELAY_VALUE.Enabled = true;
                        Setting_Lab_ATC_DELAY_VALUE_ms.Enabled = true;
                    }
                    comm.SendQueryMsg(":ATC:DEL?");
                    // The same seconds-to-ms factor as the normal delay applies here.
                    Setting_Num_ATC_DELAY_VALUE.Value = Decimal.Parse(comm.RcvMsg) * 1000;

                    // 要求 ATC設定辞書：平均化機能
                    comm.SendQueryMsg(":ATC:AVER:STAT?");
                    // The averaging state and the count box's enable state come from one reply;
                    // the count is read afterwards whichever way the state is.
                    Setting_Cbx_ATC_AVERAGE_STATE.Text = comm.RcvMsg;
                    if (comm.RcvMsg == STR_ON)
                    {
                        Setting_Num_ATC_AVERAGE_VALUE.Enabled = true;
                    }
                    else
                    {
                        Setting_Num_ATC_AVERAGE_VALUE.Enabled = false;
                    }
                    comm.SendQueryMsg(":ATC:AVER:COUN?");
                    Setting_Num_ATC_AVERAGE_VALUE.Value = Int32.Parse(comm.RcvMsg);

                    // 要求 AOVC
                    comm.SendQueryMsg(":ATC:AOVC?");
                    Setting_Cbx_ATC_AOVC.Text = comm.RcvMsg;

                    // 要求 Pure resistance
                    comm.SendQueryMsg(":ATC:PR:STAT?");
                    Setting_Cbx_ATC_PURERESISTANCE.Text = comm.RcvMsg;

                    // 要求 測定電流
                    comm.SendQueryMsg(":ATC:CURR?");
                    // The instrument reports current as "1A" or "0.1A" and the combo box shows
                    // HIGH or LOW; any other reply leaves the box text unchanged.
                    if (comm.RcvMsg == "1A")
                    {
                        Setting_Cbx_ATC_MEASCURRENT.Text = "HIGH";
                    }
                    else if (comm.RcvMsg == "0.1A")
                    {
                        Setting_Cbx_ATC_MEASCURRENT.Text = "LOW";
                    }

                    // 要求 コンタクトチェック
                    comm.SendQueryMsg(":ATC:CONT?");
                    // The contact check reply is copied as is to the ATC control.
                    Setting_Cbx_ATC_CONTACTCHECK.Text = comm.RcvMsg;

                    // 要求 コンタクトチェック
                    comm.SendQueryMsg(":ATC:CIMP?");
                    Setting_Cbx_ATC_CONTACTIMPRV.Text = comm.RcvMsg;
                }
                #endregion
            }
            finally
            {
                // 全て更新して、その後切り替え。
                // Also after an exception, so that the change handlers send again.
                Loading_flg = original_Loading_flg;
            }

            // ※画面表示更新
            Setting_Dgv_Set_Row_Value(channel, false, true);
        }
        #endregion

        #region "RM3546セッティング　コントロールチップ"
        // ATCセット
        private void Setting_Cbx_ATC_ATCSET_STATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ロード中は関数実行禁止。
            if (Loading_flg == true) { return; }
            // ※プログラムからの値変更に対して都度イベントが発生しているため、変更が終わるまでロックしておやる
            comm.SendMsg(":ATC:TCOR:STAT " + Setting_Cbx_ATC_ATCSET_STATE.Text);
            // The state was just sent for the current channel, so Setting_Selected_CH equals the
            // channel and only force makes the reload run. That reload sets this combo box again,
            // but this handler returns early then because Loading_flg is raised.
            Load_Channel_Setting(Setting_Selected_CH, true); // 項目表示を更新
        }

        // ATC_セッティングの項目表示用
        private void Setting_Cbx_TERM_UNIT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three terminal controls share one reaction through Setting_TERM_Changed. These
            // handlers do not test Loading_flg themselves, so they can also run when
            // Load_Channel_Setting assigns the unit and terminal values.
            Setting_TERM_Changed();
        }
        /// <summary>
        /// Same routing as the unit box, for terminal A.
        /// </summary>
        private void Setting_Num_TERM_A_ValueChanged(object sender, EventArgs e)
        {
            Setting_TERM_Changed();
        }
        /// <summary>
        /// Same routing as the unit box, for terminal B.
        /// </summary>
        private void Setting_Num_TERM_B_ValueChanged(object sender, EventArgs e)
        {
            Setting_TERM_Changed();
        }
        #endregion
    }
}
