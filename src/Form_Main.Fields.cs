using System.Diagnostics;

namespace RM3546Application
{
    public partial class Form_Main
    {
        // Communication with the instrument; null after Skip.
        private Communication comm;

        private Form_Interface form_interface;

        // Changed only by an IDN reply naming the other model.
        private MODEL EQUIPMENT_MODEL = MODEL.RM3546;

        private const int CHANNEL_MAX = 20;

        // Largest measurement count.
        private const int MAX_MEAS_NUM = 1000;

        // Tab and grid index used by the mode-switched methods.
        private enum MODE
        {
            SETTING,
            TCR,
            ATC
        }

        // Trigger codes, as stored in the TCR_Trigger and ATC_Trigger settings.
        private enum TRIG
        {
            TIME,
            ENTER,
            EXT
        }

        // Slots per measurement: the temporary part is read twice (ME), the welded part once.
        private enum STABLE
        {
            WELDING = 1,
            ME = 2
        }

        // Four thermistor readings bracket the two parts of one measurement.
        private enum THERMISTOR
        {
            ME = 4
        }

        // [0] resistance based, [1] temperature based.
        private enum TEMP_RES
        {
            MAX = 2
        }

        // The second temporary reading, the last one of a measurement without thermistor.
        private enum TCR_T
        {
            Before_heating = 1
        }

        private enum SETTING_ATC_COLUMN
        {
            ENABLE = 8,
            RANGE = 13,
            RATE = 14
        }

        private enum DGV_MEAS_HEADER
        {
            CH
        }

        private enum DGV_RESULT_HEADER
        {
            CH,
            SELECT,
            TEMPCOEF
        }

        private const int COLUMN_SETTING_ATC_AVERAGE = 15;
        private const int MIN_SETTING_GBX_DETAIL_SIZE_Y = 30;

        private const int MEAS_MODE_TCR = (int)MODE.TCR;
        private const int MEAS_MODE_ATC = (int)MODE.ATC;
        // Follows GlobalData.MeasurePart.TEMPORARY and WELDING.
        private const int MEAS_PART_THERMISTOR = 2;

        private const string STR_ON = "ON";
        private const string STR_OFF = "OFF";
        private const string STR_PASS = "PASS";
        private const string STR_FAIL = "FAIL";
        // Replies the communication classes put in RcvMsg.
        private const string STR_MSG_ABORT = "ABORT";
        private const string STR_MSG_TIMEOUT = "TIMEOUT";

        // Readings the instrument returns for an over-range or an abnormal measurement.
        private const double VALUE_OVERRANGE = 9.9999E+20;
        private const double VALUE_ABNORMAL = 1E+21;

        private bool Loading_flg;
        private bool Start_flg;
        private bool Measuring_flg;
        private bool Abort_flg;
        private bool Chart_Refreshing_flg;
        private bool Setting_toolTip_show_flg;
        private bool Process_toolTip_flg;
        private bool TCR_toolTip_show_flg;
        private bool ATC_toolTip_show_flg;

        private int Setting_Selected_CH;
        private int TCR_Selected_CH;
        private int ATC_Selected_CH;
        private int MEAS_NUM_TCR;
        private int MEAS_NUM_ATC;

        private bool[] CH_TCR_Meas;
        private bool[] CH_ATC_Meas;
        private bool[] Pure_Resistance_State_Backup;
        private bool[] ATC_Pure_Resistance_State_Backup;
        private bool[] Delta_T_State_Backup;

        private Stopwatch sw;

        private ChannelParameter channelParameter;
        private PreParameter preParameter;
        private ThermistorParameter thermistorParameter;
        private MeasResult tempMeas;
        private MeasResult weldingMeas;
        private MeasResult thermistorMeas;
        private ATCResult atcResult;
        private CalcResult calcResult;
        private CalcThermistorResult calcThermistorResult;
    }
}
