using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;

namespace RM3546Application
{
    /// <summary>
    /// <para>EN : Main process</para>
    /// <para>JP : Main処理</para>
    /// </summary>
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Suspends layout and begins init; InitializeComponentPart2 to Part5 finish building the
        /// form afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.Main_Menu = new System.Windows.Forms.MenuStrip();
            this.Main_Menu_Btn_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Btn_File_Manual = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Btn_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Btn_Tool = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Btn_Tool_ImpactCalculation = new System.Windows.Forms.ToolStripMenuItem();
            this.TCR_Lab_JudgePara_Range_C = new System.Windows.Forms.Label();
            this.TCR_Num_JudgePara_Range = new System.Windows.Forms.NumericUpDown();
            this.TCR_Lab_JudgePara_Range = new System.Windows.Forms.Label();
            this.TCR_Num_JudgePara_Dispersion = new System.Windows.Forms.NumericUpDown();
            this.TCR_Lab_JudgePara_Dispersion = new System.Windows.Forms.Label();
            this.TCR_Btn_Start = new System.Windows.Forms.Button();
            this.TCR_Btn_Stop = new System.Windows.Forms.Button();
            this.TCR_Rbtn_Trigger_External = new System.Windows.Forms.RadioButton();
            this.TCR_Rbtn_Trigger_Enter = new System.Windows.Forms.RadioButton();
            this.TCR_Rbtn_Trigger_Timer = new System.Windows.Forms.RadioButton();
            this.TCR_Lab_Timer_range = new System.Windows.Forms.Label();
            this.TCR_Lab_Timer_s = new System.Windows.Forms.Label();
            this.TCR_Num_Timer = new System.Windows.Forms.NumericUpDown();
            this.TCR_Lab_MeasNum_range = new System.Windows.Forms.Label();
            this.TCR_Lab_MeasNum_times = new System.Windows.Forms.Label();
            this.TCR_Num_MeasNum = new System.Windows.Forms.NumericUpDown();
            this.TCR_Chart_Welded = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TCR_Chart_Temperature = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TCR_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_Tab = new System.Windows.Forms.TabControl();
            this.Main_Tab_SETTING = new System.Windows.Forms.TabPage();
            this.Setting_Gbx_Load = new System.Windows.Forms.GroupBox();
            this.Setting_Btn_Load = new System.Windows.Forms.Button();
            this.Setting_Rbtn_Load_all = new System.Windows.Forms.RadioButton();
            this.Setting_Rbtn_Load_current = new System.Windows.Forms.RadioButton();
            this.Setting_Gbx_Save = new System.Windows.Forms.GroupBox();
            this.Setting_Btn_Save = new System.Windows.Forms.Button();
            this.Setting_Rbtn_Save_all = new System.Windows.Forms.RadioButton();
            this.Setting_Rbtn_Save_current = new System.Windows.Forms.RadioButton();
            this.Setting_Gbx_MUX2 = new System.Windows.Forms.GroupBox();
            this.Setting_Gbx_MUX2_Detail = new System.Windows.Forms.GroupBox();
            this.Setting_Lab_MUX2_100MOHMPRECISION = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_CURRERRORMODE_ALLCH = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_100MOHMPRECISION = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_OHMDIGITS_ALLCH = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_CONTACTIMPRV = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_CURRERRORMODE = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_CONTACTIMPRV = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_MUX2_CURRERRORMODE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_CONTACTCHECK = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_CONTACTCHECK = new System.Windows.Forms.ComboBox();
            this.Setting_Tbx_MUX2_SCALING_UNIT = new System.Windows.Forms.TextBox();
            this.Setting_Lab_MUX2_OHMDIGITS = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_OHMDIGITS = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_DELAY_VALUE = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_SCALING_UNIT = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_MEASCURRENT = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_MEASCURRENT = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_DT_R1 = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_SCALING_UNIT = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_PURERESISTANCE = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_PURERESISTANCE = new System.Windows.Forms.ComboBox();
            this.Setting_Num_MUX2_DELAY_VALUE = new System.Windows.Forms.NumericUpDown();
            this.Setting_Cbx_MUX2_SCALING_B = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_TCSET_REFTEMP = new System.Windows.Forms.Label();
            this.Setting_Num_MUX2_SCALING_B = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_MUX2_AOVC = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_AOVC = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_MUX2_DELAY_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_SCALING_B = new System.Windows.Forms.Label();
            this.Setting_Num_MUX2_DT_R1 = new System.Windows.Forms.NumericUpDown();
            this.Setting_Cbx_MUX2_SCALING_A = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_DELAY_STATE = new System.Windows.Forms.Label();
            this.Setting_Num_MUX2_SCALING_A = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_MUX2_DELAY_VALUE_ms = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_SCALING_A = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_TCSET_STATE = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_SCALING_STATE = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_DT_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_MUX2_SCALING_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Num_MUX2_TCSET_REFTEMP = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_MUX2_AUTOHOLD_ALLCH = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_DT_STATE = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_AUTOHOLD = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_AUTOHOLD = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_DT_T1 = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_TCSET_TEMPCOR_PPM = new System.Windows.Forms.Label();
            this.Setting_Num_MUX2_DT_T1 = new System.Windows.Forms.NumericUpDown();
            this.Setting_Cbx_MUX2_TCSET_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_DT_T1_C = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_TCSET_REFTEMP_C = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_DT_k = new System.Windows.Forms.Label();
            this.Setting_Num_MUX2_TCSET_TEMPCOR = new System.Windows.Forms.NumericUpDown();
            this.Setting_Num_MUX2_DT_k = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_MUX2_TCSET_TEMPCOR = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_DT_R1 = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_RANGE = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_AVERAGE_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Num_ATC_ATCSET_REFTEMP = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_MUX2_SPEED = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_RANGE = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_MUX2_SPEED = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_AVERAGE_STATE = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_ATCSET_REFTEMP_C = new System.Windows.Forms.Label();
            this.Setting_Num_ATC_ATCSET_TEMPCOR = new System.Windows.Forms.NumericUpDown();
            this.Setting_Num_MUX2_AVERAGE_VALUE = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_MUX2_AVERAGE_VALUE = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_ATCSET_REFTEMP = new System.Windows.Forms.Label();
            this.Setting_Num_MUX2_TERM_B = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_ATC_ATCSET_TEMPCOR = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_ATCSET_TEMPCOR_PPM = new System.Windows.Forms.Label();
            this.Setting_Lab_MUX2_TERM_UNIT = new System.Windows.Forms.Label();
            this.Setting_Num_MUX2_TERM_A = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_MUX2_TERM_A = new System.Windows.Forms.Label();
            this.Setting_Cbx_MUX2_TERM_UNIT = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MUX2_TERM_B = new System.Windows.Forms.Label();
            this.Setting_Gbx_ATCSET = new System.Windows.Forms.GroupBox();
            this.Setting_Lab_ATC_ATCSET_STATE = new System.Windows.Forms.Label();
            this.Setting_Cbx_ATC_ATCSET_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Gbx_ATC = new System.Windows.Forms.GroupBox();
            this.Setting_Btn_ATC_R1_Measure = new System.Windows.Forms.Button();
            this.Setting_Gbx_ATC_Detail = new System.Windows.Forms.GroupBox();
            this.Setting_Lab_ATC_CONTACTIMPRV = new System.Windows.Forms.Label();
            this.Setting_Cbx_ATC_CONTACTIMPRV = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_ATC_MEASCURRENT = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_AOVC = new System.Windows.Forms.Label();
            this.Setting_Cbx_ATC_PURERESISTANCE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_ATC_DELAY_VALUE = new System.Windows.Forms.Label();
            this.Setting_Cbx_ATC_AOVC = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_ATC_CONTACTCHECK = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_DELAY_STATE = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_PURERESISTANCE = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_DELAY_VALUE_ms = new System.Windows.Forms.Label();
            this.Setting_Cbx_ATC_CONTACTCHECK = new System.Windows.Forms.ComboBox();
            this.Setting_Num_ATC_DELAY_VALUE = new System.Windows.Forms.NumericUpDown();
            this.Setting_Cbx_ATC_MEASCURRENT = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_ATC_DELAY_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_ATC_RANGE = new System.Windows.Forms.Label();
            this.Setting_Cbx_ATC_AVERAGE_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_ATC_SPEED = new System.Windows.Forms.Label();
            this.Setting_Cbx_ATC_RANGE = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_ATC_SPEED = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_ATC_TERM_B = new System.Windows.Forms.Label();
            this.Setting_Cbx_ATC_TERM_UNIT = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_ATC_TERM_A = new System.Windows.Forms.Label();
            this.Setting_Num_ATC_TERM_A = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_ATC_TERM_UNIT = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_AVERAGE_STATE = new System.Windows.Forms.Label();
            this.Setting_Num_ATC_TERM_B = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_ATC_T1 = new System.Windows.Forms.Label();
            this.Setting_Num_ATC_AVERAGE_VALUE = new System.Windows.Forms.NumericUpDown();
            this.Setting_Num_ATC_T1 = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_ATC_T1_C = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_R1 = new System.Windows.Forms.Label();
            this.Setting_Num_ATC_R1 = new System.Windows.Forms.NumericUpDown();
            this.Setting_Cbx_ATC_R1 = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_ATC_TCR = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_AVERAGE_VALUE = new System.Windows.Forms.Label();
            this.Setting_Lab_ATC_TCR_PPM = new System.Windows.Forms.Label();
            this.Setting_Num_ATC_TCR = new System.Windows.Forms.NumericUpDown();
            this.Setting_Gbx_MUX = new System.Windows.Forms.GroupBox();
            this.Setting_Lab_100MOHMPRECISION = new System.Windows.Forms.Label();
            this.Setting_Lab_RANGE = new System.Windows.Forms.Label();
            this.Setting_Cbx_100MOHMPRECISION = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_RANGE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_CONTACTIMPRV = new System.Windows.Forms.Label();
            this.Setting_Lab_SPEED = new System.Windows.Forms.Label();
            this.Setting_Cbx_CONTACTIMPRV = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_SPEED = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_CONTACTCHECK = new System.Windows.Forms.Label();
            this.Setting_Cbx_CONTACTCHECK = new System.Windows.Forms.ComboBox();
            this.Setting_Num_TERM_B = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_CURRERRORMODE_ALLCH = new System.Windows.Forms.Label();
            this.Setting_Lab_TERM_UNIT = new System.Windows.Forms.Label();
            this.Setting_Lab_CURRERRORMODE = new System.Windows.Forms.Label();
            this.Setting_Num_TERM_A = new System.Windows.Forms.NumericUpDown();
            this.Setting_Cbx_CURRERRORMODE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_TERM_A = new System.Windows.Forms.Label();
            this.Setting_Lab_OHMDIGITS_ALLCH = new System.Windows.Forms.Label();
            this.Setting_Cbx_TERM_UNIT = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_OHMDIGITS = new System.Windows.Forms.Label();
            this.Setting_Lab_TERM_B = new System.Windows.Forms.Label();
            this.Setting_Cbx_OHMDIGITS = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_MEASCURRENT = new System.Windows.Forms.Label();
            this.Setting_Lab_TCSET_REFTEMP = new System.Windows.Forms.Label();
            this.Setting_Cbx_MEASCURRENT = new System.Windows.Forms.ComboBox();
            this.Setting_Num_TCSET_REFTEMP = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_PURERESISTANCE = new System.Windows.Forms.Label();
            this.Setting_Cbx_PURERESISTANCE = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_TCSET_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_TCSET_STATE = new System.Windows.Forms.Label();
            this.Setting_Lab_TCSET_TEMPCOR = new System.Windows.Forms.Label();
            this.Setting_Num_TCSET_TEMPCOR = new System.Windows.Forms.NumericUpDown();
            this.Setting_Tbx_SCALING_UNIT = new System.Windows.Forms.TextBox();
            this.Setting_Lab_TCSET_REFTEMP_C = new System.Windows.Forms.Label();
            this.Setting_Lab_SCALING_UNIT = new System.Windows.Forms.Label();
            this.Setting_Lab_TCSET_TEMPCOR_PPM = new System.Windows.Forms.Label();
            this.Setting_Cbx_SCALING_UNIT = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_AOVC = new System.Windows.Forms.Label();
            this.Setting_Lab_DT_R1 = new System.Windows.Forms.Label();
            this.Setting_Cbx_AOVC = new System.Windows.Forms.ComboBox();
            this.Setting_Num_DT_R1 = new System.Windows.Forms.NumericUpDown();
            this.Setting_Cbx_SCALING_B = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_DT_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Num_SCALING_B = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_DT_STATE = new System.Windows.Forms.Label();
            this.Setting_Lab_SCALING_B = new System.Windows.Forms.Label();
            this.Setting_Lab_DT_T1 = new System.Windows.Forms.Label();
            this.Setting_Cbx_SCALING_A = new System.Windows.Forms.ComboBox();
            this.Setting_Num_DT_T1 = new System.Windows.Forms.NumericUpDown();
            this.Setting_Num_SCALING_A = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_DT_T1_C = new System.Windows.Forms.Label();
            this.Setting_Lab_SCALING_A = new System.Windows.Forms.Label();
            this.Setting_Lab_DT_k = new System.Windows.Forms.Label();
            this.Setting_Num_DT_k = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_SCALING_STATE = new System.Windows.Forms.Label();
            this.Setting_Cbx_DT_R1 = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_SCALING_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_AUTOHOLD_ALLCH = new System.Windows.Forms.Label();
            this.Setting_Lab_DELAY_VALUE = new System.Windows.Forms.Label();
            this.Setting_Lab_AUTOHOLD = new System.Windows.Forms.Label();
            this.Setting_Num_DELAY_VALUE = new System.Windows.Forms.NumericUpDown();
            this.Setting_Cbx_AUTOHOLD = new System.Windows.Forms.ComboBox();
            this.Setting_Cbx_DELAY_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_DELAY_STATE = new System.Windows.Forms.Label();
            this.Setting_Lab_AVERAGE_STATE = new System.Windows.Forms.Label();
            this.Setting_Lab_DELAY_VALUE_ms = new System.Windows.Forms.Label();
            this.Setting_Cbx_AVERAGE_STATE = new System.Windows.Forms.ComboBox();
            this.Setting_Lab_AVERAGE_VALUE = new System.Windows.Forms.Label();
            this.Setting_Num_AVERAGE_VALUE = new System.Windows.Forms.NumericUpDown();
            this.Setting_Lab_CH = new System.Windows.Forms.Label();
            this.Setting_Dgv = new System.Windows.Forms.DataGridView();
            this.Setting_Column_CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_Enable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_Term = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_T0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_TCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_Range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_AVERAGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_ATCSET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_ATCTERM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_ATCT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_ATCR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_ATCTCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_ATCRANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_ATCSPEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Setting_Column_ATCAVERAGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Main_Tab_TCR = new System.Windows.Forms.TabPage();
            this.TCR_Btn_Thermistor = new System.Windows.Forms.Button();
            this.TCR_Gbx_Save = new System.Windows.Forms.GroupBox();
            this.TCR_Btn_Save = new System.Windows.Forms.Button();
            this.TCR_Rbtn_Save_Chart_Temperature = new System.Windows.Forms.RadioButton();
            this.TCR_Rbtn_Save_Chart_Welded = new System.Windows.Forms.RadioButton();
            this.TCR_Rbtn_Save_Measurement = new System.Windows.Forms.RadioButton();
            this.TCR_Gbx_Write = new System.Windows.Forms.GroupBox();
            this.TCR_Btn_Write = new System.Windows.Forms.Button();
            this.TCR_Rbtn_Write_All_FAIL = new System.Windows.Forms.RadioButton();
            this.TCR_Rbtn_Write_Selected_FAIL = new System.Windows.Forms.RadioButton();
            this.TCR_Rbtn_Write_All = new System.Windows.Forms.RadioButton();
            this.TCR_Rbtn_Write_Selected = new System.Windows.Forms.RadioButton();
            this.TCR_Gbx_MeasPara = new System.Windows.Forms.GroupBox();
            this.TCR_Lab_JudgePara_Range_range = new System.Windows.Forms.Label();
            this.TCR_Lab_JudgePara_Dispersion_range = new System.Windows.Forms.Label();
            this.TCR_Lab_MeasNum = new System.Windows.Forms.Label();
            this.TCR_Lab_Timer = new System.Windows.Forms.Label();
            this.TCR_Lab_Trigger = new System.Windows.Forms.Label();
            this.TCR_Lab_MeasData = new System.Windows.Forms.Label();
            this.TCR_Gbx_MeasStatus = new System.Windows.Forms.GroupBox();
            this.TCR_Lab_MeasStatus_CurrStatus = new System.Windows.Forms.Label();
            this.TCR_Lab_MeasStatus_MeasNum = new System.Windows.Forms.Label();
            this.TCR_Lab_MeasStatus_CurrStatus_Header = new System.Windows.Forms.Label();
            this.TCR_Lab_MeasStatus_MeasNum_Header = new System.Windows.Forms.Label();
            this.TCR_Lab_Result = new System.Windows.Forms.Label();
            this.TCR_Dgv_Result = new System.Windows.Forms.DataGridView();
            this.TCR_Column_Result_CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Result_SELECT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Result_TEMPCOEF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Result_JUDGE_DISPERSION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Result_JUDGE_RANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Result_RESULT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Result_Write = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Lab_Measure = new System.Windows.Forms.Label();
            this.TCR_Dgv_Measure = new System.Windows.Forms.DataGridView();
            this.TCR_Column_Measure_CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_TERM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_T0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_TCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_RANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_SPEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_AVERAGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_ATCTERM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_ATCT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_ATCR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_ATCTCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_ATCRANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_ATCSPEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCR_Column_Measure_ATCAVERAGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Main_Tab_ATC = new System.Windows.Forms.TabPage();
            this.ATC_Chart_Temperature = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ATC_Chart_Measure = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ATC_Lab_MeasData = new System.Windows.Forms.Label();
            this.ATC_Gbx_Save = new System.Windows.Forms.GroupBox();
            this.ATC_Btn_Save = new System.Windows.Forms.Button();
            this.ATC_Rbtn_Save_Chart_Temperature = new System.Windows.Forms.RadioButton();
            this.ATC_Rbtn_Save_Chart_Measure = new System.Windows.Forms.RadioButton();
            this.ATC_Rbtn_Save_Measurement = new System.Windows.Forms.RadioButton();
            this.ATC_Gbx_MeasStatus = new System.Windows.Forms.GroupBox();
            this.ATC_Lab_MeasStatus_CurrStatus = new System.Windows.Forms.Label();
            this.ATC_Lab_MeasStatus_MeasNum = new System.Windows.Forms.Label();
            this.ATC_Lab_MeasStatus_CurrStatus_Header = new System.Windows.Forms.Label();
            this.ATC_Lab_MeasStatus_MeasNum_Header = new System.Windows.Forms.Label();
            this.ATC_Lab_Measure = new System.Windows.Forms.Label();
            this.ATC_Dgv_Measure = new System.Windows.Forms.DataGridView();
            this.ATC_Column_Measure_CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_TERM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_T0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_TCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_RANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_SPEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_AVERAGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_ATCTERM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_ATCT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_ATCR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_ATCTCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_ATCRANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_ATCSPEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Column_Measure_ATCAVERAGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATC_Gbx_MeasPara = new System.Windows.Forms.GroupBox();
            this.ATC_Lab_MeasNum_range = new System.Windows.Forms.Label();
            this.ATC_Lab_MeasNum = new System.Windows.Forms.Label();
            this.ATC_Lab_MeasNum_times = new System.Windows.Forms.Label();
            this.ATC_Lab_Timer_range = new System.Windows.Forms.Label();
            this.ATC_Num_MeasNum = new System.Windows.Forms.NumericUpDown();
            this.ATC_Lab_Timer = new System.Windows.Forms.Label();
            this.ATC_Lab_Timer_s = new System.Windows.Forms.Label();
            this.ATC_Rbtn_Trigger_External = new System.Windows.Forms.RadioButton();
            this.ATC_Num_Timer = new System.Windows.Forms.NumericUpDown();
            this.ATC_Lab_Trigger = new System.Windows.Forms.Label();
            this.ATC_Rbtn_Trigger_Enter = new System.Windows.Forms.RadioButton();
            this.ATC_Rbtn_Trigger_Timer = new System.Windows.Forms.RadioButton();
            this.ATC_Btn_Stop = new System.Windows.Forms.Button();
            this.ATC_Btn_Start = new System.Windows.Forms.Button();
            this.Main_Lab_IDN = new System.Windows.Forms.Label();
            this.Setting_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ATC_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Num_JudgePara_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Num_JudgePara_Dispersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Num_Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Num_MeasNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Chart_Welded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Chart_Temperature)).BeginInit();
            this.Main_Tab.SuspendLayout();
            this.Main_Tab_SETTING.SuspendLayout();
            this.Setting_Gbx_Load.SuspendLayout();
            this.Setting_Gbx_Save.SuspendLayout();
            this.Setting_Gbx_MUX2.SuspendLayout();
            this.Setting_Gbx_MUX2_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_DELAY_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_SCALING_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_DT_R1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_SCALING_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_TCSET_REFTEMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_DT_T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_TCSET_TEMPCOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_DT_k)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_ATCSET_REFTEMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_ATCSET_TEMPCOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_AVERAGE_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_TERM_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_TERM_A)).BeginInit();
            this.Setting_Gbx_ATCSET.SuspendLayout();
            this.Setting_Gbx_ATC.SuspendLayout();
            this.Setting_Gbx_ATC_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_DELAY_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_TERM_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_TERM_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_AVERAGE_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_R1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_TCR)).BeginInit();
            this.Setting_Gbx_MUX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_TERM_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_TERM_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_TCSET_REFTEMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_TCSET_TEMPCOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_DT_R1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_SCALING_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_DT_T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_SCALING_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_DT_k)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_DELAY_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_AVERAGE_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Dgv)).BeginInit();
            this.Main_Tab_TCR.SuspendLayout();
            this.TCR_Gbx_Save.SuspendLayout();
            this.TCR_Gbx_Write.SuspendLayout();
            this.TCR_Gbx_MeasPara.SuspendLayout();
            this.TCR_Gbx_MeasStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Dgv_Result)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Dgv_Measure)).BeginInit();
            this.Main_Tab_ATC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Chart_Temperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Chart_Measure)).BeginInit();
            this.ATC_Gbx_Save.SuspendLayout();
            this.ATC_Gbx_MeasStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Dgv_Measure)).BeginInit();
            this.ATC_Gbx_MeasPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Num_MeasNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Num_Timer)).BeginInit();
            this.SuspendLayout();
            // 
            // Main_Menu
            // 
            this.Main_Menu.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.Main_Menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.Main_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Main_Menu_Btn_File,
            this.Main_Menu_Btn_Tool});
            resources.ApplyResources(this.Main_Menu, "Main_Menu");
            this.Main_Menu.Name = "Main_Menu";
            // 
            // Main_Menu_Btn_File
            // 
            this.Main_Menu_Btn_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Main_Btn_File_Manual,
            this.Main_Btn_File_Exit});
            this.Main_Menu_Btn_File.Name = "Main_Menu_Btn_File";
            resources.ApplyResources(this.Main_Menu_Btn_File, "Main_Menu_Btn_File");
            // 
            // Main_Btn_File_Manual
            // 
            this.Main_Btn_File_Manual.Name = "Main_Btn_File_Manual";
            resources.ApplyResources(this.Main_Btn_File_Manual, "Main_Btn_File_Manual");
            this.Main_Btn_File_Manual.Click += new System.EventHandler(this.Main_Btn_File_Manual_Click);
            // 
            // Main_Btn_File_Exit
            // 
            this.Main_Btn_File_Exit.Name = "Main_Btn_File_Exit";
            resources.ApplyResources(this.Main_Btn_File_Exit, "Main_Btn_File_Exit");
            this.Main_Btn_File_Exit.Click += new System.EventHandler(this.Main_Btn_File_Exit_Click);
            // 
            // Main_Menu_Btn_Tool
            // 
            this.Main_Menu_Btn_Tool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Main_Btn_Tool_ImpactCalculation});
            this.Main_Menu_Btn_Tool.Name = "Main_Menu_Btn_Tool";
            resources.ApplyResources(this.Main_Menu_Btn_Tool, "Main_Menu_Btn_Tool");
            // 
            // Main_Btn_Tool_ImpactCalculation
            // 
            this.Main_Btn_Tool_ImpactCalculation.Name = "Main_Btn_Tool_ImpactCalculation";
            resources.ApplyResources(this.Main_Btn_Tool_ImpactCalculation, "Main_Btn_Tool_ImpactCalculation");
            this.Main_Btn_Tool_ImpactCalculation.Click += new System.EventHandler(this.Main_Btn_Tool_ImpactCalculation_Click);
            // 
            // TCR_Lab_JudgePara_Range_C
            // 
            resources.ApplyResources(this.TCR_Lab_JudgePara_Range_C, "TCR_Lab_JudgePara_Range_C");
            this.TCR_Lab_JudgePara_Range_C.Name = "TCR_Lab_JudgePara_Range_C";
            // 
            // TCR_Num_JudgePara_Range
            // 
            this.TCR_Num_JudgePara_Range.DecimalPlaces = 1;
            resources.ApplyResources(this.TCR_Num_JudgePara_Range, "TCR_Num_JudgePara_Range");
            this.TCR_Num_JudgePara_Range.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.TCR_Num_JudgePara_Range.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.TCR_Num_JudgePara_Range.Name = "TCR_Num_JudgePara_Range";
            this.TCR_Num_JudgePara_Range.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TCR_Num_JudgePara_Range.ValueChanged += new System.EventHandler(this.TCR_Num_JudgePara_Range_ValueChanged);
            // 
            // TCR_Lab_JudgePara_Range
            // 
            resources.ApplyResources(this.TCR_Lab_JudgePara_Range, "TCR_Lab_JudgePara_Range");
            this.TCR_Lab_JudgePara_Range.Name = "TCR_Lab_JudgePara_Range";
            this.TCR_Lab_JudgePara_Range.MouseLeave += new System.EventHandler(this.TCR_Lab_Range_MouseLeave);
            this.TCR_Lab_JudgePara_Range.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCR_Lab_Range_MouseMove);
            // 
            // TCR_Num_JudgePara_Dispersion
            // 
            this.TCR_Num_JudgePara_Dispersion.DecimalPlaces = 1;
            resources.ApplyResources(this.TCR_Num_JudgePara_Dispersion, "TCR_Num_JudgePara_Dispersion");
            this.TCR_Num_JudgePara_Dispersion.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.TCR_Num_JudgePara_Dispersion.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.TCR_Num_JudgePara_Dispersion.Name = "TCR_Num_JudgePara_Dispersion";
            this.TCR_Num_JudgePara_Dispersion.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TCR_Num_JudgePara_Dispersion.ValueChanged += new System.EventHandler(this.TCR_Num_JudgePara_Dispersion_ValueChanged);
            // 
            // TCR_Lab_JudgePara_Dispersion
            // 
            resources.ApplyResources(this.TCR_Lab_JudgePara_Dispersion, "TCR_Lab_JudgePara_Dispersion");
            this.TCR_Lab_JudgePara_Dispersion.Name = "TCR_Lab_JudgePara_Dispersion";
            this.TCR_Lab_JudgePara_Dispersion.MouseLeave += new System.EventHandler(this.TCR_Lab_Dispersion_MouseLeave);
            this.TCR_Lab_JudgePara_Dispersion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCR_Lab_Dispersion_MouseMove);
            // 
            // TCR_Btn_Start
            // 
            this.TCR_Btn_Start.BackColor = System.Drawing.Color.MediumTurquoise;
            resources.ApplyResources(this.TCR_Btn_Start, "TCR_Btn_Start");
            this.TCR_Btn_Start.Name = "TCR_Btn_Start";
            this.TCR_Btn_Start.UseVisualStyleBackColor = false;
            this.TCR_Btn_Start.Click += new System.EventHandler(this.TCR_Btn_Start_Click);
            // 
            // TCR_Btn_Stop
            // 
            this.TCR_Btn_Stop.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TCR_Btn_Stop, "TCR_Btn_Stop");
            this.TCR_Btn_Stop.ForeColor = System.Drawing.Color.White;
            this.TCR_Btn_Stop.Name = "TCR_Btn_Stop";
            this.TCR_Btn_Stop.UseVisualStyleBackColor = false;
            this.TCR_Btn_Stop.Click += new System.EventHandler(this.TCR_Btn_Stop_Click);
            // 
            // TCR_Rbtn_Trigger_External
            // 
            resources.ApplyResources(this.TCR_Rbtn_Trigger_External, "TCR_Rbtn_Trigger_External");
            this.TCR_Rbtn_Trigger_External.Name = "TCR_Rbtn_Trigger_External";
            this.TCR_Rbtn_Trigger_External.UseVisualStyleBackColor = true;
            // 
            // TCR_Rbtn_Trigger_Enter
            // 
            resources.ApplyResources(this.TCR_Rbtn_Trigger_Enter, "TCR_Rbtn_Trigger_Enter");
            this.TCR_Rbtn_Trigger_Enter.Name = "TCR_Rbtn_Trigger_Enter";
            this.TCR_Rbtn_Trigger_Enter.UseVisualStyleBackColor = true;
            // 
            // TCR_Rbtn_Trigger_Timer
            // 
            resources.ApplyResources(this.TCR_Rbtn_Trigger_Timer, "TCR_Rbtn_Trigger_Timer");
            this.TCR_Rbtn_Trigger_Timer.Checked = true;
            this.TCR_Rbtn_Trigger_Timer.Name = "TCR_Rbtn_Trigger_Timer";
            this.TCR_Rbtn_Trigger_Timer.TabStop = true;
            this.TCR_Rbtn_Trigger_Timer.UseVisualStyleBackColor = true;
            // 
            // TCR_Lab_Timer_range
            // 
            resources.ApplyResources(this.TCR_Lab_Timer_range, "TCR_Lab_Timer_range");
            this.TCR_Lab_Timer_range.Name = "TCR_Lab_Timer_range";
            // 
            // TCR_Lab_Timer_s
            // 
            resources.ApplyResources(this.TCR_Lab_Timer_s, "TCR_Lab_Timer_s");
            this.TCR_Lab_Timer_s.Name = "TCR_Lab_Timer_s";
            // 
            // TCR_Num_Timer
            // 
            this.TCR_Num_Timer.DecimalPlaces = 3;
            resources.ApplyResources(this.TCR_Num_Timer, "TCR_Num_Timer");
            this.TCR_Num_Timer.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TCR_Num_Timer.Name = "TCR_Num_Timer";
            this.TCR_Num_Timer.ValueChanged += new System.EventHandler(this.TCR_Num_Timer_ValueChanged);
            // 
            // TCR_Lab_MeasNum_range
            // 
            resources.ApplyResources(this.TCR_Lab_MeasNum_range, "TCR_Lab_MeasNum_range");
            this.TCR_Lab_MeasNum_range.Name = "TCR_Lab_MeasNum_range";
            // 
            // TCR_Lab_MeasNum_times
            // 
            resources.ApplyResources(this.TCR_Lab_MeasNum_times, "TCR_Lab_MeasNum_times");
            this.TCR_Lab_MeasNum_times.Name = "TCR_Lab_MeasNum_times";
            // 
            // TCR_Num_MeasNum
            // 
            resources.ApplyResources(this.TCR_Num_MeasNum, "TCR_Num_MeasNum");
            this.TCR_Num_MeasNum.Maximum = new decimal(new int[] {
            MAX_MEAS_NUM,
            0,
            0,
            0});
            this.TCR_Num_MeasNum.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TCR_Num_MeasNum.Name = "TCR_Num_MeasNum";
            this.TCR_Num_MeasNum.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TCR_Num_MeasNum.ValueChanged += new System.EventHandler(this.TCR_Num_MeasNum_ValueChanged);
            // 
            // TCR_Chart_Welded
            // 
            this.TCR_Chart_Welded.BorderlineColor = System.Drawing.SystemColors.ControlText;
            this.TCR_Chart_Welded.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea6.AxisX.IsLabelAutoFit = false;
            chartArea6.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea6.AxisX.Minimum = 0D;
            chartArea6.AxisX.Title = "Time [s]";
            chartArea6.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea6.AxisX2.IsLabelAutoFit = false;
            chartArea6.AxisY.IsLabelAutoFit = false;
            chartArea6.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea6.AxisY.Maximum = 100D;
            chartArea6.AxisY.Minimum = 0D;
            chartArea6.AxisY.Title = "Resistance [ohm]";
            chartArea6.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea6.AxisY2.IsLabelAutoFit = false;
            chartArea6.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea6.AxisY2.Maximum = 100D;
            chartArea6.AxisY2.Minimum = 0D;
            chartArea6.AxisY2.Title = "Temperature [ᵒ C]";
            chartArea6.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea6.Name = "ChartArea1";
            this.TCR_Chart_Welded.ChartAreas.Add(chartArea6);
            legend5.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend5.IsTextAutoFit = false;
            legend5.Name = "Legend1";
            this.TCR_Chart_Welded.Legends.Add(legend5);
            resources.ApplyResources(this.TCR_Chart_Welded, "TCR_Chart_Welded");
            this.TCR_Chart_Welded.Name = "TCR_Chart_Welded";
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series10.Color = System.Drawing.Color.Red;
            series10.Legend = "Legend1";
            series10.MarkerSize = 8;
            series10.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series10.Name = "Measurement resistance";
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series11.Color = System.Drawing.Color.Blue;
            series11.Legend = "Legend1";
            series11.MarkerSize = 8;
            series11.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series11.Name = "Corrected resistance";
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Color = System.Drawing.Color.Black;
            series12.Legend = "Legend1";
            series12.MarkerSize = 8;
            series12.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series12.Name = "Temperature";
            series12.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.TCR_Chart_Welded.Series.Add(series10);
            this.TCR_Chart_Welded.Series.Add(series11);
            this.TCR_Chart_Welded.Series.Add(series12);
            title5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title5.Name = "TCR_Chart_Welded_Title";
            title5.Text = "Welded Part";
            this.TCR_Chart_Welded.Titles.Add(title5);
            this.TCR_Chart_Welded.MouseLeave += new System.EventHandler(this.TCR_Chart_Welded_MouseLeave);
            this.TCR_Chart_Welded.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCR_Chart_Welded_MouseMove);
            // 
            // TCR_Chart_Temperature
            // 
            this.TCR_Chart_Temperature.BorderlineColor = System.Drawing.SystemColors.ControlText;
            this.TCR_Chart_Temperature.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea7.AxisX.IsLabelAutoFit = false;
            chartArea7.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea7.AxisX.Minimum = 0D;
            chartArea7.AxisX.Title = "Time [s]";
            chartArea7.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea7.AxisY.IsLabelAutoFit = false;
            chartArea7.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea7.AxisY.Maximum = 100D;
            chartArea7.AxisY.Minimum = 0D;
            chartArea7.AxisY.Title = "Resistance [ohm]";
            chartArea7.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea7.AxisY2.IsLabelAutoFit = false;
            chartArea7.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea7.AxisY2.Maximum = 100D;
            chartArea7.AxisY2.Minimum = 0D;
            chartArea7.AxisY2.Title = "Temperature [ᵒ C]";
            chartArea7.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea7.Name = "ChartArea1";
            this.TCR_Chart_Temperature.ChartAreas.Add(chartArea7);
            legend6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend6.IsTextAutoFit = false;
            legend6.Name = "Legend1";
            this.TCR_Chart_Temperature.Legends.Add(legend6);
            resources.ApplyResources(this.TCR_Chart_Temperature, "TCR_Chart_Temperature");
            this.TCR_Chart_Temperature.Name = "TCR_Chart_Temperature";
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series13.Color = System.Drawing.Color.Red;
            series13.Legend = "Legend1";
            series13.MarkerSize = 8;
            series13.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series13.Name = "Measurement resistance";
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series14.Color = System.Drawing.Color.Blue;
            series14.Legend = "Legend1";
            series14.MarkerSize = 8;
            series14.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series14.Name = "Corrected resistance";
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.Color = System.Drawing.Color.Black;
            series15.Legend = "Legend1";
            series15.MarkerSize = 8;
            series15.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series15.Name = "Temperature";
            series15.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.TCR_Chart_Temperature.Series.Add(series13);
            this.TCR_Chart_Temperature.Series.Add(series14);
            this.TCR_Chart_Temperature.Series.Add(series15);
            title6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title6.Name = "TCR_Chart_Temperature_Title";
            title6.Text = "Temperature Part";
            this.TCR_Chart_Temperature.Titles.Add(title6);
            this.TCR_Chart_Temperature.MouseLeave += new System.EventHandler(this.TCR_Chart_Temperature_MouseLeave);
            this.TCR_Chart_Temperature.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TCR_Chart_Temperature_MouseMove);
            // 
            // TCR_toolTip
            // 
            this.TCR_toolTip.AutoPopDelay = 30000;
            this.TCR_toolTip.InitialDelay = 100;
            this.TCR_toolTip.IsBalloon = true;
            this.TCR_toolTip.ReshowDelay = 100;
            // 
            // Main_Tab
            // 
            this.Main_Tab.Controls.Add(this.Main_Tab_SETTING);
            this.Main_Tab.Controls.Add(this.Main_Tab_TCR);
            this.Main_Tab.Controls.Add(this.Main_Tab_ATC);
            resources.ApplyResources(this.Main_Tab, "Main_Tab");
            this.Main_Tab.Name = "Main_Tab";
            this.Main_Tab.SelectedIndex = 0;
            // 
            // Main_Tab_SETTING
            // 
            resources.ApplyResources(this.Main_Tab_SETTING, "Main_Tab_SETTING");
            this.Main_Tab_SETTING.Controls.Add(this.Setting_Gbx_Load);
            this.Main_Tab_SETTING.Controls.Add(this.Setting_Gbx_Save);
            this.Main_Tab_SETTING.Controls.Add(this.Setting_Gbx_MUX2);
            this.Main_Tab_SETTING.Controls.Add(this.Setting_Gbx_ATCSET);
            this.Main_Tab_SETTING.Controls.Add(this.Setting_Gbx_ATC);
            this.Main_Tab_SETTING.Controls.Add(this.Setting_Gbx_MUX);
            this.Main_Tab_SETTING.Controls.Add(this.Setting_Lab_CH);
            this.Main_Tab_SETTING.Controls.Add(this.Setting_Dgv);
            this.Main_Tab_SETTING.Name = "Main_Tab_SETTING";
            this.Main_Tab_SETTING.UseVisualStyleBackColor = true;
            this.Main_Tab_SETTING.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_Tab_SETTING_Paint);
            // 
            // Setting_Gbx_Load
            // 
            this.Setting_Gbx_Load.Controls.Add(this.Setting_Btn_Load);
            this.Setting_Gbx_Load.Controls.Add(this.Setting_Rbtn_Load_all);
            this.Setting_Gbx_Load.Controls.Add(this.Setting_Rbtn_Load_current);
            resources.ApplyResources(this.Setting_Gbx_Load, "Setting_Gbx_Load");
            this.Setting_Gbx_Load.Name = "Setting_Gbx_Load";
            this.Setting_Gbx_Load.TabStop = false;
            // 
            // Setting_Btn_Load
            // 
            resources.ApplyResources(this.Setting_Btn_Load, "Setting_Btn_Load");
            this.Setting_Btn_Load.Name = "Setting_Btn_Load";
            this.Setting_Btn_Load.UseVisualStyleBackColor = true;
            this.Setting_Btn_Load.Click += new System.EventHandler(this.Setting_Btn_Load_Click);
            // 
            // Setting_Rbtn_Load_all
            // 
            resources.ApplyResources(this.Setting_Rbtn_Load_all, "Setting_Rbtn_Load_all");
            this.Setting_Rbtn_Load_all.Name = "Setting_Rbtn_Load_all";
            this.Setting_Rbtn_Load_all.UseVisualStyleBackColor = true;
            // 
            // Setting_Rbtn_Load_current
            // 
            resources.ApplyResources(this.Setting_Rbtn_Load_current, "Setting_Rbtn_Load_current");
            this.Setting_Rbtn_Load_current.Checked = true;
            this.Setting_Rbtn_Load_current.Name = "Setting_Rbtn_Load_current";
            this.Setting_Rbtn_Load_current.TabStop = true;
            this.Setting_Rbtn_Load_current.UseVisualStyleBackColor = true;
            // 
            // Setting_Gbx_Save
            // 
            this.Setting_Gbx_Save.Controls.Add(this.Setting_Btn_Save);
            this.Setting_Gbx_Save.Controls.Add(this.Setting_Rbtn_Save_all);
            this.Setting_Gbx_Save.Controls.Add(this.Setting_Rbtn_Save_current);
            resources.ApplyResources(this.Setting_Gbx_Save, "Setting_Gbx_Save");
            this.Setting_Gbx_Save.Name = "Setting_Gbx_Save";
            this.Setting_Gbx_Save.TabStop = false;
            // 
            // Setting_Btn_Save
            // 
            resources.ApplyResources(this.Setting_Btn_Save, "Setting_Btn_Save");
            this.Setting_Btn_Save.Name = "Setting_Btn_Save";
            this.Setting_Btn_Save.UseVisualStyleBackColor = true;
            this.Setting_Btn_Save.Click += new System.EventHandler(this.Setting_Btn_Save_Click);
            // 
            // Setting_Rbtn_Save_all
            // 
            resources.ApplyResources(this.Setting_Rbtn_Save_all, "Setting_Rbtn_Save_all");
            this.Setting_Rbtn_Save_all.Name = "Setting_Rbtn_Save_all";
            this.Setting_Rbtn_Save_all.UseVisualStyleBackColor = true;
            // 
            // Setting_Rbtn_Save_current
            // 
            resources.ApplyResources(this.Setting_Rbtn_Save_current, "Setting_Rbtn_Save_current");
            this.Setting_Rbtn_Save_current.Checked = true;
            this.Setting_Rbtn_Save_current.Name = "Setting_Rbtn_Save_current";
            this.Setting_Rbtn_Save_current.TabStop = true;
            this.Setting_Rbtn_Save_current.UseVisualStyleBackColor = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
