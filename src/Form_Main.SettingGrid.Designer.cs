using System;
using System.Drawing;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RM3546Application
{
    public partial class Form_Main : Form
    {

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.Setting_Cbx_ATC_AVERAGE_STATE.FormattingEnabled = true;
            this.Setting_Cbx_ATC_AVERAGE_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_AVERAGE_STATE.Items"),
            resources.GetString("Setting_Cbx_ATC_AVERAGE_STATE.Items1")});
            this.Setting_Cbx_ATC_AVERAGE_STATE.Name = "Setting_Cbx_ATC_AVERAGE_STATE";
            this.Setting_Cbx_ATC_AVERAGE_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_AVERAGE_STATE_SelectedIndexChanged);
            // 
            // Setting_Lab_ATC_SPEED
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_SPEED, "Setting_Lab_ATC_SPEED");
            this.Setting_Lab_ATC_SPEED.Name = "Setting_Lab_ATC_SPEED";
            // 
            // Setting_Cbx_ATC_RANGE
            // 
            this.Setting_Cbx_ATC_RANGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_RANGE, "Setting_Cbx_ATC_RANGE");
            this.Setting_Cbx_ATC_RANGE.FormattingEnabled = true;
            this.Setting_Cbx_ATC_RANGE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_RANGE.Items"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items1"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items2"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items3"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items4"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items5"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items6"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items7"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items8"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items9"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items10"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items11"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items12"),
            resources.GetString("Setting_Cbx_ATC_RANGE.Items13")});
            this.Setting_Cbx_ATC_RANGE.Name = "Setting_Cbx_ATC_RANGE";
            this.Setting_Cbx_ATC_RANGE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_RANGE_SelectedIndexChanged);
            // 
            // Setting_Cbx_ATC_SPEED
            // 
            this.Setting_Cbx_ATC_SPEED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_SPEED, "Setting_Cbx_ATC_SPEED");
            this.Setting_Cbx_ATC_SPEED.FormattingEnabled = true;
            this.Setting_Cbx_ATC_SPEED.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_SPEED.Items"),
            resources.GetString("Setting_Cbx_ATC_SPEED.Items1"),
            resources.GetString("Setting_Cbx_ATC_SPEED.Items2"),
            resources.GetString("Setting_Cbx_ATC_SPEED.Items3")});
            this.Setting_Cbx_ATC_SPEED.Name = "Setting_Cbx_ATC_SPEED";
            this.Setting_Cbx_ATC_SPEED.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_SPEED_SelectedIndexChanged);
            // 
            // Setting_Lab_ATC_TERM_B
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_TERM_B, "Setting_Lab_ATC_TERM_B");
            this.Setting_Lab_ATC_TERM_B.Name = "Setting_Lab_ATC_TERM_B";
            // 
            // Setting_Cbx_ATC_TERM_UNIT
            // 
            this.Setting_Cbx_ATC_TERM_UNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_TERM_UNIT, "Setting_Cbx_ATC_TERM_UNIT");
            this.Setting_Cbx_ATC_TERM_UNIT.FormattingEnabled = true;
            this.Setting_Cbx_ATC_TERM_UNIT.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_TERM_UNIT.Items"),
            resources.GetString("Setting_Cbx_ATC_TERM_UNIT.Items1")});
            this.Setting_Cbx_ATC_TERM_UNIT.Name = "Setting_Cbx_ATC_TERM_UNIT";
            this.Setting_Cbx_ATC_TERM_UNIT.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_TERM_UNIT_SelectedIndexChanged);
            // 
            // Setting_Lab_ATC_TERM_A
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_TERM_A, "Setting_Lab_ATC_TERM_A");
            this.Setting_Lab_ATC_TERM_A.Name = "Setting_Lab_ATC_TERM_A";
            // 
            // Setting_Num_ATC_TERM_A
            // 
            resources.ApplyResources(this.Setting_Num_ATC_TERM_A, "Setting_Num_ATC_TERM_A");
            this.Setting_Num_ATC_TERM_A.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Setting_Num_ATC_TERM_A.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_ATC_TERM_A.Name = "Setting_Num_ATC_TERM_A";
            this.Setting_Num_ATC_TERM_A.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_ATC_TERM_A.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_TERM_A_ValueChanged);
            // 
            // Setting_Lab_ATC_TERM_UNIT
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_TERM_UNIT, "Setting_Lab_ATC_TERM_UNIT");
            this.Setting_Lab_ATC_TERM_UNIT.Name = "Setting_Lab_ATC_TERM_UNIT";
            // 
            // Setting_Lab_ATC_AVERAGE_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_AVERAGE_STATE, "Setting_Lab_ATC_AVERAGE_STATE");
            this.Setting_Lab_ATC_AVERAGE_STATE.Name = "Setting_Lab_ATC_AVERAGE_STATE";
            // 
            // Setting_Num_ATC_TERM_B
            // 
            resources.ApplyResources(this.Setting_Num_ATC_TERM_B, "Setting_Num_ATC_TERM_B");
            this.Setting_Num_ATC_TERM_B.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Setting_Num_ATC_TERM_B.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_ATC_TERM_B.Name = "Setting_Num_ATC_TERM_B";
            this.Setting_Num_ATC_TERM_B.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_ATC_TERM_B.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_TERM_B_ValueChanged);
            // 
            // Setting_Lab_ATC_T1
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_T1, "Setting_Lab_ATC_T1");
            this.Setting_Lab_ATC_T1.Name = "Setting_Lab_ATC_T1";
            this.Setting_Lab_ATC_T1.MouseLeave += new System.EventHandler(this.Setting_Lab_ATC_T1_MouseLeave);
            this.Setting_Lab_ATC_T1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Setting_Lab_ATC_T1_MouseMove);
            // 
            // Setting_Num_ATC_AVERAGE_VALUE
            // 
            resources.ApplyResources(this.Setting_Num_ATC_AVERAGE_VALUE, "Setting_Num_ATC_AVERAGE_VALUE");
            this.Setting_Num_ATC_AVERAGE_VALUE.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Setting_Num_ATC_AVERAGE_VALUE.Name = "Setting_Num_ATC_AVERAGE_VALUE";
            this.Setting_Num_ATC_AVERAGE_VALUE.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Setting_Num_ATC_AVERAGE_VALUE.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_AVERAGE_VALUE_ValueChanged);
            // 
            // Setting_Num_ATC_T1
            // 
            this.Setting_Num_ATC_T1.DecimalPlaces = 1;
            resources.ApplyResources(this.Setting_Num_ATC_T1, "Setting_Num_ATC_T1");
            this.Setting_Num_ATC_T1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Setting_Num_ATC_T1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Setting_Num_ATC_T1.Name = "Setting_Num_ATC_T1";
            this.Setting_Num_ATC_T1.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.Setting_Num_ATC_T1.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_T1_ValueChanged);
            // 
            // Setting_Lab_ATC_T1_C
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_T1_C, "Setting_Lab_ATC_T1_C");
            this.Setting_Lab_ATC_T1_C.Name = "Setting_Lab_ATC_T1_C";
            // 
            // Setting_Lab_ATC_R1
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_R1, "Setting_Lab_ATC_R1");
            this.Setting_Lab_ATC_R1.Name = "Setting_Lab_ATC_R1";
            this.Setting_Lab_ATC_R1.MouseLeave += new System.EventHandler(this.Setting_Lab_ATC_R1_MouseLeave);
            this.Setting_Lab_ATC_R1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Setting_Lab_ATC_R1_MouseMove);
            // 
            // Setting_Num_ATC_R1
            // 
            this.Setting_Num_ATC_R1.DecimalPlaces = 3;
            resources.ApplyResources(this.Setting_Num_ATC_R1, "Setting_Num_ATC_R1");
            this.Setting_Num_ATC_R1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.Setting_Num_ATC_R1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.Setting_Num_ATC_R1.Name = "Setting_Num_ATC_R1";
            this.Setting_Num_ATC_R1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Setting_Num_ATC_R1.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_R1_ValueChanged);
            // 
            // Setting_Cbx_ATC_R1
            // 
            this.Setting_Cbx_ATC_R1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_R1, "Setting_Cbx_ATC_R1");
            this.Setting_Cbx_ATC_R1.FormattingEnabled = true;
            this.Setting_Cbx_ATC_R1.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_R1.Items"),
            resources.GetString("Setting_Cbx_ATC_R1.Items1"),
            resources.GetString("Setting_Cbx_ATC_R1.Items2"),
            resources.GetString("Setting_Cbx_ATC_R1.Items3"),
            resources.GetString("Setting_Cbx_ATC_R1.Items4")});
            this.Setting_Cbx_ATC_R1.Name = "Setting_Cbx_ATC_R1";
            this.Setting_Cbx_ATC_R1.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_R1_SelectedIndexChanged);
            // 
            // Setting_Lab_ATC_TCR
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_TCR, "Setting_Lab_ATC_TCR");
            this.Setting_Lab_ATC_TCR.Name = "Setting_Lab_ATC_TCR";
            this.Setting_Lab_ATC_TCR.MouseLeave += new System.EventHandler(this.Setting_Lab_ATC_TCR_MouseLeave);
            this.Setting_Lab_ATC_TCR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Setting_Lab_ATC_TCR_MouseMove);
            // 
            // Setting_Lab_ATC_AVERAGE_VALUE
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_AVERAGE_VALUE, "Setting_Lab_ATC_AVERAGE_VALUE");
            this.Setting_Lab_ATC_AVERAGE_VALUE.Name = "Setting_Lab_ATC_AVERAGE_VALUE";
            // 
            // Setting_Lab_ATC_TCR_PPM
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_TCR_PPM, "Setting_Lab_ATC_TCR_PPM");
            this.Setting_Lab_ATC_TCR_PPM.Name = "Setting_Lab_ATC_TCR_PPM";
            // 
            // Setting_Num_ATC_TCR
            // 
            resources.ApplyResources(this.Setting_Num_ATC_TCR, "Setting_Num_ATC_TCR");
            this.Setting_Num_ATC_TCR.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Setting_Num_ATC_TCR.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Setting_Num_ATC_TCR.Name = "Setting_Num_ATC_TCR";
            this.Setting_Num_ATC_TCR.Value = new decimal(new int[] {
            3930,
            0,
            0,
            0});
            this.Setting_Num_ATC_TCR.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_TCR_ValueChanged);
            // 
            // Setting_Gbx_MUX
            // 
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_100MOHMPRECISION);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_RANGE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_100MOHMPRECISION);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_RANGE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_CONTACTIMPRV);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_SPEED);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_CONTACTIMPRV);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_SPEED);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_CONTACTCHECK);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_CONTACTCHECK);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_TERM_B);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_CURRERRORMODE_ALLCH);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_TERM_UNIT);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_CURRERRORMODE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_TERM_A);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_CURRERRORMODE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_TERM_A);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_OHMDIGITS_ALLCH);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_TERM_UNIT);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_OHMDIGITS);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_TERM_B);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_OHMDIGITS);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_MEASCURRENT);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_TCSET_REFTEMP);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_MEASCURRENT);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_TCSET_REFTEMP);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_PURERESISTANCE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_PURERESISTANCE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_TCSET_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_TCSET_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_TCSET_TEMPCOR);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_TCSET_TEMPCOR);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Tbx_SCALING_UNIT);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_TCSET_REFTEMP_C);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_SCALING_UNIT);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_TCSET_TEMPCOR_PPM);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_SCALING_UNIT);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_AOVC);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_DT_R1);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_AOVC);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_DT_R1);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_SCALING_B);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_DT_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_SCALING_B);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_DT_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_SCALING_B);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_DT_T1);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_SCALING_A);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_DT_T1);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_SCALING_A);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_DT_T1_C);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_SCALING_A);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_DT_k);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_DT_k);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_SCALING_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_DT_R1);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_SCALING_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_AUTOHOLD_ALLCH);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_DELAY_VALUE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_AUTOHOLD);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_DELAY_VALUE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_AUTOHOLD);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_DELAY_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_DELAY_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_AVERAGE_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_DELAY_VALUE_ms);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Cbx_AVERAGE_STATE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Lab_AVERAGE_VALUE);
            this.Setting_Gbx_MUX.Controls.Add(this.Setting_Num_AVERAGE_VALUE);
            resources.ApplyResources(this.Setting_Gbx_MUX, "Setting_Gbx_MUX");
            this.Setting_Gbx_MUX.Name = "Setting_Gbx_MUX";
            this.Setting_Gbx_MUX.TabStop = false;
            this.Setting_Gbx_MUX.Paint += new System.Windows.Forms.PaintEventHandler(this.Setting_Gbx_MUX_Paint);
            // 
            // Setting_Lab_100MOHMPRECISION
            // 
            resources.ApplyResources(this.Setting_Lab_100MOHMPRECISION, "Setting_Lab_100MOHMPRECISION");
            this.Setting_Lab_100MOHMPRECISION.Name = "Setting_Lab_100MOHMPRECISION";
            // 
            // Setting_Lab_RANGE
            // 
            resources.ApplyResources(this.Setting_Lab_RANGE, "Setting_Lab_RANGE");
            this.Setting_Lab_RANGE.Name = "Setting_Lab_RANGE";
            // 
            // Setting_Cbx_100MOHMPRECISION
            // 
            this.Setting_Cbx_100MOHMPRECISION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_100MOHMPRECISION, "Setting_Cbx_100MOHMPRECISION");
            this.Setting_Cbx_100MOHMPRECISION.FormattingEnabled = true;
            this.Setting_Cbx_100MOHMPRECISION.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_100MOHMPRECISION.Items"),
            resources.GetString("Setting_Cbx_100MOHMPRECISION.Items1")});
            this.Setting_Cbx_100MOHMPRECISION.Name = "Setting_Cbx_100MOHMPRECISION";
            this.Setting_Cbx_100MOHMPRECISION.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_100MOHMPRECISION_SelectedIndexChanged);
            // 
            // Setting_Cbx_RANGE
            // 
            this.Setting_Cbx_RANGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_RANGE, "Setting_Cbx_RANGE");
            this.Setting_Cbx_RANGE.FormattingEnabled = true;
            this.Setting_Cbx_RANGE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_RANGE.Items"),
            resources.GetString("Setting_Cbx_RANGE.Items1"),
            resources.GetString("Setting_Cbx_RANGE.Items2"),
            resources.GetString("Setting_Cbx_RANGE.Items3"),
            resources.GetString("Setting_Cbx_RANGE.Items4"),
            resources.GetString("Setting_Cbx_RANGE.Items5"),
            resources.GetString("Setting_Cbx_RANGE.Items6"),
            resources.GetString("Setting_Cbx_RANGE.Items7"),
            resources.GetString("Setting_Cbx_RANGE.Items8"),
            resources.GetString("Setting_Cbx_RANGE.Items9"),
            resources.GetString("Setting_Cbx_RANGE.Items10"),
            resources.GetString("Setting_Cbx_RANGE.Items11"),
            resources.GetString("Setting_Cbx_RANGE.Items12"),
            resources.GetString("Setting_Cbx_RANGE.Items13")});
            this.Setting_Cbx_RANGE.Name = "Setting_Cbx_RANGE";
            this.Setting_Cbx_RANGE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_RANGE_SelectedIndexChanged);
            // 
            // Setting_Lab_CONTACTIMPRV
            // 
            resources.ApplyResources(this.Setting_Lab_CONTACTIMPRV, "Setting_Lab_CONTACTIMPRV");
            this.Setting_Lab_CONTACTIMPRV.Name = "Setting_Lab_CONTACTIMPRV";
            // 
            // Setting_Lab_SPEED
            // 
            resources.ApplyResources(this.Setting_Lab_SPEED, "Setting_Lab_SPEED");
            this.Setting_Lab_SPEED.Name = "Setting_Lab_SPEED";
            // 
            // Setting_Cbx_CONTACTIMPRV
            // 
            this.Setting_Cbx_CONTACTIMPRV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_CONTACTIMPRV, "Setting_Cbx_CONTACTIMPRV");
            this.Setting_Cbx_CONTACTIMPRV.FormattingEnabled = true;
            this.Setting_Cbx_CONTACTIMPRV.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_CONTACTIMPRV.Items"),
            resources.GetString("Setting_Cbx_CONTACTIMPRV.Items1")});
            this.Setting_Cbx_CONTACTIMPRV.Name = "Setting_Cbx_CONTACTIMPRV";
            this.Setting_Cbx_CONTACTIMPRV.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_CONTACTIMPRV_SelectedIndexChanged);
            // 
            // Setting_Cbx_SPEED
            // 
            this.Setting_Cbx_SPEED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_SPEED, "Setting_Cbx_SPEED");
            this.Setting_Cbx_SPEED.FormattingEnabled = true;
            this.Setting_Cbx_SPEED.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_SPEED.Items"),
            resources.GetString("Setting_Cbx_SPEED.Items1"),
            resources.GetString("Setting_Cbx_SPEED.Items2"),
            resources.GetString("Setting_Cbx_SPEED.Items3")});
            this.Setting_Cbx_SPEED.Name = "Setting_Cbx_SPEED";
            this.Setting_Cbx_SPEED.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SPEED_SelectedIndexChanged);
            // 
            // Setting_Lab_CONTACTCHECK
            // 
            resources.ApplyResources(this.Setting_Lab_CONTACTCHECK, "Setting_Lab_CONTACTCHECK");
            this.Setting_Lab_CONTACTCHECK.Name = "Setting_Lab_CONTACTCHECK";
            // 
            // Setting_Cbx_CONTACTCHECK
            // 
            this.Setting_Cbx_CONTACTCHECK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_CONTACTCHECK, "Setting_Cbx_CONTACTCHECK");
            this.Setting_Cbx_CONTACTCHECK.FormattingEnabled = true;
            this.Setting_Cbx_CONTACTCHECK.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_CONTACTCHECK.Items"),
            resources.GetString("Setting_Cbx_CONTACTCHECK.Items1")});
            this.Setting_Cbx_CONTACTCHECK.Name = "Setting_Cbx_CONTACTCHECK";
            this.Setting_Cbx_CONTACTCHECK.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_CONTACTCHECK_SelectedIndexChanged);
            // 
            // Setting_Num_TERM_B
            // 
            resources.ApplyResources(this.Setting_Num_TERM_B, "Setting_Num_TERM_B");
            this.Setting_Num_TERM_B.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Setting_Num_TERM_B.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_TERM_B.Name = "Setting_Num_TERM_B";
            this.Setting_Num_TERM_B.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_TERM_B.ValueChanged += new System.EventHandler(this.Setting_Num_TERM_B_ValueChanged);
            // 
            // Setting_Lab_CURRERRORMODE_ALLCH
            // 
            resources.ApplyResources(this.Setting_Lab_CURRERRORMODE_ALLCH, "Setting_Lab_CURRERRORMODE_ALLCH");
            this.Setting_Lab_CURRERRORMODE_ALLCH.Name = "Setting_Lab_CURRERRORMODE_ALLCH";
            // 
            // Setting_Lab_TERM_UNIT
            // 
            resources.ApplyResources(this.Setting_Lab_TERM_UNIT, "Setting_Lab_TERM_UNIT");
            this.Setting_Lab_TERM_UNIT.Name = "Setting_Lab_TERM_UNIT";
            // 
            // Setting_Lab_CURRERRORMODE
            // 
            resources.ApplyResources(this.Setting_Lab_CURRERRORMODE, "Setting_Lab_CURRERRORMODE");
            this.Setting_Lab_CURRERRORMODE.Name = "Setting_Lab_CURRERRORMODE";
            // 
            // Setting_Num_TERM_A
            // 
            resources.ApplyResources(this.Setting_Num_TERM_A, "Setting_Num_TERM_A");
            this.Setting_Num_TERM_A.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Setting_Num_TERM_A.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_TERM_A.Name = "Setting_Num_TERM_A";
            this.Setting_Num_TERM_A.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_TERM_A.ValueChanged += new System.EventHandler(this.Setting_Num_TERM_A_ValueChanged);
            // 
            // Setting_Cbx_CURRERRORMODE
            // 
            this.Setting_Cbx_CURRERRORMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_CURRERRORMODE, "Setting_Cbx_CURRERRORMODE");
            this.Setting_Cbx_CURRERRORMODE.FormattingEnabled = true;
            this.Setting_Cbx_CURRERRORMODE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_CURRERRORMODE.Items"),
            resources.GetString("Setting_Cbx_CURRERRORMODE.Items1")});
            this.Setting_Cbx_CURRERRORMODE.Name = "Setting_Cbx_CURRERRORMODE";
            this.Setting_Cbx_CURRERRORMODE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_CURRERRORMODE_SelectedIndexChanged);
            // 
            // Setting_Lab_TERM_A
            // 
            resources.ApplyResources(this.Setting_Lab_TERM_A, "Setting_Lab_TERM_A");
            this.Setting_Lab_TERM_A.Name = "Setting_Lab_TERM_A";
            // 
            // Setting_Lab_OHMDIGITS_ALLCH
            // 
            resources.ApplyResources(this.Setting_Lab_OHMDIGITS_ALLCH, "Setting_Lab_OHMDIGITS_ALLCH");
            this.Setting_Lab_OHMDIGITS_ALLCH.Name = "Setting_Lab_OHMDIGITS_ALLCH";
            // 
            // Setting_Cbx_TERM_UNIT
            // 
            this.Setting_Cbx_TERM_UNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_TERM_UNIT, "Setting_Cbx_TERM_UNIT");
            this.Setting_Cbx_TERM_UNIT.FormattingEnabled = true;
            this.Setting_Cbx_TERM_UNIT.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_TERM_UNIT.Items"),
            resources.GetString("Setting_Cbx_TERM_UNIT.Items1")});
            this.Setting_Cbx_TERM_UNIT.Name = "Setting_Cbx_TERM_UNIT";
            this.Setting_Cbx_TERM_UNIT.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_TERM_UNIT_SelectedIndexChanged);
            // 
            // Setting_Lab_OHMDIGITS
            // 
            resources.ApplyResources(this.Setting_Lab_OHMDIGITS, "Setting_Lab_OHMDIGITS");
            this.Setting_Lab_OHMDIGITS.Name = "Setting_Lab_OHMDIGITS";
            // 
            // Setting_Lab_TERM_B
            // 
            resources.ApplyResources(this.Setting_Lab_TERM_B, "Setting_Lab_TERM_B");
            this.Setting_Lab_TERM_B.Name = "Setting_Lab_TERM_B";
            // 
            // Setting_Cbx_OHMDIGITS
            // 
            this.Setting_Cbx_OHMDIGITS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_OHMDIGITS, "Setting_Cbx_OHMDIGITS");
            this.Setting_Cbx_OHMDIGITS.FormattingEnabled = true;
            this.Setting_Cbx_OHMDIGITS.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_OHMDIGITS.Items"),
            resources.GetString("Setting_Cbx_OHMDIGITS.Items1"),
            resources.GetString("Setting_Cbx_OHMDIGITS.Items2")});
            this.Setting_Cbx_OHMDIGITS.Name = "Setting_Cbx_OHMDIGITS";
            this.Setting_Cbx_OHMDIGITS.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_OHMDIGITS_SelectedIndexChanged);
            // 
            // Setting_Lab_MEASCURRENT
            // 
            resources.ApplyResources(this.Setting_Lab_MEASCURRENT, "Setting_Lab_MEASCURRENT");
            this.Setting_Lab_MEASCURRENT.Name = "Setting_Lab_MEASCURRENT";
            // 
            // Setting_Lab_TCSET_REFTEMP
            // 
            resources.ApplyResources(this.Setting_Lab_TCSET_REFTEMP, "Setting_Lab_TCSET_REFTEMP");
            this.Setting_Lab_TCSET_REFTEMP.Name = "Setting_Lab_TCSET_REFTEMP";
            // 
            // Setting_Cbx_MEASCURRENT
            // 
            this.Setting_Cbx_MEASCURRENT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MEASCURRENT, "Setting_Cbx_MEASCURRENT");
            this.Setting_Cbx_MEASCURRENT.FormattingEnabled = true;
            this.Setting_Cbx_MEASCURRENT.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MEASCURRENT.Items"),
            resources.GetString("Setting_Cbx_MEASCURRENT.Items1")});
            this.Setting_Cbx_MEASCURRENT.Name = "Setting_Cbx_MEASCURRENT";
            this.Setting_Cbx_MEASCURRENT.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_MEASCURRENT_SelectedIndexChanged);
            // 
            // Setting_Num_TCSET_REFTEMP
            // 
            this.Setting_Num_TCSET_REFTEMP.DecimalPlaces = 1;
            resources.ApplyResources(this.Setting_Num_TCSET_REFTEMP, "Setting_Num_TCSET_REFTEMP");
            this.Setting_Num_TCSET_REFTEMP.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Setting_Num_TCSET_REFTEMP.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Setting_Num_TCSET_REFTEMP.Name = "Setting_Num_TCSET_REFTEMP";
            this.Setting_Num_TCSET_REFTEMP.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Setting_Num_TCSET_REFTEMP.ValueChanged += new System.EventHandler(this.Setting_Num_TCSET_REFTEMP_ValueChanged);
            // 
            // Setting_Lab_PURERESISTANCE
            // 
            resources.ApplyResources(this.Setting_Lab_PURERESISTANCE, "Setting_Lab_PURERESISTANCE");
            this.Setting_Lab_PURERESISTANCE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_PURERESISTANCE.Name = "Setting_Lab_PURERESISTANCE";
            // 
            // Setting_Cbx_PURERESISTANCE
            // 
            this.Setting_Cbx_PURERESISTANCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_PURERESISTANCE, "Setting_Cbx_PURERESISTANCE");
            this.Setting_Cbx_PURERESISTANCE.FormattingEnabled = true;
            this.Setting_Cbx_PURERESISTANCE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_PURERESISTANCE.Items"),
            resources.GetString("Setting_Cbx_PURERESISTANCE.Items1")});
            this.Setting_Cbx_PURERESISTANCE.Name = "Setting_Cbx_PURERESISTANCE";
            this.Setting_Cbx_PURERESISTANCE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_PURERESISTANCE_SelectedIndexChanged);
            // 
            // Setting_Cbx_TCSET_STATE
            // 
            this.Setting_Cbx_TCSET_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_TCSET_STATE, "Setting_Cbx_TCSET_STATE");
            this.Setting_Cbx_TCSET_STATE.FormattingEnabled = true;
            this.Setting_Cbx_TCSET_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_TCSET_STATE.Items"),
            resources.GetString("Setting_Cbx_TCSET_STATE.Items1")});
            this.Setting_Cbx_TCSET_STATE.Name = "Setting_Cbx_TCSET_STATE";
            this.Setting_Cbx_TCSET_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_TCSET_STATE_SelectedIndexChanged);
            // 
            // Setting_Lab_TCSET_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_TCSET_STATE, "Setting_Lab_TCSET_STATE");
            this.Setting_Lab_TCSET_STATE.Name = "Setting_Lab_TCSET_STATE";
            // 
            // Setting_Lab_TCSET_TEMPCOR
            // 
            resources.ApplyResources(this.Setting_Lab_TCSET_TEMPCOR, "Setting_Lab_TCSET_TEMPCOR");
            this.Setting_Lab_TCSET_TEMPCOR.Name = "Setting_Lab_TCSET_TEMPCOR";
            // 
            // Setting_Num_TCSET_TEMPCOR
            // 
            resources.ApplyResources(this.Setting_Num_TCSET_TEMPCOR, "Setting_Num_TCSET_TEMPCOR");
            this.Setting_Num_TCSET_TEMPCOR.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Setting_Num_TCSET_TEMPCOR.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Setting_Num_TCSET_TEMPCOR.Name = "Setting_Num_TCSET_TEMPCOR";
            this.Setting_Num_TCSET_TEMPCOR.Value = new decimal(new int[] {
            3930,
            0,
            0,
            0});
            this.Setting_Num_TCSET_TEMPCOR.ValueChanged += new System.EventHandler(this.Setting_Num_TCSET_TEMPCOR_ValueChanged);
            // 
            // Setting_Tbx_SCALING_UNIT
            // 
            resources.ApplyResources(this.Setting_Tbx_SCALING_UNIT, "Setting_Tbx_SCALING_UNIT");
            this.Setting_Tbx_SCALING_UNIT.Name = "Setting_Tbx_SCALING_UNIT";
            this.Setting_Tbx_SCALING_UNIT.TextChanged += new System.EventHandler(this.Setting_Tbx_SCALING_UNIT_TextChanged);
            this.Setting_Tbx_SCALING_UNIT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Setting_Tbx_SCALING_UNIT_KeyPress);
            // 
            // Setting_Lab_TCSET_REFTEMP_C
            // 
            resources.ApplyResources(this.Setting_Lab_TCSET_REFTEMP_C, "Setting_Lab_TCSET_REFTEMP_C");
            this.Setting_Lab_TCSET_REFTEMP_C.Name = "Setting_Lab_TCSET_REFTEMP_C";
            // 
            // Setting_Lab_SCALING_UNIT
            // 
            resources.ApplyResources(this.Setting_Lab_SCALING_UNIT, "Setting_Lab_SCALING_UNIT");
            this.Setting_Lab_SCALING_UNIT.Name = "Setting_Lab_SCALING_UNIT";
            // 
            // Setting_Lab_TCSET_TEMPCOR_PPM
            // 
            resources.ApplyResources(this.Setting_Lab_TCSET_TEMPCOR_PPM, "Setting_Lab_TCSET_TEMPCOR_PPM");
            this.Setting_Lab_TCSET_TEMPCOR_PPM.Name = "Setting_Lab_TCSET_TEMPCOR_PPM";
            // 
            // Setting_Cbx_SCALING_UNIT
            // 
            this.Setting_Cbx_SCALING_UNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_SCALING_UNIT, "Setting_Cbx_SCALING_UNIT");
            this.Setting_Cbx_SCALING_UNIT.FormattingEnabled = true;
            this.Setting_Cbx_SCALING_UNIT.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_SCALING_UNIT.Items"),
            resources.GetString("Setting_Cbx_SCALING_UNIT.Items1"),
            resources.GetString("Setting_Cbx_SCALING_UNIT.Items2")});
            this.Setting_Cbx_SCALING_UNIT.Name = "Setting_Cbx_SCALING_UNIT";
            this.Setting_Cbx_SCALING_UNIT.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SCALING_UNIT_SelectedIndexChanged);
            // 
            // Setting_Lab_AOVC
            // 
            resources.ApplyResources(this.Setting_Lab_AOVC, "Setting_Lab_AOVC");
            this.Setting_Lab_AOVC.Name = "Setting_Lab_AOVC";
            // 
            // Setting_Lab_DT_R1
            // 
            resources.ApplyResources(this.Setting_Lab_DT_R1, "Setting_Lab_DT_R1");
            this.Setting_Lab_DT_R1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_DT_R1.Name = "Setting_Lab_DT_R1";
            // 
            // Setting_Cbx_AOVC
            // 
            this.Setting_Cbx_AOVC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_AOVC, "Setting_Cbx_AOVC");
            this.Setting_Cbx_AOVC.FormattingEnabled = true;
            this.Setting_Cbx_AOVC.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_AOVC.Items"),
            resources.GetString("Setting_Cbx_AOVC.Items1")});
            this.Setting_Cbx_AOVC.Name = "Setting_Cbx_AOVC";
            this.Setting_Cbx_AOVC.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_AOVC_SelectedIndexChanged);
            // 
            // Setting_Num_DT_R1
            // 
            this.Setting_Num_DT_R1.DecimalPlaces = 3;
            resources.ApplyResources(this.Setting_Num_DT_R1, "Setting_Num_DT_R1");
            this.Setting_Num_DT_R1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.Setting_Num_DT_R1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.Setting_Num_DT_R1.Name = "Setting_Num_DT_R1";
            this.Setting_Num_DT_R1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Setting_Num_DT_R1.ValueChanged += new System.EventHandler(this.Setting_Num_DT_R1_ValueChanged);
            // 
            // Setting_Cbx_SCALING_B
            // 
            this.Setting_Cbx_SCALING_B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_SCALING_B, "Setting_Cbx_SCALING_B");
            this.Setting_Cbx_SCALING_B.FormattingEnabled = true;
            this.Setting_Cbx_SCALING_B.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_SCALING_B.Items"),
            resources.GetString("Setting_Cbx_SCALING_B.Items1"),
            resources.GetString("Setting_Cbx_SCALING_B.Items2"),
            resources.GetString("Setting_Cbx_SCALING_B.Items3"),
            resources.GetString("Setting_Cbx_SCALING_B.Items4"),
            resources.GetString("Setting_Cbx_SCALING_B.Items5"),
            resources.GetString("Setting_Cbx_SCALING_B.Items6"),
            resources.GetString("Setting_Cbx_SCALING_B.Items7"),
            resources.GetString("Setting_Cbx_SCALING_B.Items8"),
            resources.GetString("Setting_Cbx_SCALING_B.Items9"),
            resources.GetString("Setting_Cbx_SCALING_B.Items10"),
            resources.GetString("Setting_Cbx_SCALING_B.Items11"),
            resources.GetString("Setting_Cbx_SCALING_B.Items12"),
            resources.GetString("Setting_Cbx_SCALING_B.Items13"),
            resources.GetString("Setting_Cbx_SCALING_B.Items14"),
            resources.GetString("Setting_Cbx_SCALING_B.Items15"),
            resources.GetString("Setting_Cbx_SCALING_B.Items16"),
            resources.GetString("Setting_Cbx_SCALING_B.Items17"),
            resources.GetString("Setting_Cbx_SCALING_B.Items18")});
            this.Setting_Cbx_SCALING_B.Name = "Setting_Cbx_SCALING_B";
            this.Setting_Cbx_SCALING_B.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SCALING_B_SelectedIndexChanged);
            // 
            // Setting_Cbx_DT_STATE
            // 
            this.Setting_Cbx_DT_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_DT_STATE, "Setting_Cbx_DT_STATE");
            this.Setting_Cbx_DT_STATE.FormattingEnabled = true;
            this.Setting_Cbx_DT_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_DT_STATE.Items"),
            resources.GetString("Setting_Cbx_DT_STATE.Items1")});
            this.Setting_Cbx_DT_STATE.Name = "Setting_Cbx_DT_STATE";
            this.Setting_Cbx_DT_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_DT_STATE_SelectedIndexChanged);
            // 
            // Setting_Num_SCALING_B
            // 
            this.Setting_Num_SCALING_B.DecimalPlaces = 6;
            resources.ApplyResources(this.Setting_Num_SCALING_B, "Setting_Num_SCALING_B");
            this.Setting_Num_SCALING_B.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            393216});
            this.Setting_Num_SCALING_B.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147090432});
            this.Setting_Num_SCALING_B.Name = "Setting_Num_SCALING_B";
            this.Setting_Num_SCALING_B.ValueChanged += new System.EventHandler(this.Setting_Num_SCALING_B_ValueChanged);
            // 
            // Setting_Lab_DT_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_DT_STATE, "Setting_Lab_DT_STATE");
            this.Setting_Lab_DT_STATE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_DT_STATE.Name = "Setting_Lab_DT_STATE";
            // 
            // Setting_Lab_SCALING_B
            // 
            resources.ApplyResources(this.Setting_Lab_SCALING_B, "Setting_Lab_SCALING_B");
            this.Setting_Lab_SCALING_B.Name = "Setting_Lab_SCALING_B";
            // 
            // Setting_Lab_DT_T1
            // 
            resources.ApplyResources(this.Setting_Lab_DT_T1, "Setting_Lab_DT_T1");
            this.Setting_Lab_DT_T1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_DT_T1.Name = "Setting_Lab_DT_T1";
            // 
            // Setting_Cbx_SCALING_A
            // 
            this.Setting_Cbx_SCALING_A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_SCALING_A, "Setting_Cbx_SCALING_A");
            this.Setting_Cbx_SCALING_A.FormattingEnabled = true;
            this.Setting_Cbx_SCALING_A.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_SCALING_A.Items"),
            resources.GetString("Setting_Cbx_SCALING_A.Items1"),
            resources.GetString("Setting_Cbx_SCALING_A.Items2"),
            resources.GetString("Setting_Cbx_SCALING_A.Items3"),
            resources.GetString("Setting_Cbx_SCALING_A.Items4"),
            resources.GetString("Setting_Cbx_SCALING_A.Items5"),
            resources.GetString("Setting_Cbx_SCALING_A.Items6")});
            this.Setting_Cbx_SCALING_A.Name = "Setting_Cbx_SCALING_A";
            this.Setting_Cbx_SCALING_A.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SCALING_A_SelectedIndexChanged);
            // 
            // Setting_Num_DT_T1
            // 
            this.Setting_Num_DT_T1.DecimalPlaces = 1;
            resources.ApplyResources(this.Setting_Num_DT_T1, "Setting_Num_DT_T1");
            this.Setting_Num_DT_T1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Setting_Num_DT_T1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Setting_Num_DT_T1.Name = "Setting_Num_DT_T1";
            this.Setting_Num_DT_T1.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.Setting_Num_DT_T1.ValueChanged += new System.EventHandler(this.Setting_Num_DT_T1_ValueChanged);
            // 
            // Setting_Num_SCALING_A
            // 
            this.Setting_Num_SCALING_A.DecimalPlaces = 4;
            resources.ApplyResources(this.Setting_Num_SCALING_A, "Setting_Num_SCALING_A");
            this.Setting_Num_SCALING_A.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            262144});
            this.Setting_Num_SCALING_A.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Setting_Num_SCALING_A.Name = "Setting_Num_SCALING_A";
            this.Setting_Num_SCALING_A.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_SCALING_A.ValueChanged += new System.EventHandler(this.Setting_Num_SCALING_A_ValueChanged);
            // 
            // Setting_Lab_DT_T1_C
            // 
            resources.ApplyResources(this.Setting_Lab_DT_T1_C, "Setting_Lab_DT_T1_C");
            this.Setting_Lab_DT_T1_C.Name = "Setting_Lab_DT_T1_C";
            // 
            // Setting_Lab_SCALING_A
            // 
            resources.ApplyResources(this.Setting_Lab_SCALING_A, "Setting_Lab_SCALING_A");
            this.Setting_Lab_SCALING_A.Name = "Setting_Lab_SCALING_A";
            // 
            // Setting_Lab_DT_k
            // 
            resources.ApplyResources(this.Setting_Lab_DT_k, "Setting_Lab_DT_k");
            this.Setting_Lab_DT_k.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_DT_k.Name = "Setting_Lab_DT_k";
            // 
            // Setting_Num_DT_k
            // 
            this.Setting_Num_DT_k.DecimalPlaces = 1;
            resources.ApplyResources(this.Setting_Num_DT_k, "Setting_Num_DT_k");
            this.Setting_Num_DT_k.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.Setting_Num_DT_k.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147418112});
            this.Setting_Num_DT_k.Name = "Setting_Num_DT_k";
            this.Setting_Num_DT_k.Value = new decimal(new int[] {
            235,
            0,
            0,
            0});
            this.Setting_Num_DT_k.ValueChanged += new System.EventHandler(this.Setting_Num_DT_k_ValueChanged);
            // 
            // Setting_Lab_SCALING_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_SCALING_STATE, "Setting_Lab_SCALING_STATE");
            this.Setting_Lab_SCALING_STATE.Name = "Setting_Lab_SCALING_STATE";
            // 
            // Setting_Cbx_DT_R1
            // 
            this.Setting_Cbx_DT_R1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_DT_R1, "Setting_Cbx_DT_R1");
            this.Setting_Cbx_DT_R1.FormattingEnabled = true;
            this.Setting_Cbx_DT_R1.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_DT_R1.Items"),
            resources.GetString("Setting_Cbx_DT_R1.Items1"),
            resources.GetString("Setting_Cbx_DT_R1.Items2"),
            resources.GetString("Setting_Cbx_DT_R1.Items3"),
            resources.GetString("Setting_Cbx_DT_R1.Items4")});
            this.Setting_Cbx_DT_R1.Name = "Setting_Cbx_DT_R1";
            this.Setting_Cbx_DT_R1.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_DT_R1_SelectedIndexChanged);
            // 
            // Setting_Cbx_SCALING_STATE
            // 
            this.Setting_Cbx_SCALING_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_SCALING_STATE, "Setting_Cbx_SCALING_STATE");
            this.Setting_Cbx_SCALING_STATE.FormattingEnabled = true;
            this.Setting_Cbx_SCALING_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_SCALING_STATE.Items"),
            resources.GetString("Setting_Cbx_SCALING_STATE.Items1")});
            this.Setting_Cbx_SCALING_STATE.Name = "Setting_Cbx_SCALING_STATE";
            this.Setting_Cbx_SCALING_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SCALING_STATE_SelectedIndexChanged);
            // 
            // Setting_Lab_AUTOHOLD_ALLCH
            // 
            resources.ApplyResources(this.Setting_Lab_AUTOHOLD_ALLCH, "Setting_Lab_AUTOHOLD_ALLCH");
            this.Setting_Lab_AUTOHOLD_ALLCH.Name = "Setting_Lab_AUTOHOLD_ALLCH";
            // 
            // Setting_Lab_DELAY_VALUE
            // 
            resources.ApplyResources(this.Setting_Lab_DELAY_VALUE, "Setting_Lab_DELAY_VALUE");
            this.Setting_Lab_DELAY_VALUE.Name = "Setting_Lab_DELAY_VALUE";
            // 
            // Setting_Lab_AUTOHOLD
            // 
            resources.ApplyResources(this.Setting_Lab_AUTOHOLD, "Setting_Lab_AUTOHOLD");
            this.Setting_Lab_AUTOHOLD.Name = "Setting_Lab_AUTOHOLD";
            // 
            // Setting_Num_DELAY_VALUE
            // 
            resources.ApplyResources(this.Setting_Num_DELAY_VALUE, "Setting_Num_DELAY_VALUE");
            this.Setting_Num_DELAY_VALUE.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Setting_Num_DELAY_VALUE.Name = "Setting_Num_DELAY_VALUE";
            this.Setting_Num_DELAY_VALUE.ValueChanged += new System.EventHandler(this.Setting_Num_DELAY_VALUE_ValueChanged);
            // 
            // Setting_Cbx_AUTOHOLD
            // 
            this.Setting_Cbx_AUTOHOLD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_AUTOHOLD, "Setting_Cbx_AUTOHOLD");
            this.Setting_Cbx_AUTOHOLD.FormattingEnabled = true;
            this.Setting_Cbx_AUTOHOLD.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_AUTOHOLD.Items"),
            resources.GetString("Setting_Cbx_AUTOHOLD.Items1")});
            this.Setting_Cbx_AUTOHOLD.Name = "Setting_Cbx_AUTOHOLD";
            this.Setting_Cbx_AUTOHOLD.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_AUTOHOLD_SelectedIndexChanged);
            // 
            // Setting_Cbx_DELAY_STATE
            // 
            this.Setting_Cbx_DELAY_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_DELAY_STATE, "Setting_Cbx_DELAY_STATE");
            this.Setting_Cbx_DELAY_STATE.FormattingEnabled = true;
            this.Setting_Cbx_DELAY_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_DELAY_STATE.Items"),
            resources.GetString("Setting_Cbx_DELAY_STATE.Items1")});
            this.Setting_Cbx_DELAY_STATE.Name = "Setting_Cbx_DELAY_STATE";
            this.Setting_Cbx_DELAY_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_DELAY_STATE_SelectedIndexChanged);
            // 
            // Setting_Lab_DELAY_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_DELAY_STATE, "Setting_Lab_DELAY_STATE");
            this.Setting_Lab_DELAY_STATE.Name = "Setting_Lab_DELAY_STATE";
            // 
            // Setting_Lab_AVERAGE_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_AVERAGE_STATE, "Setting_Lab_AVERAGE_STATE");
            this.Setting_Lab_AVERAGE_STATE.Name = "Setting_Lab_AVERAGE_STATE";
            // 
            // Setting_Lab_DELAY_VALUE_ms
            // 
            resources.ApplyResources(this.Setting_Lab_DELAY_VALUE_ms, "Setting_Lab_DELAY_VALUE_ms");
            this.Setting_Lab_DELAY_VALUE_ms.Name = "Setting_Lab_DELAY_VALUE_ms";
            // 
            // Setting_Cbx_AVERAGE_STATE
            // 
            this.Setting_Cbx_AVERAGE_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_AVERAGE_STATE, "Setting_Cbx_AVERAGE_STATE");
            this.Setting_Cbx_AVERAGE_STATE.FormattingEnabled = true;
            this.Setting_Cbx_AVERAGE_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_AVERAGE_STATE.Items"),
            resources.GetString("Setting_Cbx_AVERAGE_STATE.Items1")});
            this.Setting_Cbx_AVERAGE_STATE.Name = "Setting_Cbx_AVERAGE_STATE";
            this.Setting_Cbx_AVERAGE_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_AVERAGE_STATE_SelectedIndexChanged);
            // 
            // Setting_Lab_AVERAGE_VALUE
            // 
            resources.ApplyResources(this.Setting_Lab_AVERAGE_VALUE, "Setting_Lab_AVERAGE_VALUE");
            this.Setting_Lab_AVERAGE_VALUE.Name = "Setting_Lab_AVERAGE_VALUE";
            // 
            // Setting_Num_AVERAGE_VALUE
            // 
            resources.ApplyResources(this.Setting_Num_AVERAGE_VALUE, "Setting_Num_AVERAGE_VALUE");
            this.Setting_Num_AVERAGE_VALUE.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Setting_Num_AVERAGE_VALUE.Name = "Setting_Num_AVERAGE_VALUE";
            this.Setting_Num_AVERAGE_VALUE.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Setting_Num_AVERAGE_VALUE.ValueChanged += new System.EventHandler(this.Setting_Num_AVERAGE_VALUE_ValueChanged);
            // 
            // Setting_Lab_CH
            // 
            this.Setting_Lab_CH.BackColor = System.Drawing.SystemColors.Highlight;
            resources.ApplyResources(this.Setting_Lab_CH, "Setting_Lab_CH");
            this.Setting_Lab_CH.ForeColor = System.Drawing.Color.White;
            this.Setting_Lab_CH.Name = "Setting_Lab_CH";
            // 
            // Setting_Dgv
            // 
            this.Setting_Dgv.AllowUserToAddRows = false;
            this.Setting_Dgv.AllowUserToDeleteRows = false;
            this.Setting_Dgv.AllowUserToResizeRows = false;
            resources.ApplyResources(this.Setting_Dgv, "Setting_Dgv");
            this.Setting_Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Setting_Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Setting_Column_CH,
            this.Setting_Column_Enable,
            this.Setting_Column_Term,
            this.Setting_Column_T0,
            this.Setting_Column_TCR,
            this.Setting_Column_Range,
            this.Setting_Column_Speed,
            this.Setting_Column_AVERAGE,
            this.Setting_Column_ATCSET,
            this.Setting_Column_ATCTERM,
            this.Setting_Column_ATCT1,
            this.Setting_Column_ATCR1,
            this.Setting_Column_ATCTCR,
            this.Setting_Column_ATCRANGE,
            this.Setting_Column_ATCSPEED,
            this.Setting_Column_ATCAVERAGE});
            this.Setting_Dgv.Name = "Setting_Dgv";
            this.Setting_Dgv.RowHeadersVisible = false;
            this.Setting_Dgv.RowTemplate.Height = 27;
            this.Setting_Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Setting_Dgv_CellClick);
            this.Setting_Dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Setting_Dgv_CellContentClick);
            this.Setting_Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Setting_Dgv_CellDoubleClick);
            this.Setting_Dgv.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.Setting_Dgv_ColumnWidthChanged);
            this.Setting_Dgv.CurrentCellChanged += new System.EventHandler(this.Setting_Dgv_CurrentCellChanged);
            this.Setting_Dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.Setting_Dgv_CurrentCellDirtyStateChanged);
            this.Setting_Dgv.Paint += new System.Windows.Forms.PaintEventHandler(this.Setting_Dgv_Paint);
            // 
            // Setting_Column_CH
            // 
            this.Setting_Column_CH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Setting_Column_CH.Frozen = true;
            resources.ApplyResources(this.Setting_Column_CH, "Setting_Column_CH");
            this.Setting_Column_CH.Name = "Setting_Column_CH";
            this.Setting_Column_CH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_Enable
            // 
            this.Setting_Column_Enable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_Enable, "Setting_Column_Enable");
            this.Setting_Column_Enable.Name = "Setting_Column_Enable";
            this.Setting_Column_Enable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_Term
            // 
            this.Setting_Column_Term.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_Term, "Setting_Column_Term");
            this.Setting_Column_Term.Name = "Setting_Column_Term";
            this.Setting_Column_Term.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Setting_Column_Term.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_T0
            // 
            this.Setting_Column_T0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_T0, "Setting_Column_T0");
            this.Setting_Column_T0.Name = "Setting_Column_T0";
            this.Setting_Column_T0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_TCR
            // 
            this.Setting_Column_TCR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_TCR, "Setting_Column_TCR");
            this.Setting_Column_TCR.Name = "Setting_Column_TCR";
            this.Setting_Column_TCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_Range
            // 
            this.Setting_Column_Range.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_Range, "Setting_Column_Range");
            this.Setting_Column_Range.Name = "Setting_Column_Range";
            this.Setting_Column_Range.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Setting_Column_Range.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_Speed
            // 
            this.Setting_Column_Speed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_Speed, "Setting_Column_Speed");
            this.Setting_Column_Speed.Name = "Setting_Column_Speed";
            this.Setting_Column_Speed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Setting_Column_Speed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_AVERAGE
            // 
            this.Setting_Column_AVERAGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_AVERAGE, "Setting_Column_AVERAGE");
            this.Setting_Column_AVERAGE.Name = "Setting_Column_AVERAGE";
            this.Setting_Column_AVERAGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_ATCSET
            // 
            this.Setting_Column_ATCSET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_ATCSET, "Setting_Column_ATCSET");
            this.Setting_Column_ATCSET.Name = "Setting_Column_ATCSET";
            this.Setting_Column_ATCSET.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_ATCTERM
            // 
            this.Setting_Column_ATCTERM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_ATCTERM, "Setting_Column_ATCTERM");
            this.Setting_Column_ATCTERM.Name = "Setting_Column_ATCTERM";
            this.Setting_Column_ATCTERM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_ATCT1
            // 
            this.Setting_Column_ATCT1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_ATCT1, "Setting_Column_ATCT1");
            this.Setting_Column_ATCT1.Name = "Setting_Column_ATCT1";
            this.Setting_Column_ATCT1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_ATCR1
            // 
            this.Setting_Column_ATCR1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_ATCR1, "Setting_Column_ATCR1");
            this.Setting_Column_ATCR1.Name = "Setting_Column_ATCR1";
            this.Setting_Column_ATCR1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_ATCTCR
            // 
            this.Setting_Column_ATCTCR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_ATCTCR, "Setting_Column_ATCTCR");
            this.Setting_Column_ATCTCR.Name = "Setting_Column_ATCTCR";
            this.Setting_Column_ATCTCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_ATCRANGE
            // 
            this.Setting_Column_ATCRANGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_ATCRANGE, "Setting_Column_ATCRANGE");
            this.Setting_Column_ATCRANGE.Name = "Setting_Column_ATCRANGE";
            this.Setting_Column_ATCRANGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_ATCSPEED
            // 
            this.Setting_Column_ATCSPEED.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_ATCSPEED, "Setting_Column_ATCSPEED");
            this.Setting_Column_ATCSPEED.Name = "Setting_Column_ATCSPEED";
            this.Setting_Column_ATCSPEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Setting_Column_ATCAVERAGE
            // 
            this.Setting_Column_ATCAVERAGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.Setting_Column_ATCAVERAGE, "Setting_Column_ATCAVERAGE");
            this.Setting_Column_ATCAVERAGE.Name = "Setting_Column_ATCAVERAGE";
            this.Setting_Column_ATCAVERAGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            resources.ApplyResources(this.Main_Tab_TCR, "Main_Tab_TCR");
            this.Main_Tab_TCR.Controls.Add(this.TCR_Btn_Thermistor);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Gbx_Save);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Gbx_Write);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Gbx_MeasPara);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Lab_MeasData);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Gbx_MeasStatus);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Lab_Result);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Dgv_Result);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Lab_Measure);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Dgv_Measure);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Btn_Stop);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Btn_Start);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Chart_Temperature);
            this.Main_Tab_TCR.Controls.Add(this.TCR_Chart_Welded);
            this.Main_Tab_TCR.Name = "Main_Tab_TCR";
            this.Main_Tab_TCR.UseVisualStyleBackColor = true;
            this.Main_Tab_TCR.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_Tab_TCR_Paint);
            // 
            // TCR_Btn_Thermistor
            // 
            resources.ApplyResources(this.TCR_Btn_Thermistor, "TCR_Btn_Thermistor");
            this.TCR_Btn_Thermistor.Name = "TCR_Btn_Thermistor";
            this.TCR_Btn_Thermistor.UseVisualStyleBackColor = true;
            this.TCR_Btn_Thermistor.Click += new System.EventHandler(this.TCR_Btn_Thermistor_Click);
            // 
            // TCR_Gbx_Save
            // 
            this.TCR_Gbx_Save.Controls.Add(this.TCR_Btn_Save);
            this.TCR_Gbx_Save.Controls.Add(this.TCR_Rbtn_Save_Chart_Temperature);
            this.TCR_Gbx_Save.Controls.Add(this.TCR_Rbtn_Save_Chart_Welded);
        }
    }
}
