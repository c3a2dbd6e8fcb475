namespace RM3546Application
{
    partial class Form_Main
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Gbx_MUX2_Detail);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_MUX2_RANGE);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Cbx_MUX2_AVERAGE_STATE);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Num_ATC_ATCSET_REFTEMP);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_MUX2_SPEED);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Cbx_MUX2_RANGE);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Cbx_MUX2_SPEED);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_MUX2_AVERAGE_STATE);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_ATC_ATCSET_REFTEMP_C);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Num_ATC_ATCSET_TEMPCOR);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Num_MUX2_AVERAGE_VALUE);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_MUX2_AVERAGE_VALUE);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_ATC_ATCSET_REFTEMP);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Num_MUX2_TERM_B);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_ATC_ATCSET_TEMPCOR);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_ATC_ATCSET_TEMPCOR_PPM);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_MUX2_TERM_UNIT);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Num_MUX2_TERM_A);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_MUX2_TERM_A);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Cbx_MUX2_TERM_UNIT);
            this.Setting_Gbx_MUX2.Controls.Add(this.Setting_Lab_MUX2_TERM_B);
            resources.ApplyResources(this.Setting_Gbx_MUX2, "Setting_Gbx_MUX2");
            this.Setting_Gbx_MUX2.Name = "Setting_Gbx_MUX2";
            this.Setting_Gbx_MUX2.TabStop = false;
            this.Setting_Gbx_MUX2.Paint += new System.Windows.Forms.PaintEventHandler(this.Setting_Gbx_MUX2_Paint);
            // 
            // Setting_Gbx_MUX2_Detail
            // 
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_100MOHMPRECISION);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_CURRERRORMODE_ALLCH);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_100MOHMPRECISION);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_OHMDIGITS_ALLCH);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_CONTACTIMPRV);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_CURRERRORMODE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_CONTACTIMPRV);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_CURRERRORMODE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_CONTACTCHECK);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_CONTACTCHECK);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Tbx_MUX2_SCALING_UNIT);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_OHMDIGITS);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_OHMDIGITS);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_DELAY_VALUE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_SCALING_UNIT);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_MEASCURRENT);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_MEASCURRENT);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_DT_R1);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_SCALING_UNIT);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_PURERESISTANCE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_PURERESISTANCE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Num_MUX2_DELAY_VALUE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_SCALING_B);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_TCSET_REFTEMP);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Num_MUX2_SCALING_B);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_AOVC);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_AOVC);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_DELAY_STATE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_SCALING_B);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Num_MUX2_DT_R1);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_SCALING_A);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_DELAY_STATE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Num_MUX2_SCALING_A);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_DELAY_VALUE_ms);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_SCALING_A);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_TCSET_STATE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_SCALING_STATE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_DT_STATE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_SCALING_STATE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Num_MUX2_TCSET_REFTEMP);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_AUTOHOLD_ALLCH);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_DT_STATE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_AUTOHOLD);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_AUTOHOLD);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_DT_T1);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_TCSET_TEMPCOR_PPM);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Num_MUX2_DT_T1);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_TCSET_STATE);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_DT_T1_C);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_TCSET_REFTEMP_C);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_DT_k);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Num_MUX2_TCSET_TEMPCOR);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Num_MUX2_DT_k);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Lab_MUX2_TCSET_TEMPCOR);
            this.Setting_Gbx_MUX2_Detail.Controls.Add(this.Setting_Cbx_MUX2_DT_R1);
            resources.ApplyResources(this.Setting_Gbx_MUX2_Detail, "Setting_Gbx_MUX2_Detail");
            this.Setting_Gbx_MUX2_Detail.Name = "Setting_Gbx_MUX2_Detail";
            this.Setting_Gbx_MUX2_Detail.TabStop = false;
            // 
            // Setting_Lab_MUX2_100MOHMPRECISION
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_100MOHMPRECISION, "Setting_Lab_MUX2_100MOHMPRECISION");
            this.Setting_Lab_MUX2_100MOHMPRECISION.Name = "Setting_Lab_MUX2_100MOHMPRECISION";
            // 
            // Setting_Lab_MUX2_CURRERRORMODE_ALLCH
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_CURRERRORMODE_ALLCH, "Setting_Lab_MUX2_CURRERRORMODE_ALLCH");
            this.Setting_Lab_MUX2_CURRERRORMODE_ALLCH.Name = "Setting_Lab_MUX2_CURRERRORMODE_ALLCH";
            // 
            // Setting_Cbx_MUX2_100MOHMPRECISION
            // 
            this.Setting_Cbx_MUX2_100MOHMPRECISION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_100MOHMPRECISION, "Setting_Cbx_MUX2_100MOHMPRECISION");
            this.Setting_Cbx_MUX2_100MOHMPRECISION.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_100MOHMPRECISION.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_100MOHMPRECISION.Items"),
            resources.GetString("Setting_Cbx_MUX2_100MOHMPRECISION.Items1")});
            this.Setting_Cbx_MUX2_100MOHMPRECISION.Name = "Setting_Cbx_MUX2_100MOHMPRECISION";
            this.Setting_Cbx_MUX2_100MOHMPRECISION.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_100MOHMPRECISION_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_OHMDIGITS_ALLCH
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_OHMDIGITS_ALLCH, "Setting_Lab_MUX2_OHMDIGITS_ALLCH");
            this.Setting_Lab_MUX2_OHMDIGITS_ALLCH.Name = "Setting_Lab_MUX2_OHMDIGITS_ALLCH";
            // 
            // Setting_Lab_MUX2_CONTACTIMPRV
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_CONTACTIMPRV, "Setting_Lab_MUX2_CONTACTIMPRV");
            this.Setting_Lab_MUX2_CONTACTIMPRV.Name = "Setting_Lab_MUX2_CONTACTIMPRV";
            // 
            // Setting_Lab_MUX2_CURRERRORMODE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_CURRERRORMODE, "Setting_Lab_MUX2_CURRERRORMODE");
            this.Setting_Lab_MUX2_CURRERRORMODE.Name = "Setting_Lab_MUX2_CURRERRORMODE";
            // 
            // Setting_Cbx_MUX2_CONTACTIMPRV
            // 
            this.Setting_Cbx_MUX2_CONTACTIMPRV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_CONTACTIMPRV, "Setting_Cbx_MUX2_CONTACTIMPRV");
            this.Setting_Cbx_MUX2_CONTACTIMPRV.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_CONTACTIMPRV.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_CONTACTIMPRV.Items"),
            resources.GetString("Setting_Cbx_MUX2_CONTACTIMPRV.Items1")});
            this.Setting_Cbx_MUX2_CONTACTIMPRV.Name = "Setting_Cbx_MUX2_CONTACTIMPRV";
            this.Setting_Cbx_MUX2_CONTACTIMPRV.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_CONTACTIMPRV_SelectedIndexChanged);
            // 
            // Setting_Cbx_MUX2_CURRERRORMODE
            // 
            this.Setting_Cbx_MUX2_CURRERRORMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_CURRERRORMODE, "Setting_Cbx_MUX2_CURRERRORMODE");
            this.Setting_Cbx_MUX2_CURRERRORMODE.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_CURRERRORMODE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_CURRERRORMODE.Items"),
            resources.GetString("Setting_Cbx_MUX2_CURRERRORMODE.Items1")});
            this.Setting_Cbx_MUX2_CURRERRORMODE.Name = "Setting_Cbx_MUX2_CURRERRORMODE";
            this.Setting_Cbx_MUX2_CURRERRORMODE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_CURRERRORMODE_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_CONTACTCHECK
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_CONTACTCHECK, "Setting_Lab_MUX2_CONTACTCHECK");
            this.Setting_Lab_MUX2_CONTACTCHECK.Name = "Setting_Lab_MUX2_CONTACTCHECK";
            // 
            // Setting_Cbx_MUX2_CONTACTCHECK
            // 
            this.Setting_Cbx_MUX2_CONTACTCHECK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_CONTACTCHECK, "Setting_Cbx_MUX2_CONTACTCHECK");
            this.Setting_Cbx_MUX2_CONTACTCHECK.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_CONTACTCHECK.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_CONTACTCHECK.Items"),
            resources.GetString("Setting_Cbx_MUX2_CONTACTCHECK.Items1")});
            this.Setting_Cbx_MUX2_CONTACTCHECK.Name = "Setting_Cbx_MUX2_CONTACTCHECK";
            this.Setting_Cbx_MUX2_CONTACTCHECK.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_CONTACTCHECK_SelectedIndexChanged);
            // 
            // Setting_Tbx_MUX2_SCALING_UNIT
            // 
            resources.ApplyResources(this.Setting_Tbx_MUX2_SCALING_UNIT, "Setting_Tbx_MUX2_SCALING_UNIT");
            this.Setting_Tbx_MUX2_SCALING_UNIT.Name = "Setting_Tbx_MUX2_SCALING_UNIT";
            this.Setting_Tbx_MUX2_SCALING_UNIT.TextChanged += new System.EventHandler(this.Setting_Tbx_SCALING_UNIT_TextChanged);
            this.Setting_Tbx_MUX2_SCALING_UNIT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Setting_Tbx_SCALING_UNIT_KeyPress);
            // 
            // Setting_Lab_MUX2_OHMDIGITS
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_OHMDIGITS, "Setting_Lab_MUX2_OHMDIGITS");
            this.Setting_Lab_MUX2_OHMDIGITS.Name = "Setting_Lab_MUX2_OHMDIGITS";
            // 
            // Setting_Cbx_MUX2_OHMDIGITS
            // 
            this.Setting_Cbx_MUX2_OHMDIGITS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_OHMDIGITS, "Setting_Cbx_MUX2_OHMDIGITS");
            this.Setting_Cbx_MUX2_OHMDIGITS.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_OHMDIGITS.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_OHMDIGITS.Items"),
            resources.GetString("Setting_Cbx_MUX2_OHMDIGITS.Items1"),
            resources.GetString("Setting_Cbx_MUX2_OHMDIGITS.Items2")});
            this.Setting_Cbx_MUX2_OHMDIGITS.Name = "Setting_Cbx_MUX2_OHMDIGITS";
            this.Setting_Cbx_MUX2_OHMDIGITS.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_OHMDIGITS_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_DELAY_VALUE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_DELAY_VALUE, "Setting_Lab_MUX2_DELAY_VALUE");
            this.Setting_Lab_MUX2_DELAY_VALUE.Name = "Setting_Lab_MUX2_DELAY_VALUE";
            // 
            // Setting_Lab_MUX2_SCALING_UNIT
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_SCALING_UNIT, "Setting_Lab_MUX2_SCALING_UNIT");
            this.Setting_Lab_MUX2_SCALING_UNIT.Name = "Setting_Lab_MUX2_SCALING_UNIT";
            // 
            // Setting_Lab_MUX2_MEASCURRENT
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_MEASCURRENT, "Setting_Lab_MUX2_MEASCURRENT");
            this.Setting_Lab_MUX2_MEASCURRENT.Name = "Setting_Lab_MUX2_MEASCURRENT";
            // 
            // Setting_Cbx_MUX2_MEASCURRENT
            // 
            this.Setting_Cbx_MUX2_MEASCURRENT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_MEASCURRENT, "Setting_Cbx_MUX2_MEASCURRENT");
            this.Setting_Cbx_MUX2_MEASCURRENT.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_MEASCURRENT.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_MEASCURRENT.Items"),
            resources.GetString("Setting_Cbx_MUX2_MEASCURRENT.Items1")});
            this.Setting_Cbx_MUX2_MEASCURRENT.Name = "Setting_Cbx_MUX2_MEASCURRENT";
            this.Setting_Cbx_MUX2_MEASCURRENT.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_MEASCURRENT_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_DT_R1
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_DT_R1, "Setting_Lab_MUX2_DT_R1");
            this.Setting_Lab_MUX2_DT_R1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_MUX2_DT_R1.Name = "Setting_Lab_MUX2_DT_R1";
            // 
            // Setting_Cbx_MUX2_SCALING_UNIT
            // 
            this.Setting_Cbx_MUX2_SCALING_UNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_SCALING_UNIT, "Setting_Cbx_MUX2_SCALING_UNIT");
            this.Setting_Cbx_MUX2_SCALING_UNIT.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_SCALING_UNIT.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_SCALING_UNIT.Items"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_UNIT.Items1"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_UNIT.Items2")});
            this.Setting_Cbx_MUX2_SCALING_UNIT.Name = "Setting_Cbx_MUX2_SCALING_UNIT";
            this.Setting_Cbx_MUX2_SCALING_UNIT.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SCALING_UNIT_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_PURERESISTANCE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_PURERESISTANCE, "Setting_Lab_MUX2_PURERESISTANCE");
            this.Setting_Lab_MUX2_PURERESISTANCE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_MUX2_PURERESISTANCE.Name = "Setting_Lab_MUX2_PURERESISTANCE";
            // 
            // Setting_Cbx_MUX2_PURERESISTANCE
            // 
            this.Setting_Cbx_MUX2_PURERESISTANCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_PURERESISTANCE, "Setting_Cbx_MUX2_PURERESISTANCE");
            this.Setting_Cbx_MUX2_PURERESISTANCE.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_PURERESISTANCE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_PURERESISTANCE.Items"),
            resources.GetString("Setting_Cbx_MUX2_PURERESISTANCE.Items1")});
            this.Setting_Cbx_MUX2_PURERESISTANCE.Name = "Setting_Cbx_MUX2_PURERESISTANCE";
            this.Setting_Cbx_MUX2_PURERESISTANCE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_PURERESISTANCE_SelectedIndexChanged);
            // 
            // Setting_Num_MUX2_DELAY_VALUE
            // 
            resources.ApplyResources(this.Setting_Num_MUX2_DELAY_VALUE, "Setting_Num_MUX2_DELAY_VALUE");
            this.Setting_Num_MUX2_DELAY_VALUE.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Setting_Num_MUX2_DELAY_VALUE.Name = "Setting_Num_MUX2_DELAY_VALUE";
            this.Setting_Num_MUX2_DELAY_VALUE.ValueChanged += new System.EventHandler(this.Setting_Num_DELAY_VALUE_ValueChanged);
            // 
            // Setting_Cbx_MUX2_SCALING_B
            // 
            this.Setting_Cbx_MUX2_SCALING_B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_SCALING_B, "Setting_Cbx_MUX2_SCALING_B");
            this.Setting_Cbx_MUX2_SCALING_B.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_SCALING_B.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items1"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items2"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items3"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items4"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items5"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items6"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items7"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items8"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items9"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items10"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items11"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items12"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items13"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items14"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items15"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items16"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items17"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_B.Items18")});
            this.Setting_Cbx_MUX2_SCALING_B.Name = "Setting_Cbx_MUX2_SCALING_B";
            this.Setting_Cbx_MUX2_SCALING_B.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SCALING_B_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_TCSET_REFTEMP
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_TCSET_REFTEMP, "Setting_Lab_MUX2_TCSET_REFTEMP");
            this.Setting_Lab_MUX2_TCSET_REFTEMP.Name = "Setting_Lab_MUX2_TCSET_REFTEMP";
            // 
            // Setting_Num_MUX2_SCALING_B
            // 
            this.Setting_Num_MUX2_SCALING_B.DecimalPlaces = 6;
            resources.ApplyResources(this.Setting_Num_MUX2_SCALING_B, "Setting_Num_MUX2_SCALING_B");
            this.Setting_Num_MUX2_SCALING_B.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            393216});
            this.Setting_Num_MUX2_SCALING_B.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147090432});
            this.Setting_Num_MUX2_SCALING_B.Name = "Setting_Num_MUX2_SCALING_B";
            this.Setting_Num_MUX2_SCALING_B.ValueChanged += new System.EventHandler(this.Setting_Num_SCALING_B_ValueChanged);
            // 
            // Setting_Lab_MUX2_AOVC
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_AOVC, "Setting_Lab_MUX2_AOVC");
            this.Setting_Lab_MUX2_AOVC.Name = "Setting_Lab_MUX2_AOVC";
            // 
            // Setting_Cbx_MUX2_AOVC
            // 
            this.Setting_Cbx_MUX2_AOVC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_AOVC, "Setting_Cbx_MUX2_AOVC");
            this.Setting_Cbx_MUX2_AOVC.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_AOVC.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_AOVC.Items"),
            resources.GetString("Setting_Cbx_MUX2_AOVC.Items1")});
            this.Setting_Cbx_MUX2_AOVC.Name = "Setting_Cbx_MUX2_AOVC";
            this.Setting_Cbx_MUX2_AOVC.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_AOVC_SelectedIndexChanged);
            // 
            // Setting_Cbx_MUX2_DELAY_STATE
            // 
            this.Setting_Cbx_MUX2_DELAY_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_DELAY_STATE, "Setting_Cbx_MUX2_DELAY_STATE");
            this.Setting_Cbx_MUX2_DELAY_STATE.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_DELAY_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_DELAY_STATE.Items"),
            resources.GetString("Setting_Cbx_MUX2_DELAY_STATE.Items1")});
            this.Setting_Cbx_MUX2_DELAY_STATE.Name = "Setting_Cbx_MUX2_DELAY_STATE";
            this.Setting_Cbx_MUX2_DELAY_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_DELAY_STATE_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_SCALING_B
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_SCALING_B, "Setting_Lab_MUX2_SCALING_B");
            this.Setting_Lab_MUX2_SCALING_B.Name = "Setting_Lab_MUX2_SCALING_B";
            // 
            // Setting_Num_MUX2_DT_R1
            // 
            this.Setting_Num_MUX2_DT_R1.DecimalPlaces = 3;
            resources.ApplyResources(this.Setting_Num_MUX2_DT_R1, "Setting_Num_MUX2_DT_R1");
            this.Setting_Num_MUX2_DT_R1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.Setting_Num_MUX2_DT_R1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.Setting_Num_MUX2_DT_R1.Name = "Setting_Num_MUX2_DT_R1";
            this.Setting_Num_MUX2_DT_R1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Setting_Num_MUX2_DT_R1.ValueChanged += new System.EventHandler(this.Setting_Num_DT_R1_ValueChanged);
            // 
            // Setting_Cbx_MUX2_SCALING_A
            // 
            this.Setting_Cbx_MUX2_SCALING_A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_SCALING_A, "Setting_Cbx_MUX2_SCALING_A");
            this.Setting_Cbx_MUX2_SCALING_A.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_SCALING_A.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_SCALING_A.Items"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_A.Items1"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_A.Items2"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_A.Items3"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_A.Items4"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_A.Items5"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_A.Items6")});
            this.Setting_Cbx_MUX2_SCALING_A.Name = "Setting_Cbx_MUX2_SCALING_A";
            this.Setting_Cbx_MUX2_SCALING_A.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SCALING_A_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_DELAY_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_DELAY_STATE, "Setting_Lab_MUX2_DELAY_STATE");
            this.Setting_Lab_MUX2_DELAY_STATE.Name = "Setting_Lab_MUX2_DELAY_STATE";
            // 
            // Setting_Num_MUX2_SCALING_A
            // 
            this.Setting_Num_MUX2_SCALING_A.DecimalPlaces = 4;
            resources.ApplyResources(this.Setting_Num_MUX2_SCALING_A, "Setting_Num_MUX2_SCALING_A");
            this.Setting_Num_MUX2_SCALING_A.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            262144});
            this.Setting_Num_MUX2_SCALING_A.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Setting_Num_MUX2_SCALING_A.Name = "Setting_Num_MUX2_SCALING_A";
            this.Setting_Num_MUX2_SCALING_A.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_MUX2_SCALING_A.ValueChanged += new System.EventHandler(this.Setting_Num_SCALING_A_ValueChanged);
            // 
            // Setting_Lab_MUX2_DELAY_VALUE_ms
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_DELAY_VALUE_ms, "Setting_Lab_MUX2_DELAY_VALUE_ms");
            this.Setting_Lab_MUX2_DELAY_VALUE_ms.Name = "Setting_Lab_MUX2_DELAY_VALUE_ms";
            // 
            // Setting_Lab_MUX2_SCALING_A
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_SCALING_A, "Setting_Lab_MUX2_SCALING_A");
            this.Setting_Lab_MUX2_SCALING_A.Name = "Setting_Lab_MUX2_SCALING_A";
            // 
            // Setting_Lab_MUX2_TCSET_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_TCSET_STATE, "Setting_Lab_MUX2_TCSET_STATE");
            this.Setting_Lab_MUX2_TCSET_STATE.Name = "Setting_Lab_MUX2_TCSET_STATE";
            // 
            // Setting_Lab_MUX2_SCALING_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_SCALING_STATE, "Setting_Lab_MUX2_SCALING_STATE");
            this.Setting_Lab_MUX2_SCALING_STATE.Name = "Setting_Lab_MUX2_SCALING_STATE";
            // 
            // Setting_Cbx_MUX2_DT_STATE
            // 
            this.Setting_Cbx_MUX2_DT_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_DT_STATE, "Setting_Cbx_MUX2_DT_STATE");
            this.Setting_Cbx_MUX2_DT_STATE.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_DT_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_DT_STATE.Items"),
            resources.GetString("Setting_Cbx_MUX2_DT_STATE.Items1")});
            this.Setting_Cbx_MUX2_DT_STATE.Name = "Setting_Cbx_MUX2_DT_STATE";
            this.Setting_Cbx_MUX2_DT_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_DT_STATE_SelectedIndexChanged);
            // 
            // Setting_Cbx_MUX2_SCALING_STATE
            // 
            this.Setting_Cbx_MUX2_SCALING_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_SCALING_STATE, "Setting_Cbx_MUX2_SCALING_STATE");
            this.Setting_Cbx_MUX2_SCALING_STATE.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_SCALING_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_SCALING_STATE.Items"),
            resources.GetString("Setting_Cbx_MUX2_SCALING_STATE.Items1")});
            this.Setting_Cbx_MUX2_SCALING_STATE.Name = "Setting_Cbx_MUX2_SCALING_STATE";
            this.Setting_Cbx_MUX2_SCALING_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SCALING_STATE_SelectedIndexChanged);
            // 
            // Setting_Num_MUX2_TCSET_REFTEMP
            // 
            this.Setting_Num_MUX2_TCSET_REFTEMP.DecimalPlaces = 1;
            resources.ApplyResources(this.Setting_Num_MUX2_TCSET_REFTEMP, "Setting_Num_MUX2_TCSET_REFTEMP");
            this.Setting_Num_MUX2_TCSET_REFTEMP.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Setting_Num_MUX2_TCSET_REFTEMP.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Setting_Num_MUX2_TCSET_REFTEMP.Name = "Setting_Num_MUX2_TCSET_REFTEMP";
            this.Setting_Num_MUX2_TCSET_REFTEMP.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TCSET_REFTEMP.ValueChanged += new System.EventHandler(this.Setting_Num_TCSET_REFTEMP_ValueChanged);
            // 
            // Setting_Lab_MUX2_AUTOHOLD_ALLCH
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_AUTOHOLD_ALLCH, "Setting_Lab_MUX2_AUTOHOLD_ALLCH");
            this.Setting_Lab_MUX2_AUTOHOLD_ALLCH.Name = "Setting_Lab_MUX2_AUTOHOLD_ALLCH";
            // 
            // Setting_Lab_MUX2_DT_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_DT_STATE, "Setting_Lab_MUX2_DT_STATE");
            this.Setting_Lab_MUX2_DT_STATE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_MUX2_DT_STATE.Name = "Setting_Lab_MUX2_DT_STATE";
            // 
            // Setting_Lab_MUX2_AUTOHOLD
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_AUTOHOLD, "Setting_Lab_MUX2_AUTOHOLD");
            this.Setting_Lab_MUX2_AUTOHOLD.Name = "Setting_Lab_MUX2_AUTOHOLD";
            // 
            // Setting_Cbx_MUX2_AUTOHOLD
            // 
            this.Setting_Cbx_MUX2_AUTOHOLD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_AUTOHOLD, "Setting_Cbx_MUX2_AUTOHOLD");
            this.Setting_Cbx_MUX2_AUTOHOLD.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_AUTOHOLD.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_AUTOHOLD.Items"),
            resources.GetString("Setting_Cbx_MUX2_AUTOHOLD.Items1")});
            this.Setting_Cbx_MUX2_AUTOHOLD.Name = "Setting_Cbx_MUX2_AUTOHOLD";
            this.Setting_Cbx_MUX2_AUTOHOLD.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_AUTOHOLD_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_DT_T1
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_DT_T1, "Setting_Lab_MUX2_DT_T1");
            this.Setting_Lab_MUX2_DT_T1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_MUX2_DT_T1.Name = "Setting_Lab_MUX2_DT_T1";
            // 
            // Setting_Lab_MUX2_TCSET_TEMPCOR_PPM
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_TCSET_TEMPCOR_PPM, "Setting_Lab_MUX2_TCSET_TEMPCOR_PPM");
            this.Setting_Lab_MUX2_TCSET_TEMPCOR_PPM.Name = "Setting_Lab_MUX2_TCSET_TEMPCOR_PPM";
            // 
            // Setting_Num_MUX2_DT_T1
            // 
            this.Setting_Num_MUX2_DT_T1.DecimalPlaces = 1;
            resources.ApplyResources(this.Setting_Num_MUX2_DT_T1, "Setting_Num_MUX2_DT_T1");
            this.Setting_Num_MUX2_DT_T1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Setting_Num_MUX2_DT_T1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Setting_Num_MUX2_DT_T1.Name = "Setting_Num_MUX2_DT_T1";
            this.Setting_Num_MUX2_DT_T1.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.Setting_Num_MUX2_DT_T1.ValueChanged += new System.EventHandler(this.Setting_Num_DT_T1_ValueChanged);
            // 
            // Setting_Cbx_MUX2_TCSET_STATE
            // 
            this.Setting_Cbx_MUX2_TCSET_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_TCSET_STATE, "Setting_Cbx_MUX2_TCSET_STATE");
            this.Setting_Cbx_MUX2_TCSET_STATE.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_TCSET_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_TCSET_STATE.Items"),
            resources.GetString("Setting_Cbx_MUX2_TCSET_STATE.Items1")});
            this.Setting_Cbx_MUX2_TCSET_STATE.Name = "Setting_Cbx_MUX2_TCSET_STATE";
            this.Setting_Cbx_MUX2_TCSET_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_TCSET_STATE_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_DT_T1_C
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_DT_T1_C, "Setting_Lab_MUX2_DT_T1_C");
            this.Setting_Lab_MUX2_DT_T1_C.Name = "Setting_Lab_MUX2_DT_T1_C";
            // 
            // Setting_Lab_MUX2_TCSET_REFTEMP_C
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_TCSET_REFTEMP_C, "Setting_Lab_MUX2_TCSET_REFTEMP_C");
            this.Setting_Lab_MUX2_TCSET_REFTEMP_C.Name = "Setting_Lab_MUX2_TCSET_REFTEMP_C";
            // 
            // Setting_Lab_MUX2_DT_k
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_DT_k, "Setting_Lab_MUX2_DT_k");
            this.Setting_Lab_MUX2_DT_k.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_MUX2_DT_k.Name = "Setting_Lab_MUX2_DT_k";
            // 
            // Setting_Num_MUX2_TCSET_TEMPCOR
            // 
            resources.ApplyResources(this.Setting_Num_MUX2_TCSET_TEMPCOR, "Setting_Num_MUX2_TCSET_TEMPCOR");
            this.Setting_Num_MUX2_TCSET_TEMPCOR.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TCSET_TEMPCOR.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Setting_Num_MUX2_TCSET_TEMPCOR.Name = "Setting_Num_MUX2_TCSET_TEMPCOR";
            this.Setting_Num_MUX2_TCSET_TEMPCOR.Value = new decimal(new int[] {
            3930,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TCSET_TEMPCOR.ValueChanged += new System.EventHandler(this.Setting_Num_TCSET_TEMPCOR_ValueChanged);
            // 
            // Setting_Num_MUX2_DT_k
            // 
            this.Setting_Num_MUX2_DT_k.DecimalPlaces = 1;
            resources.ApplyResources(this.Setting_Num_MUX2_DT_k, "Setting_Num_MUX2_DT_k");
            this.Setting_Num_MUX2_DT_k.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.Setting_Num_MUX2_DT_k.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147418112});
            this.Setting_Num_MUX2_DT_k.Name = "Setting_Num_MUX2_DT_k";
            this.Setting_Num_MUX2_DT_k.Value = new decimal(new int[] {
            235,
            0,
            0,
            0});
            this.Setting_Num_MUX2_DT_k.ValueChanged += new System.EventHandler(this.Setting_Num_DT_k_ValueChanged);
            // 
            // Setting_Lab_MUX2_TCSET_TEMPCOR
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_TCSET_TEMPCOR, "Setting_Lab_MUX2_TCSET_TEMPCOR");
            this.Setting_Lab_MUX2_TCSET_TEMPCOR.Name = "Setting_Lab_MUX2_TCSET_TEMPCOR";
            // 
            // Setting_Cbx_MUX2_DT_R1
            // 
            this.Setting_Cbx_MUX2_DT_R1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_DT_R1, "Setting_Cbx_MUX2_DT_R1");
            this.Setting_Cbx_MUX2_DT_R1.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_DT_R1.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_DT_R1.Items"),
            resources.GetString("Setting_Cbx_MUX2_DT_R1.Items1"),
            resources.GetString("Setting_Cbx_MUX2_DT_R1.Items2"),
            resources.GetString("Setting_Cbx_MUX2_DT_R1.Items3"),
            resources.GetString("Setting_Cbx_MUX2_DT_R1.Items4")});
            this.Setting_Cbx_MUX2_DT_R1.Name = "Setting_Cbx_MUX2_DT_R1";
            this.Setting_Cbx_MUX2_DT_R1.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_DT_R1_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_RANGE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_RANGE, "Setting_Lab_MUX2_RANGE");
            this.Setting_Lab_MUX2_RANGE.Name = "Setting_Lab_MUX2_RANGE";
            // 
            // Setting_Cbx_MUX2_AVERAGE_STATE
            // 
            this.Setting_Cbx_MUX2_AVERAGE_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_AVERAGE_STATE, "Setting_Cbx_MUX2_AVERAGE_STATE");
            this.Setting_Cbx_MUX2_AVERAGE_STATE.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_AVERAGE_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_AVERAGE_STATE.Items"),
            resources.GetString("Setting_Cbx_MUX2_AVERAGE_STATE.Items1")});
            this.Setting_Cbx_MUX2_AVERAGE_STATE.Name = "Setting_Cbx_MUX2_AVERAGE_STATE";
            this.Setting_Cbx_MUX2_AVERAGE_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_AVERAGE_STATE_SelectedIndexChanged);
            // 
            // Setting_Num_ATC_ATCSET_REFTEMP
            // 
            this.Setting_Num_ATC_ATCSET_REFTEMP.DecimalPlaces = 1;
            resources.ApplyResources(this.Setting_Num_ATC_ATCSET_REFTEMP, "Setting_Num_ATC_ATCSET_REFTEMP");
            this.Setting_Num_ATC_ATCSET_REFTEMP.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.Setting_Num_ATC_ATCSET_REFTEMP.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.Setting_Num_ATC_ATCSET_REFTEMP.Name = "Setting_Num_ATC_ATCSET_REFTEMP";
            this.Setting_Num_ATC_ATCSET_REFTEMP.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Setting_Num_ATC_ATCSET_REFTEMP.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_ATCSET_REFTEMP_ValueChanged);
            // 
            // Setting_Lab_MUX2_SPEED
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_SPEED, "Setting_Lab_MUX2_SPEED");
            this.Setting_Lab_MUX2_SPEED.Name = "Setting_Lab_MUX2_SPEED";
            // 
            // Setting_Cbx_MUX2_RANGE
            // 
            this.Setting_Cbx_MUX2_RANGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_RANGE, "Setting_Cbx_MUX2_RANGE");
            this.Setting_Cbx_MUX2_RANGE.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_RANGE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items1"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items2"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items3"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items4"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items5"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items6"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items7"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items8"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items9"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items10"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items11"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items12"),
            resources.GetString("Setting_Cbx_MUX2_RANGE.Items13")});
            this.Setting_Cbx_MUX2_RANGE.Name = "Setting_Cbx_MUX2_RANGE";
            this.Setting_Cbx_MUX2_RANGE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_RANGE_SelectedIndexChanged);
            // 
            // Setting_Cbx_MUX2_SPEED
            // 
            this.Setting_Cbx_MUX2_SPEED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_SPEED, "Setting_Cbx_MUX2_SPEED");
            this.Setting_Cbx_MUX2_SPEED.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_SPEED.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_SPEED.Items"),
            resources.GetString("Setting_Cbx_MUX2_SPEED.Items1"),
            resources.GetString("Setting_Cbx_MUX2_SPEED.Items2"),
            resources.GetString("Setting_Cbx_MUX2_SPEED.Items3")});
            this.Setting_Cbx_MUX2_SPEED.Name = "Setting_Cbx_MUX2_SPEED";
            this.Setting_Cbx_MUX2_SPEED.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_SPEED_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_AVERAGE_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_AVERAGE_STATE, "Setting_Lab_MUX2_AVERAGE_STATE");
            this.Setting_Lab_MUX2_AVERAGE_STATE.Name = "Setting_Lab_MUX2_AVERAGE_STATE";
            // 
            // Setting_Lab_ATC_ATCSET_REFTEMP_C
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_ATCSET_REFTEMP_C, "Setting_Lab_ATC_ATCSET_REFTEMP_C");
            this.Setting_Lab_ATC_ATCSET_REFTEMP_C.Name = "Setting_Lab_ATC_ATCSET_REFTEMP_C";
            // 
            // Setting_Num_ATC_ATCSET_TEMPCOR
            // 
            resources.ApplyResources(this.Setting_Num_ATC_ATCSET_TEMPCOR, "Setting_Num_ATC_ATCSET_TEMPCOR");
            this.Setting_Num_ATC_ATCSET_TEMPCOR.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Setting_Num_ATC_ATCSET_TEMPCOR.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.Setting_Num_ATC_ATCSET_TEMPCOR.Name = "Setting_Num_ATC_ATCSET_TEMPCOR";
            this.Setting_Num_ATC_ATCSET_TEMPCOR.Value = new decimal(new int[] {
            3930,
            0,
            0,
            0});
            this.Setting_Num_ATC_ATCSET_TEMPCOR.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_ATCSET_TEMPCOR_ValueChanged);
            // 
            // Setting_Num_MUX2_AVERAGE_VALUE
            // 
            resources.ApplyResources(this.Setting_Num_MUX2_AVERAGE_VALUE, "Setting_Num_MUX2_AVERAGE_VALUE");
            this.Setting_Num_MUX2_AVERAGE_VALUE.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Setting_Num_MUX2_AVERAGE_VALUE.Name = "Setting_Num_MUX2_AVERAGE_VALUE";
            this.Setting_Num_MUX2_AVERAGE_VALUE.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Setting_Num_MUX2_AVERAGE_VALUE.ValueChanged += new System.EventHandler(this.Setting_Num_AVERAGE_VALUE_ValueChanged);
            // 
            // Setting_Lab_MUX2_AVERAGE_VALUE
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_AVERAGE_VALUE, "Setting_Lab_MUX2_AVERAGE_VALUE");
            this.Setting_Lab_MUX2_AVERAGE_VALUE.Name = "Setting_Lab_MUX2_AVERAGE_VALUE";
            // 
            // Setting_Lab_ATC_ATCSET_REFTEMP
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_ATCSET_REFTEMP, "Setting_Lab_ATC_ATCSET_REFTEMP");
            this.Setting_Lab_ATC_ATCSET_REFTEMP.Name = "Setting_Lab_ATC_ATCSET_REFTEMP";
            this.Setting_Lab_ATC_ATCSET_REFTEMP.MouseLeave += new System.EventHandler(this.Setting_Lab_ATC_ATCSET_REFTEMP_MouseLeave);
            this.Setting_Lab_ATC_ATCSET_REFTEMP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Setting_Lab_ATC_ATCSET_REFTEMP_MouseMove);
            // 
            // Setting_Num_MUX2_TERM_B
            // 
            resources.ApplyResources(this.Setting_Num_MUX2_TERM_B, "Setting_Num_MUX2_TERM_B");
            this.Setting_Num_MUX2_TERM_B.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TERM_B.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TERM_B.Name = "Setting_Num_MUX2_TERM_B";
            this.Setting_Num_MUX2_TERM_B.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TERM_B.ValueChanged += new System.EventHandler(this.Setting_Num_TERM_B_ValueChanged);
            // 
            // Setting_Lab_ATC_ATCSET_TEMPCOR
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_ATCSET_TEMPCOR, "Setting_Lab_ATC_ATCSET_TEMPCOR");
            this.Setting_Lab_ATC_ATCSET_TEMPCOR.Name = "Setting_Lab_ATC_ATCSET_TEMPCOR";
            this.Setting_Lab_ATC_ATCSET_TEMPCOR.MouseLeave += new System.EventHandler(this.Setting_Lab_ATC_ATCSET_TEMPCOR_MouseLeave);
            this.Setting_Lab_ATC_ATCSET_TEMPCOR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Setting_Lab_ATC_ATCSET_TEMPCOR_MouseMove);
            // 
            // Setting_Lab_ATC_ATCSET_TEMPCOR_PPM
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_ATCSET_TEMPCOR_PPM, "Setting_Lab_ATC_ATCSET_TEMPCOR_PPM");
            this.Setting_Lab_ATC_ATCSET_TEMPCOR_PPM.Name = "Setting_Lab_ATC_ATCSET_TEMPCOR_PPM";
            // 
            // Setting_Lab_MUX2_TERM_UNIT
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_TERM_UNIT, "Setting_Lab_MUX2_TERM_UNIT");
            this.Setting_Lab_MUX2_TERM_UNIT.Name = "Setting_Lab_MUX2_TERM_UNIT";
            // 
            // Setting_Num_MUX2_TERM_A
            // 
            resources.ApplyResources(this.Setting_Num_MUX2_TERM_A, "Setting_Num_MUX2_TERM_A");
            this.Setting_Num_MUX2_TERM_A.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TERM_A.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TERM_A.Name = "Setting_Num_MUX2_TERM_A";
            this.Setting_Num_MUX2_TERM_A.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Setting_Num_MUX2_TERM_A.ValueChanged += new System.EventHandler(this.Setting_Num_TERM_A_ValueChanged);
            // 
            // Setting_Lab_MUX2_TERM_A
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_TERM_A, "Setting_Lab_MUX2_TERM_A");
            this.Setting_Lab_MUX2_TERM_A.Name = "Setting_Lab_MUX2_TERM_A";
            // 
            // Setting_Cbx_MUX2_TERM_UNIT
            // 
            this.Setting_Cbx_MUX2_TERM_UNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_MUX2_TERM_UNIT, "Setting_Cbx_MUX2_TERM_UNIT");
            this.Setting_Cbx_MUX2_TERM_UNIT.FormattingEnabled = true;
            this.Setting_Cbx_MUX2_TERM_UNIT.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_MUX2_TERM_UNIT.Items"),
            resources.GetString("Setting_Cbx_MUX2_TERM_UNIT.Items1")});
            this.Setting_Cbx_MUX2_TERM_UNIT.Name = "Setting_Cbx_MUX2_TERM_UNIT";
            this.Setting_Cbx_MUX2_TERM_UNIT.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_TERM_UNIT_SelectedIndexChanged);
            // 
            // Setting_Lab_MUX2_TERM_B
            // 
            resources.ApplyResources(this.Setting_Lab_MUX2_TERM_B, "Setting_Lab_MUX2_TERM_B");
            this.Setting_Lab_MUX2_TERM_B.Name = "Setting_Lab_MUX2_TERM_B";
            // 
            // Setting_Gbx_ATCSET
            // 
            this.Setting_Gbx_ATCSET.Controls.Add(this.Setting_Lab_ATC_ATCSET_STATE);
            this.Setting_Gbx_ATCSET.Controls.Add(this.Setting_Cbx_ATC_ATCSET_STATE);
            resources.ApplyResources(this.Setting_Gbx_ATCSET, "Setting_Gbx_ATCSET");
            this.Setting_Gbx_ATCSET.Name = "Setting_Gbx_ATCSET";
            this.Setting_Gbx_ATCSET.TabStop = false;
            this.Setting_Gbx_ATCSET.Paint += new System.Windows.Forms.PaintEventHandler(this.Setting_Gbx_ATCSET_Paint);
            // 
            // Setting_Lab_ATC_ATCSET_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_ATCSET_STATE, "Setting_Lab_ATC_ATCSET_STATE");
            this.Setting_Lab_ATC_ATCSET_STATE.Name = "Setting_Lab_ATC_ATCSET_STATE";
            // 
            // Setting_Cbx_ATC_ATCSET_STATE
            // 
            this.Setting_Cbx_ATC_ATCSET_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_ATCSET_STATE, "Setting_Cbx_ATC_ATCSET_STATE");
            this.Setting_Cbx_ATC_ATCSET_STATE.FormattingEnabled = true;
            this.Setting_Cbx_ATC_ATCSET_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_ATCSET_STATE.Items"),
            resources.GetString("Setting_Cbx_ATC_ATCSET_STATE.Items1")});
            this.Setting_Cbx_ATC_ATCSET_STATE.Name = "Setting_Cbx_ATC_ATCSET_STATE";
            this.Setting_Cbx_ATC_ATCSET_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_ATCSET_STATE_SelectedIndexChanged);
            // 
            // Setting_Gbx_ATC
            // 
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Btn_ATC_R1_Measure);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Gbx_ATC_Detail);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_RANGE);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Cbx_ATC_AVERAGE_STATE);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_SPEED);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Cbx_ATC_RANGE);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Cbx_ATC_SPEED);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_TERM_B);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Cbx_ATC_TERM_UNIT);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_TERM_A);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Num_ATC_TERM_A);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_TERM_UNIT);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_AVERAGE_STATE);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Num_ATC_TERM_B);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_T1);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Num_ATC_AVERAGE_VALUE);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Num_ATC_T1);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_T1_C);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_R1);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Num_ATC_R1);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Cbx_ATC_R1);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_TCR);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_AVERAGE_VALUE);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Lab_ATC_TCR_PPM);
            this.Setting_Gbx_ATC.Controls.Add(this.Setting_Num_ATC_TCR);
            resources.ApplyResources(this.Setting_Gbx_ATC, "Setting_Gbx_ATC");
            this.Setting_Gbx_ATC.Name = "Setting_Gbx_ATC";
            this.Setting_Gbx_ATC.TabStop = false;
            this.Setting_Gbx_ATC.Paint += new System.Windows.Forms.PaintEventHandler(this.Setting_Gbx_ATC_Paint);
            // 
            // Setting_Btn_ATC_R1_Measure
            // 
            resources.ApplyResources(this.Setting_Btn_ATC_R1_Measure, "Setting_Btn_ATC_R1_Measure");
            this.Setting_Btn_ATC_R1_Measure.Name = "Setting_Btn_ATC_R1_Measure";
            this.Setting_Btn_ATC_R1_Measure.UseVisualStyleBackColor = true;
            this.Setting_Btn_ATC_R1_Measure.Click += new System.EventHandler(this.Setting_Btn_ATC_R1_Measure_Click);
            // 
            // Setting_Gbx_ATC_Detail
            // 
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Lab_ATC_CONTACTIMPRV);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Cbx_ATC_CONTACTIMPRV);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Lab_ATC_MEASCURRENT);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Lab_ATC_AOVC);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Cbx_ATC_PURERESISTANCE);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Lab_ATC_DELAY_VALUE);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Cbx_ATC_AOVC);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Lab_ATC_CONTACTCHECK);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Lab_ATC_DELAY_STATE);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Lab_ATC_PURERESISTANCE);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Lab_ATC_DELAY_VALUE_ms);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Cbx_ATC_CONTACTCHECK);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Num_ATC_DELAY_VALUE);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Cbx_ATC_MEASCURRENT);
            this.Setting_Gbx_ATC_Detail.Controls.Add(this.Setting_Cbx_ATC_DELAY_STATE);
            resources.ApplyResources(this.Setting_Gbx_ATC_Detail, "Setting_Gbx_ATC_Detail");
            this.Setting_Gbx_ATC_Detail.Name = "Setting_Gbx_ATC_Detail";
            this.Setting_Gbx_ATC_Detail.TabStop = false;
            // 
            // Setting_Lab_ATC_CONTACTIMPRV
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_CONTACTIMPRV, "Setting_Lab_ATC_CONTACTIMPRV");
            this.Setting_Lab_ATC_CONTACTIMPRV.Name = "Setting_Lab_ATC_CONTACTIMPRV";
            // 
            // Setting_Cbx_ATC_CONTACTIMPRV
            // 
            this.Setting_Cbx_ATC_CONTACTIMPRV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_CONTACTIMPRV, "Setting_Cbx_ATC_CONTACTIMPRV");
            this.Setting_Cbx_ATC_CONTACTIMPRV.FormattingEnabled = true;
            this.Setting_Cbx_ATC_CONTACTIMPRV.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_CONTACTIMPRV.Items"),
            resources.GetString("Setting_Cbx_ATC_CONTACTIMPRV.Items1")});
            this.Setting_Cbx_ATC_CONTACTIMPRV.Name = "Setting_Cbx_ATC_CONTACTIMPRV";
            this.Setting_Cbx_ATC_CONTACTIMPRV.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_CONTACTIMPRV_SelectedIndexChanged);
            // 
            // Setting_Lab_ATC_MEASCURRENT
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_MEASCURRENT, "Setting_Lab_ATC_MEASCURRENT");
            this.Setting_Lab_ATC_MEASCURRENT.Name = "Setting_Lab_ATC_MEASCURRENT";
            // 
            // Setting_Lab_ATC_AOVC
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_AOVC, "Setting_Lab_ATC_AOVC");
            this.Setting_Lab_ATC_AOVC.Name = "Setting_Lab_ATC_AOVC";
            // 
            // Setting_Cbx_ATC_PURERESISTANCE
            // 
            this.Setting_Cbx_ATC_PURERESISTANCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_PURERESISTANCE, "Setting_Cbx_ATC_PURERESISTANCE");
            this.Setting_Cbx_ATC_PURERESISTANCE.FormattingEnabled = true;
            this.Setting_Cbx_ATC_PURERESISTANCE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_PURERESISTANCE.Items"),
            resources.GetString("Setting_Cbx_ATC_PURERESISTANCE.Items1")});
            this.Setting_Cbx_ATC_PURERESISTANCE.Name = "Setting_Cbx_ATC_PURERESISTANCE";
            this.Setting_Cbx_ATC_PURERESISTANCE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_PURERESISTANCE_SelectedIndexChanged);
            // 
            // Setting_Lab_ATC_DELAY_VALUE
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_DELAY_VALUE, "Setting_Lab_ATC_DELAY_VALUE");
            this.Setting_Lab_ATC_DELAY_VALUE.Name = "Setting_Lab_ATC_DELAY_VALUE";
            // 
            // Setting_Cbx_ATC_AOVC
            // 
            this.Setting_Cbx_ATC_AOVC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_AOVC, "Setting_Cbx_ATC_AOVC");
            this.Setting_Cbx_ATC_AOVC.FormattingEnabled = true;
            this.Setting_Cbx_ATC_AOVC.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_AOVC.Items"),
            resources.GetString("Setting_Cbx_ATC_AOVC.Items1")});
            this.Setting_Cbx_ATC_AOVC.Name = "Setting_Cbx_ATC_AOVC";
            this.Setting_Cbx_ATC_AOVC.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_AOVC_SelectedIndexChanged);
            // 
            // Setting_Lab_ATC_CONTACTCHECK
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_CONTACTCHECK, "Setting_Lab_ATC_CONTACTCHECK");
            this.Setting_Lab_ATC_CONTACTCHECK.Name = "Setting_Lab_ATC_CONTACTCHECK";
            // 
            // Setting_Lab_ATC_DELAY_STATE
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_DELAY_STATE, "Setting_Lab_ATC_DELAY_STATE");
            this.Setting_Lab_ATC_DELAY_STATE.Name = "Setting_Lab_ATC_DELAY_STATE";
            // 
            // Setting_Lab_ATC_PURERESISTANCE
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_PURERESISTANCE, "Setting_Lab_ATC_PURERESISTANCE");
            this.Setting_Lab_ATC_PURERESISTANCE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Setting_Lab_ATC_PURERESISTANCE.Name = "Setting_Lab_ATC_PURERESISTANCE";
            // 
            // Setting_Lab_ATC_DELAY_VALUE_ms
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_DELAY_VALUE_ms, "Setting_Lab_ATC_DELAY_VALUE_ms");
            this.Setting_Lab_ATC_DELAY_VALUE_ms.Name = "Setting_Lab_ATC_DELAY_VALUE_ms";
            // 
            // Setting_Cbx_ATC_CONTACTCHECK
            // 
            this.Setting_Cbx_ATC_CONTACTCHECK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_CONTACTCHECK, "Setting_Cbx_ATC_CONTACTCHECK");
            this.Setting_Cbx_ATC_CONTACTCHECK.FormattingEnabled = true;
            this.Setting_Cbx_ATC_CONTACTCHECK.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_CONTACTCHECK.Items"),
            resources.GetString("Setting_Cbx_ATC_CONTACTCHECK.Items1")});
            this.Setting_Cbx_ATC_CONTACTCHECK.Name = "Setting_Cbx_ATC_CONTACTCHECK";
            this.Setting_Cbx_ATC_CONTACTCHECK.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_CONTACTCHECK_SelectedIndexChanged);
            // 
            // Setting_Num_ATC_DELAY_VALUE
            // 
            resources.ApplyResources(this.Setting_Num_ATC_DELAY_VALUE, "Setting_Num_ATC_DELAY_VALUE");
            this.Setting_Num_ATC_DELAY_VALUE.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Setting_Num_ATC_DELAY_VALUE.Name = "Setting_Num_ATC_DELAY_VALUE";
            this.Setting_Num_ATC_DELAY_VALUE.ValueChanged += new System.EventHandler(this.Setting_Num_ATC_DELAY_VALUE_ValueChanged);
            // 
            // Setting_Cbx_ATC_MEASCURRENT
            // 
            this.Setting_Cbx_ATC_MEASCURRENT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_MEASCURRENT, "Setting_Cbx_ATC_MEASCURRENT");
            this.Setting_Cbx_ATC_MEASCURRENT.FormattingEnabled = true;
            this.Setting_Cbx_ATC_MEASCURRENT.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_MEASCURRENT.Items"),
            resources.GetString("Setting_Cbx_ATC_MEASCURRENT.Items1")});
            this.Setting_Cbx_ATC_MEASCURRENT.Name = "Setting_Cbx_ATC_MEASCURRENT";
            this.Setting_Cbx_ATC_MEASCURRENT.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_MEASCURRENT_SelectedIndexChanged);
            // 
            // Setting_Cbx_ATC_DELAY_STATE
            // 
            this.Setting_Cbx_ATC_DELAY_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_DELAY_STATE, "Setting_Cbx_ATC_DELAY_STATE");
            this.Setting_Cbx_ATC_DELAY_STATE.FormattingEnabled = true;
            this.Setting_Cbx_ATC_DELAY_STATE.Items.AddRange(new object[] {
            resources.GetString("Setting_Cbx_ATC_DELAY_STATE.Items"),
            resources.GetString("Setting_Cbx_ATC_DELAY_STATE.Items1")});
            this.Setting_Cbx_ATC_DELAY_STATE.Name = "Setting_Cbx_ATC_DELAY_STATE";
            this.Setting_Cbx_ATC_DELAY_STATE.SelectedIndexChanged += new System.EventHandler(this.Setting_Cbx_ATC_DELAY_STATE_SelectedIndexChanged);
            // 
            // Setting_Lab_ATC_RANGE
            // 
            resources.ApplyResources(this.Setting_Lab_ATC_RANGE, "Setting_Lab_ATC_RANGE");
            this.Setting_Lab_ATC_RANGE.Name = "Setting_Lab_ATC_RANGE";
            // 
            // Setting_Cbx_ATC_AVERAGE_STATE
            // 
            this.Setting_Cbx_ATC_AVERAGE_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Setting_Cbx_ATC_AVERAGE_STATE, "Setting_Cbx_ATC_AVERAGE_STATE");
        }
    }
}
