namespace RM3546Application
{
    public partial class Form_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            // 
            // ATC_Column_Measure_ATCTCR
            // 
            resources.ApplyResources(this.ATC_Column_Measure_ATCTCR, "ATC_Column_Measure_ATCTCR");
            this.ATC_Column_Measure_ATCTCR.Name = "ATC_Column_Measure_ATCTCR";
            this.ATC_Column_Measure_ATCTCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ATC_Column_Measure_ATCRANGE
            // 
            this.ATC_Column_Measure_ATCRANGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.ATC_Column_Measure_ATCRANGE, "ATC_Column_Measure_ATCRANGE");
            this.ATC_Column_Measure_ATCRANGE.Name = "ATC_Column_Measure_ATCRANGE";
            this.ATC_Column_Measure_ATCRANGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ATC_Column_Measure_ATCSPEED
            // 
            this.ATC_Column_Measure_ATCSPEED.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.ATC_Column_Measure_ATCSPEED, "ATC_Column_Measure_ATCSPEED");
            this.ATC_Column_Measure_ATCSPEED.Name = "ATC_Column_Measure_ATCSPEED";
            this.ATC_Column_Measure_ATCSPEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ATC_Column_Measure_ATCAVERAGE
            // 
            this.ATC_Column_Measure_ATCAVERAGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.ATC_Column_Measure_ATCAVERAGE, "ATC_Column_Measure_ATCAVERAGE");
            this.ATC_Column_Measure_ATCAVERAGE.Name = "ATC_Column_Measure_ATCAVERAGE";
            this.ATC_Column_Measure_ATCAVERAGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ATC_Gbx_MeasPara
            // 
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Lab_MeasNum_range);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Lab_MeasNum);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Lab_MeasNum_times);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Lab_Timer_range);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Num_MeasNum);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Lab_Timer);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Lab_Timer_s);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Rbtn_Trigger_External);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Num_Timer);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Lab_Trigger);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Rbtn_Trigger_Enter);
            this.ATC_Gbx_MeasPara.Controls.Add(this.ATC_Rbtn_Trigger_Timer);
            resources.ApplyResources(this.ATC_Gbx_MeasPara, "ATC_Gbx_MeasPara");
            this.ATC_Gbx_MeasPara.Name = "ATC_Gbx_MeasPara";
            this.ATC_Gbx_MeasPara.TabStop = false;
            this.ATC_Gbx_MeasPara.Paint += new System.Windows.Forms.PaintEventHandler(this.ATC_Gbx_MeasPara_Paint);
            // 
            // ATC_Lab_MeasNum_range
            // 
            resources.ApplyResources(this.ATC_Lab_MeasNum_range, "ATC_Lab_MeasNum_range");
            this.ATC_Lab_MeasNum_range.Name = "ATC_Lab_MeasNum_range";
            // 
            // ATC_Lab_MeasNum
            // 
            resources.ApplyResources(this.ATC_Lab_MeasNum, "ATC_Lab_MeasNum");
            this.ATC_Lab_MeasNum.Name = "ATC_Lab_MeasNum";
            // 
            // ATC_Lab_MeasNum_times
            // 
            resources.ApplyResources(this.ATC_Lab_MeasNum_times, "ATC_Lab_MeasNum_times");
            this.ATC_Lab_MeasNum_times.Name = "ATC_Lab_MeasNum_times";
            // 
            // ATC_Lab_Timer_range
            // 
            resources.ApplyResources(this.ATC_Lab_Timer_range, "ATC_Lab_Timer_range");
            this.ATC_Lab_Timer_range.Name = "ATC_Lab_Timer_range";
            // 
            // ATC_Num_MeasNum
            // 
            resources.ApplyResources(this.ATC_Num_MeasNum, "ATC_Num_MeasNum");
            this.ATC_Num_MeasNum.Maximum = new decimal(new int[] { MAX_MEAS_NUM, 0, 0, 0 });
            this.ATC_Num_MeasNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ATC_Num_MeasNum.Name = "ATC_Num_MeasNum";
            this.ATC_Num_MeasNum.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.ATC_Num_MeasNum.ValueChanged += new System.EventHandler(this.ATC_Num_MeasNum_ValueChanged);
            // 
            // ATC_Lab_Timer
            // 
            resources.ApplyResources(this.ATC_Lab_Timer, "ATC_Lab_Timer");
            this.ATC_Lab_Timer.Name = "ATC_Lab_Timer";
            // 
            // ATC_Lab_Timer_s
            // 
            resources.ApplyResources(this.ATC_Lab_Timer_s, "ATC_Lab_Timer_s");
            this.ATC_Lab_Timer_s.Name = "ATC_Lab_Timer_s";
            // 
            // ATC_Rbtn_Trigger_External
            // 
            resources.ApplyResources(this.ATC_Rbtn_Trigger_External, "ATC_Rbtn_Trigger_External");
            this.ATC_Rbtn_Trigger_External.Name = "ATC_Rbtn_Trigger_External";
            this.ATC_Rbtn_Trigger_External.UseVisualStyleBackColor = true;
            // 
            // ATC_Num_Timer
            // 
            this.ATC_Num_Timer.DecimalPlaces = 3;
            resources.ApplyResources(this.ATC_Num_Timer, "ATC_Num_Timer");
            this.ATC_Num_Timer.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.ATC_Num_Timer.Name = "ATC_Num_Timer";
            this.ATC_Num_Timer.ValueChanged += new System.EventHandler(this.ATC_Num_Timer_ValueChanged);
            // 
            // ATC_Lab_Trigger
            // 
            resources.ApplyResources(this.ATC_Lab_Trigger, "ATC_Lab_Trigger");
            this.ATC_Lab_Trigger.Name = "ATC_Lab_Trigger";
            // 
            // ATC_Rbtn_Trigger_Enter
            // 
            resources.ApplyResources(this.ATC_Rbtn_Trigger_Enter, "ATC_Rbtn_Trigger_Enter");
            this.ATC_Rbtn_Trigger_Enter.Name = "ATC_Rbtn_Trigger_Enter";
            this.ATC_Rbtn_Trigger_Enter.UseVisualStyleBackColor = true;
            // 
            // ATC_Rbtn_Trigger_Timer
            // 
            resources.ApplyResources(this.ATC_Rbtn_Trigger_Timer, "ATC_Rbtn_Trigger_Timer");
            this.ATC_Rbtn_Trigger_Timer.Checked = true;
            this.ATC_Rbtn_Trigger_Timer.Name = "ATC_Rbtn_Trigger_Timer";
            this.ATC_Rbtn_Trigger_Timer.TabStop = true;
            this.ATC_Rbtn_Trigger_Timer.UseVisualStyleBackColor = true;
            // 
            // ATC_Btn_Stop
            // 
            this.ATC_Btn_Stop.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ATC_Btn_Stop, "ATC_Btn_Stop");
            this.ATC_Btn_Stop.ForeColor = System.Drawing.Color.White;
            this.ATC_Btn_Stop.Name = "ATC_Btn_Stop";
            this.ATC_Btn_Stop.UseVisualStyleBackColor = false;
            this.ATC_Btn_Stop.Click += new System.EventHandler(this.ATC_Btn_Stop_Click);
            // 
            // ATC_Btn_Start
            // 
            this.ATC_Btn_Start.BackColor = System.Drawing.Color.MediumTurquoise;
            resources.ApplyResources(this.ATC_Btn_Start, "ATC_Btn_Start");
            this.ATC_Btn_Start.Name = "ATC_Btn_Start";
            this.ATC_Btn_Start.UseVisualStyleBackColor = false;
            this.ATC_Btn_Start.Click += new System.EventHandler(this.ATC_Btn_Start_Click);
            // 
            // Main_Lab_IDN
            // 
            resources.ApplyResources(this.Main_Lab_IDN, "Main_Lab_IDN");
            this.Main_Lab_IDN.Name = "Main_Lab_IDN";
            // 
            // Setting_toolTip
            // 
            this.Setting_toolTip.AutoPopDelay = 30000;
            this.Setting_toolTip.InitialDelay = 100;
            this.Setting_toolTip.IsBalloon = true;
            this.Setting_toolTip.ReshowDelay = 100;
            // 
            // ATC_toolTip
            // 
            this.ATC_toolTip.AutoPopDelay = 30000;
            this.ATC_toolTip.InitialDelay = 100;
            this.ATC_toolTip.IsBalloon = true;
            this.ATC_toolTip.ReshowDelay = 100;
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Main_Lab_IDN);
            this.Controls.Add(this.Main_Tab);
            this.Controls.Add(this.Main_Menu);
            this.MainMenuStrip = this.Main_Menu;
            this.Name = "Form_Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Main_FormClosed);
            this.SizeChanged += new System.EventHandler(this.Form_Main_SizeChanged);
            this.Main_Menu.ResumeLayout(false);
            this.Main_Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Num_JudgePara_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Num_JudgePara_Dispersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Num_Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Num_MeasNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Chart_Welded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Chart_Temperature)).EndInit();
            this.Main_Tab.ResumeLayout(false);
            this.Main_Tab_SETTING.ResumeLayout(false);
            this.Setting_Gbx_Load.ResumeLayout(false);
            this.Setting_Gbx_Load.PerformLayout();
            this.Setting_Gbx_Save.ResumeLayout(false);
            this.Setting_Gbx_Save.PerformLayout();
            this.Setting_Gbx_MUX2.ResumeLayout(false);
            this.Setting_Gbx_MUX2.PerformLayout();
            this.Setting_Gbx_MUX2_Detail.ResumeLayout(false);
            this.Setting_Gbx_MUX2_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_DELAY_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_SCALING_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_DT_R1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_SCALING_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_TCSET_REFTEMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_DT_T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_TCSET_TEMPCOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_DT_k)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_ATCSET_REFTEMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_ATCSET_TEMPCOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_AVERAGE_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_TERM_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_MUX2_TERM_A)).EndInit();
            this.Setting_Gbx_ATCSET.ResumeLayout(false);
            this.Setting_Gbx_ATCSET.PerformLayout();
            this.Setting_Gbx_ATC.ResumeLayout(false);
            this.Setting_Gbx_ATC.PerformLayout();
            this.Setting_Gbx_ATC_Detail.ResumeLayout(false);
            this.Setting_Gbx_ATC_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_DELAY_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_TERM_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_TERM_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_AVERAGE_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_R1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_ATC_TCR)).EndInit();
            this.Setting_Gbx_MUX.ResumeLayout(false);
            this.Setting_Gbx_MUX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_TERM_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_TERM_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_TCSET_REFTEMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_TCSET_TEMPCOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_DT_R1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_SCALING_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_DT_T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_SCALING_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_DT_k)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_DELAY_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Num_AVERAGE_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Setting_Dgv)).EndInit();
            this.Main_Tab_TCR.ResumeLayout(false);
            this.TCR_Gbx_Save.ResumeLayout(false);
            this.TCR_Gbx_Save.PerformLayout();
            this.TCR_Gbx_Write.ResumeLayout(false);
            this.TCR_Gbx_Write.PerformLayout();
            this.TCR_Gbx_MeasPara.ResumeLayout(false);
            this.TCR_Gbx_MeasPara.PerformLayout();
            this.TCR_Gbx_MeasStatus.ResumeLayout(false);
            this.TCR_Gbx_MeasStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Dgv_Result)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCR_Dgv_Measure)).EndInit();
            this.Main_Tab_ATC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Chart_Temperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Chart_Measure)).EndInit();
            this.ATC_Gbx_Save.ResumeLayout(false);
            this.ATC_Gbx_Save.PerformLayout();
            this.ATC_Gbx_MeasStatus.ResumeLayout(false);
            this.ATC_Gbx_MeasStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Dgv_Measure)).EndInit();
            this.ATC_Gbx_MeasPara.ResumeLayout(false);
            this.ATC_Gbx_MeasPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Num_MeasNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATC_Num_Timer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
