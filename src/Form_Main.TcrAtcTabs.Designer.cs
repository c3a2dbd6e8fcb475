using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RM3546Application
{
	public partial class Form_Main : Form
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();

			this.TCR_Gbx_Save.Controls.Add(this.TCR_Rbtn_Save_Measurement);
			resources.ApplyResources(this.TCR_Gbx_Save, "TCR_Gbx_Save");
			this.TCR_Gbx_Save.Name = "TCR_Gbx_Save";
			this.TCR_Gbx_Save.TabStop = false;
			// 
			// TCR_Btn_Save
			// 
			resources.ApplyResources(this.TCR_Btn_Save, "TCR_Btn_Save");
			this.TCR_Btn_Save.Name = "TCR_Btn_Save";
			this.TCR_Btn_Save.UseVisualStyleBackColor = true;
			this.TCR_Btn_Save.Click += new System.EventHandler(this.TCR_Btn_Save_Click);
			// 
			// TCR_Rbtn_Save_Chart_Temperature
			// 
			resources.ApplyResources(this.TCR_Rbtn_Save_Chart_Temperature, "TCR_Rbtn_Save_Chart_Temperature");
			this.TCR_Rbtn_Save_Chart_Temperature.Name = "TCR_Rbtn_Save_Chart_Temperature";
			this.TCR_Rbtn_Save_Chart_Temperature.UseVisualStyleBackColor = true;
			// 
			// TCR_Rbtn_Save_Chart_Welded
			// 
			resources.ApplyResources(this.TCR_Rbtn_Save_Chart_Welded, "TCR_Rbtn_Save_Chart_Welded");
			this.TCR_Rbtn_Save_Chart_Welded.Name = "TCR_Rbtn_Save_Chart_Welded";
			this.TCR_Rbtn_Save_Chart_Welded.UseVisualStyleBackColor = true;
			// 
			// TCR_Rbtn_Save_Measurement
			// 
			resources.ApplyResources(this.TCR_Rbtn_Save_Measurement, "TCR_Rbtn_Save_Measurement");
			this.TCR_Rbtn_Save_Measurement.Checked = true;
			this.TCR_Rbtn_Save_Measurement.Name = "TCR_Rbtn_Save_Measurement";
			this.TCR_Rbtn_Save_Measurement.TabStop = true;
			this.TCR_Rbtn_Save_Measurement.UseVisualStyleBackColor = true;
			// 
			// TCR_Gbx_Write
			// 
			this.TCR_Gbx_Write.Controls.Add(this.TCR_Btn_Write);
			this.TCR_Gbx_Write.Controls.Add(this.TCR_Rbtn_Write_All_FAIL);
			this.TCR_Gbx_Write.Controls.Add(this.TCR_Rbtn_Write_Selected_FAIL);
			this.TCR_Gbx_Write.Controls.Add(this.TCR_Rbtn_Write_All);
			this.TCR_Gbx_Write.Controls.Add(this.TCR_Rbtn_Write_Selected);
			resources.ApplyResources(this.TCR_Gbx_Write, "TCR_Gbx_Write");
			this.TCR_Gbx_Write.Name = "TCR_Gbx_Write";
			this.TCR_Gbx_Write.TabStop = false;
			// 
			// TCR_Btn_Write
			// 
			resources.ApplyResources(this.TCR_Btn_Write, "TCR_Btn_Write");
			this.TCR_Btn_Write.Name = "TCR_Btn_Write";
			this.TCR_Btn_Write.UseVisualStyleBackColor = true;
			this.TCR_Btn_Write.Click += new System.EventHandler(this.TCR_Btn_Write_Click);
			// 
			// TCR_Rbtn_Write_All_FAIL
			// 
			resources.ApplyResources(this.TCR_Rbtn_Write_All_FAIL, "TCR_Rbtn_Write_All_FAIL");
			this.TCR_Rbtn_Write_All_FAIL.Name = "TCR_Rbtn_Write_All_FAIL";
			this.TCR_Rbtn_Write_All_FAIL.UseVisualStyleBackColor = true;
			// 
			// TCR_Rbtn_Write_Selected_FAIL
			// 
			resources.ApplyResources(this.TCR_Rbtn_Write_Selected_FAIL, "TCR_Rbtn_Write_Selected_FAIL");
			this.TCR_Rbtn_Write_Selected_FAIL.Name = "TCR_Rbtn_Write_Selected_FAIL";
			this.TCR_Rbtn_Write_Selected_FAIL.UseVisualStyleBackColor = true;
			// 
			// TCR_Rbtn_Write_All
			// 
			resources.ApplyResources(this.TCR_Rbtn_Write_All, "TCR_Rbtn_Write_All");
			this.TCR_Rbtn_Write_All.Name = "TCR_Rbtn_Write_All";
			this.TCR_Rbtn_Write_All.UseVisualStyleBackColor = true;
			// 
			// TCR_Rbtn_Write_Selected
			// 
			resources.ApplyResources(this.TCR_Rbtn_Write_Selected, "TCR_Rbtn_Write_Selected");
			this.TCR_Rbtn_Write_Selected.Checked = true;
			this.TCR_Rbtn_Write_Selected.Name = "TCR_Rbtn_Write_Selected";
			this.TCR_Rbtn_Write_Selected.TabStop = true;
			this.TCR_Rbtn_Write_Selected.UseVisualStyleBackColor = true;
			// 
			// TCR_Gbx_MeasPara
			// 
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_JudgePara_Range_range);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_JudgePara_Dispersion_range);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_MeasNum_range);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_JudgePara_Range_C);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_MeasNum);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Num_JudgePara_Range);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_MeasNum_times);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_JudgePara_Range);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_Timer_range);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Num_MeasNum);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Num_JudgePara_Dispersion);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_Timer);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_JudgePara_Dispersion);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_Timer_s);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Rbtn_Trigger_External);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Num_Timer);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Lab_Trigger);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Rbtn_Trigger_Enter);
			this.TCR_Gbx_MeasPara.Controls.Add(this.TCR_Rbtn_Trigger_Timer);
			resources.ApplyResources(this.TCR_Gbx_MeasPara, "TCR_Gbx_MeasPara");
			this.TCR_Gbx_MeasPara.Name = "TCR_Gbx_MeasPara";
			this.TCR_Gbx_MeasPara.TabStop = false;
			this.TCR_Gbx_MeasPara.Paint += new System.Windows.Forms.PaintEventHandler(this.TCR_Gbx_MeasPara_Paint);
			// 
			// TCR_Lab_JudgePara_Range_range
			// 
			resources.ApplyResources(this.TCR_Lab_JudgePara_Range_range, "TCR_Lab_JudgePara_Range_range");
			this.TCR_Lab_JudgePara_Range_range.Name = "TCR_Lab_JudgePara_Range_range";
			// 
			// TCR_Lab_JudgePara_Dispersion_range
			// 
			resources.ApplyResources(this.TCR_Lab_JudgePara_Dispersion_range, "TCR_Lab_JudgePara_Dispersion_range");
			this.TCR_Lab_JudgePara_Dispersion_range.Name = "TCR_Lab_JudgePara_Dispersion_range";
			// 
			// TCR_Lab_MeasNum
			// 
			resources.ApplyResources(this.TCR_Lab_MeasNum, "TCR_Lab_MeasNum");
			this.TCR_Lab_MeasNum.Name = "TCR_Lab_MeasNum";
			// 
			// TCR_Lab_Timer
			// 
			resources.ApplyResources(this.TCR_Lab_Timer, "TCR_Lab_Timer");
			this.TCR_Lab_Timer.Name = "TCR_Lab_Timer";
			// 
			// TCR_Lab_Trigger
			// 
			resources.ApplyResources(this.TCR_Lab_Trigger, "TCR_Lab_Trigger");
			this.TCR_Lab_Trigger.Name = "TCR_Lab_Trigger";
			// 
			// TCR_Lab_MeasData
			// 
			this.TCR_Lab_MeasData.BackColor = SystemColors.Highlight;
			resources.ApplyResources(this.TCR_Lab_MeasData, "TCR_Lab_MeasData");
			this.TCR_Lab_MeasData.ForeColor = Color.White;
			this.TCR_Lab_MeasData.Name = "TCR_Lab_MeasData";
			// 
			// TCR_Gbx_MeasStatus
			// 
			this.TCR_Gbx_MeasStatus.Controls.Add(this.TCR_Lab_MeasStatus_CurrStatus);
			this.TCR_Gbx_MeasStatus.Controls.Add(this.TCR_Lab_MeasStatus_MeasNum);
			this.TCR_Gbx_MeasStatus.Controls.Add(this.TCR_Lab_MeasStatus_CurrStatus_Header);
			this.TCR_Gbx_MeasStatus.Controls.Add(this.TCR_Lab_MeasStatus_MeasNum_Header);
			resources.ApplyResources(this.TCR_Gbx_MeasStatus, "TCR_Gbx_MeasStatus");
			this.TCR_Gbx_MeasStatus.Name = "TCR_Gbx_MeasStatus";
			this.TCR_Gbx_MeasStatus.TabStop = false;
			// 
			// TCR_Lab_MeasStatus_CurrStatus
			// 
			resources.ApplyResources(this.TCR_Lab_MeasStatus_CurrStatus, "TCR_Lab_MeasStatus_CurrStatus");
			this.TCR_Lab_MeasStatus_CurrStatus.Name = "TCR_Lab_MeasStatus_CurrStatus";
			// 
			// TCR_Lab_MeasStatus_MeasNum
			// 
			resources.ApplyResources(this.TCR_Lab_MeasStatus_MeasNum, "TCR_Lab_MeasStatus_MeasNum");
			this.TCR_Lab_MeasStatus_MeasNum.Name = "TCR_Lab_MeasStatus_MeasNum";
			// 
			// TCR_Lab_MeasStatus_CurrStatus_Header
			// 
			resources.ApplyResources(this.TCR_Lab_MeasStatus_CurrStatus_Header, "TCR_Lab_MeasStatus_CurrStatus_Header");
			this.TCR_Lab_MeasStatus_CurrStatus_Header.Name = "TCR_Lab_MeasStatus_CurrStatus_Header";
			// 
			// TCR_Lab_MeasStatus_MeasNum_Header
			// 
			resources.ApplyResources(this.TCR_Lab_MeasStatus_MeasNum_Header, "TCR_Lab_MeasStatus_MeasNum_Header");
			this.TCR_Lab_MeasStatus_MeasNum_Header.Name = "TCR_Lab_MeasStatus_MeasNum_Header";
			// 
			// TCR_Lab_Result
			// 
			resources.ApplyResources(this.TCR_Lab_Result, "TCR_Lab_Result");
			this.TCR_Lab_Result.Name = "TCR_Lab_Result";
			// 
			// TCR_Dgv_Result
			// 
			this.TCR_Dgv_Result.AllowUserToAddRows = false;
			this.TCR_Dgv_Result.AllowUserToDeleteRows = false;
			this.TCR_Dgv_Result.AllowUserToResizeRows = false;
			resources.ApplyResources(this.TCR_Dgv_Result, "TCR_Dgv_Result");
			this.TCR_Dgv_Result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.TCR_Dgv_Result.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TCR_Column_Result_CH,
            this.TCR_Column_Result_SELECT,
            this.TCR_Column_Result_TEMPCOEF,
            this.TCR_Column_Result_JUDGE_DISPERSION,
            this.TCR_Column_Result_JUDGE_RANGE,
            this.TCR_Column_Result_RESULT,
            this.TCR_Column_Result_Write});
			this.TCR_Dgv_Result.Name = "TCR_Dgv_Result";
			this.TCR_Dgv_Result.RowHeadersVisible = false;
			this.TCR_Dgv_Result.RowTemplate.Height = 27;
			this.TCR_Dgv_Result.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TCR_Dgv_Result_CellClick);
			this.TCR_Dgv_Result.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TCR_Dgv_Result_CellDoubleClick);
			this.TCR_Dgv_Result.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.TCR_Dgv_Result_ColumnWidthChanged);
			this.TCR_Dgv_Result.CurrentCellChanged += new System.EventHandler(this.TCR_Dgv_Result_CurrentCellChanged);
			this.TCR_Dgv_Result.Paint += new System.Windows.Forms.PaintEventHandler(this.TCR_Dgv_Result_Paint);
			// 
			// TCR_Column_Result_CH
			// 
			this.TCR_Column_Result_CH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.TCR_Column_Result_CH.Frozen = true;
			resources.ApplyResources(this.TCR_Column_Result_CH, "TCR_Column_Result_CH");
			this.TCR_Column_Result_CH.Name = "TCR_Column_Result_CH";
			this.TCR_Column_Result_CH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Result_SELECT
			// 
			this.TCR_Column_Result_SELECT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Result_SELECT, "TCR_Column_Result_SELECT");
			this.TCR_Column_Result_SELECT.Name = "TCR_Column_Result_SELECT";
			this.TCR_Column_Result_SELECT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Result_TEMPCOEF
			// 
			this.TCR_Column_Result_TEMPCOEF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Result_TEMPCOEF, "TCR_Column_Result_TEMPCOEF");
			this.TCR_Column_Result_TEMPCOEF.Name = "TCR_Column_Result_TEMPCOEF";
			this.TCR_Column_Result_TEMPCOEF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TCR_Column_Result_TEMPCOEF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Result_JUDGE_DISPERSION
			// 
			this.TCR_Column_Result_JUDGE_DISPERSION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Result_JUDGE_DISPERSION, "TCR_Column_Result_JUDGE_DISPERSION");
			this.TCR_Column_Result_JUDGE_DISPERSION.Name = "TCR_Column_Result_JUDGE_DISPERSION";
			this.TCR_Column_Result_JUDGE_DISPERSION.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TCR_Column_Result_JUDGE_DISPERSION.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Result_JUDGE_RANGE
			// 
			this.TCR_Column_Result_JUDGE_RANGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Result_JUDGE_RANGE, "TCR_Column_Result_JUDGE_RANGE");
			this.TCR_Column_Result_JUDGE_RANGE.Name = "TCR_Column_Result_JUDGE_RANGE";
			this.TCR_Column_Result_JUDGE_RANGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Result_RESULT
			// 
			this.TCR_Column_Result_RESULT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Result_RESULT, "TCR_Column_Result_RESULT");
			this.TCR_Column_Result_RESULT.Name = "TCR_Column_Result_RESULT";
			this.TCR_Column_Result_RESULT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Result_Write
			// 
			this.TCR_Column_Result_Write.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Result_Write, "TCR_Column_Result_Write");
			this.TCR_Column_Result_Write.Name = "TCR_Column_Result_Write";
			this.TCR_Column_Result_Write.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TCR_Column_Result_Write.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Lab_Measure
			// 
			resources.ApplyResources(this.TCR_Lab_Measure, "TCR_Lab_Measure");
			this.TCR_Lab_Measure.Name = "TCR_Lab_Measure";
			// 
			// TCR_Dgv_Measure
			// 
			this.TCR_Dgv_Measure.AllowUserToAddRows = false;
			this.TCR_Dgv_Measure.AllowUserToDeleteRows = false;
			this.TCR_Dgv_Measure.AllowUserToResizeRows = false;
			resources.ApplyResources(this.TCR_Dgv_Measure, "TCR_Dgv_Measure");
			this.TCR_Dgv_Measure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.TCR_Dgv_Measure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TCR_Column_Measure_CH,
            this.TCR_Column_Measure_TERM,
            this.TCR_Column_Measure_T0,
            this.TCR_Column_Measure_TCR,
            this.TCR_Column_Measure_RANGE,
            this.TCR_Column_Measure_SPEED,
            this.TCR_Column_Measure_AVERAGE,
            this.TCR_Column_Measure_ATCTERM,
            this.TCR_Column_Measure_ATCT1,
            this.TCR_Column_Measure_ATCR1,
            this.TCR_Column_Measure_ATCTCR,
            this.TCR_Column_Measure_ATCRANGE,
            this.TCR_Column_Measure_ATCSPEED,
            this.TCR_Column_Measure_ATCAVERAGE});
			this.TCR_Dgv_Measure.Name = "TCR_Dgv_Measure";
			this.TCR_Dgv_Measure.RowHeadersVisible = false;
			this.TCR_Dgv_Measure.RowTemplate.Height = 27;
			this.TCR_Dgv_Measure.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TCR_Dgv_Measure_CellClick);
			this.TCR_Dgv_Measure.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TCR_Dgv_Measure_CellDoubleClick);
			this.TCR_Dgv_Measure.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.TCR_Dgv_Measure_ColumnWidthChanged);
			this.TCR_Dgv_Measure.CurrentCellChanged += new System.EventHandler(this.TCR_Dgv_Measure_CurrentCellChanged);
			this.TCR_Dgv_Measure.Paint += new System.Windows.Forms.PaintEventHandler(this.TCR_Dgv_Measure_Paint);
			// 
			// TCR_Column_Measure_CH
			// 
			this.TCR_Column_Measure_CH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.TCR_Column_Measure_CH.Frozen = true;
			resources.ApplyResources(this.TCR_Column_Measure_CH, "TCR_Column_Measure_CH");
			this.TCR_Column_Measure_CH.Name = "TCR_Column_Measure_CH";
			this.TCR_Column_Measure_CH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_TERM
			// 
			this.TCR_Column_Measure_TERM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_TERM, "TCR_Column_Measure_TERM");
			this.TCR_Column_Measure_TERM.Name = "TCR_Column_Measure_TERM";
			this.TCR_Column_Measure_TERM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TCR_Column_Measure_TERM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_T0
			// 
			this.TCR_Column_Measure_T0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_T0, "TCR_Column_Measure_T0");
			this.TCR_Column_Measure_T0.Name = "TCR_Column_Measure_T0";
			this.TCR_Column_Measure_T0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_TCR
			// 
			this.TCR_Column_Measure_TCR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_TCR, "TCR_Column_Measure_TCR");
			this.TCR_Column_Measure_TCR.Name = "TCR_Column_Measure_TCR";
			this.TCR_Column_Measure_TCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_RANGE
			// 
			this.TCR_Column_Measure_RANGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_RANGE, "TCR_Column_Measure_RANGE");
			this.TCR_Column_Measure_RANGE.Name = "TCR_Column_Measure_RANGE";
			this.TCR_Column_Measure_RANGE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TCR_Column_Measure_RANGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_SPEED
			// 
			this.TCR_Column_Measure_SPEED.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_SPEED, "TCR_Column_Measure_SPEED");
			this.TCR_Column_Measure_SPEED.Name = "TCR_Column_Measure_SPEED";
			this.TCR_Column_Measure_SPEED.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TCR_Column_Measure_SPEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_AVERAGE
			// 
			this.TCR_Column_Measure_AVERAGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_AVERAGE, "TCR_Column_Measure_AVERAGE");
			this.TCR_Column_Measure_AVERAGE.Name = "TCR_Column_Measure_AVERAGE";
			this.TCR_Column_Measure_AVERAGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_ATCTERM
			// 
			this.TCR_Column_Measure_ATCTERM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_ATCTERM, "TCR_Column_Measure_ATCTERM");
			this.TCR_Column_Measure_ATCTERM.Name = "TCR_Column_Measure_ATCTERM";
			this.TCR_Column_Measure_ATCTERM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_ATCT1
			// 
			this.TCR_Column_Measure_ATCT1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_ATCT1, "TCR_Column_Measure_ATCT1");
			this.TCR_Column_Measure_ATCT1.Name = "TCR_Column_Measure_ATCT1";
			this.TCR_Column_Measure_ATCT1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_ATCR1
			// 
			this.TCR_Column_Measure_ATCR1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_ATCR1, "TCR_Column_Measure_ATCR1");
			this.TCR_Column_Measure_ATCR1.Name = "TCR_Column_Measure_ATCR1";
			this.TCR_Column_Measure_ATCR1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_ATCTCR
			// 
			this.TCR_Column_Measure_ATCTCR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_ATCTCR, "TCR_Column_Measure_ATCTCR");
			this.TCR_Column_Measure_ATCTCR.Name = "TCR_Column_Measure_ATCTCR";
			this.TCR_Column_Measure_ATCTCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_ATCRANGE
			// 
			this.TCR_Column_Measure_ATCRANGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_ATCRANGE, "TCR_Column_Measure_ATCRANGE");
			this.TCR_Column_Measure_ATCRANGE.Name = "TCR_Column_Measure_ATCRANGE";
			this.TCR_Column_Measure_ATCRANGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_ATCSPEED
			// 
			this.TCR_Column_Measure_ATCSPEED.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_ATCSPEED, "TCR_Column_Measure_ATCSPEED");
			this.TCR_Column_Measure_ATCSPEED.Name = "TCR_Column_Measure_ATCSPEED";
			this.TCR_Column_Measure_ATCSPEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// TCR_Column_Measure_ATCAVERAGE
			// 
			this.TCR_Column_Measure_ATCAVERAGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.TCR_Column_Measure_ATCAVERAGE, "TCR_Column_Measure_ATCAVERAGE");
			this.TCR_Column_Measure_ATCAVERAGE.Name = "TCR_Column_Measure_ATCAVERAGE";
			this.TCR_Column_Measure_ATCAVERAGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Main_Tab_ATC
			// 
			resources.ApplyResources(this.Main_Tab_ATC, "Main_Tab_ATC");
			this.Main_Tab_ATC.Controls.Add(this.ATC_Chart_Temperature);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Chart_Measure);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Lab_MeasData);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Gbx_Save);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Gbx_MeasStatus);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Lab_Measure);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Dgv_Measure);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Gbx_MeasPara);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Btn_Stop);
			this.Main_Tab_ATC.Controls.Add(this.ATC_Btn_Start);
			this.Main_Tab_ATC.Name = "Main_Tab_ATC";
			this.Main_Tab_ATC.UseVisualStyleBackColor = true;
			this.Main_Tab_ATC.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_Tab_ATC_Paint);
			// 
			// ATC_Chart_Temperature
			// 
			this.ATC_Chart_Temperature.BorderlineColor = System.Drawing.SystemColors.ControlText;
			this.ATC_Chart_Temperature.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea1.AxisX.IsLabelAutoFit = false;
			chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX.Minimum = 0D;
			chartArea1.AxisX.Title = "Measurement times";
			chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.IsLabelAutoFit = false;
			chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.Maximum = 100D;
			chartArea1.AxisY.Minimum = 0D;
			chartArea1.AxisY.Title = "Resistance [ohm]";
			chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY2.IsLabelAutoFit = false;
			chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY2.Maximum = 100D;
			chartArea1.AxisY2.Minimum = 0D;
			chartArea1.AxisY2.Title = "Temperature [ᵒ C]";
			chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.Name = "ChartArea1";
			this.ATC_Chart_Temperature.ChartAreas.Add(chartArea1);
			legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			legend1.IsTextAutoFit = false;
			legend1.Name = "Legend1";
			this.ATC_Chart_Temperature.Legends.Add(legend1);
			resources.ApplyResources(this.ATC_Chart_Temperature, "ATC_Chart_Temperature");
			this.ATC_Chart_Temperature.Name = "ATC_Chart_Temperature";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			series1.Color = System.Drawing.Color.Green;
			series1.Legend = "Legend1";
			series1.MarkerSize = 8;
			series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
			series1.Name = "Measurement resistance";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.Color = System.Drawing.Color.Black;
			series2.Legend = "Legend1";
			series2.MarkerSize = 8;
			series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
			series2.Name = "Temperature";
			series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
			series3.ChartArea = "ChartArea1";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			series3.Color = System.Drawing.Color.Orange;
			series3.IsVisibleInLegend = false;
			series3.Legend = "Legend1";
			series3.MarkerSize = 15;
			series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Star10;
			series3.Name = "Abnormal";
			this.ATC_Chart_Temperature.Series.Add(series1);
			this.ATC_Chart_Temperature.Series.Add(series2);
			this.ATC_Chart_Temperature.Series.Add(series3);
			title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			title1.Name = "ATC_Chart_Temperature_Title";
			title1.Text = "Temperature Part";
			this.ATC_Chart_Temperature.Titles.Add(title1);
			this.ATC_Chart_Temperature.MouseLeave += new System.EventHandler(this.ATC_Chart_Temperature_MouseLeave);
			this.ATC_Chart_Temperature.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ATC_Chart_Temperature_MouseMove);
			// 
			// ATC_Chart_Measure
			// 
			this.ATC_Chart_Measure.BorderlineColor = System.Drawing.SystemColors.ControlText;
			this.ATC_Chart_Measure.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea2.AxisX.IsLabelAutoFit = false;
			chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea2.AxisX.Minimum = 0D;
			chartArea2.AxisX.Title = "Measurement times";
			chartArea2.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea2.AxisX2.IsLabelAutoFit = false;
			chartArea2.AxisY.IsLabelAutoFit = false;
			chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea2.AxisY.Maximum = 100D;
			chartArea2.AxisY.Minimum = 0D;
			chartArea2.AxisY.Title = "Resistance [ohm]";
			chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea2.AxisY2.IsLabelAutoFit = false;
			chartArea2.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea2.AxisY2.Maximum = 100D;
			chartArea2.AxisY2.Minimum = 0D;
			chartArea2.AxisY2.Title = "Temperature [ᵒ C]";
			chartArea2.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea2.Name = "ChartArea1";
			this.ATC_Chart_Measure.ChartAreas.Add(chartArea2);
			legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			legend2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			legend2.IsTextAutoFit = false;
			legend2.Name = "Legend1";
			this.ATC_Chart_Measure.Legends.Add(legend2);
			resources.ApplyResources(this.ATC_Chart_Measure, "ATC_Chart_Measure");
			this.ATC_Chart_Measure.Name = "ATC_Chart_Measure";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			series4.Color = System.Drawing.Color.Red;
			series4.Legend = "Legend1";
			series4.MarkerSize = 8;
			series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
			series4.Name = "Measurement resistance";
			series5.ChartArea = "ChartArea1";
			series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			series5.Color = System.Drawing.Color.Blue;
			series5.Legend = "Legend1";
			series5.MarkerSize = 8;
			series5.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
			series5.Name = "Corrected resistance";
			series6.ChartArea = "ChartArea1";
			series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series6.Color = System.Drawing.Color.Black;
			series6.Legend = "Legend1";
			series6.MarkerSize = 8;
			series6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
			series6.Name = "Temperature";
			series6.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
			series7.ChartArea = "ChartArea1";
			series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			series7.Color = System.Drawing.Color.Orange;
			series7.IsVisibleInLegend = false;
			series7.Legend = "Legend1";
			series7.MarkerSize = 15;
			series7.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Star10;
			series7.Name = "Abnormal";
			this.ATC_Chart_Measure.Series.Add(series4);
			this.ATC_Chart_Measure.Series.Add(series5);
			this.ATC_Chart_Measure.Series.Add(series6);
			this.ATC_Chart_Measure.Series.Add(series7);
			title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			title2.Name = "ATC_Chart_Measure_Title";
			title2.Text = "Measure Part (Welded)";
			this.ATC_Chart_Measure.Titles.Add(title2);
			this.ATC_Chart_Measure.MouseLeave += new System.EventHandler(this.ATC_Chart_Measure_MouseLeave);
			this.ATC_Chart_Measure.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ATC_Chart_Measure_MouseMove);
			// 
			// ATC_Lab_MeasData
			// 
			this.ATC_Lab_MeasData.BackColor = SystemColors.Highlight;
			resources.ApplyResources(this.ATC_Lab_MeasData, "ATC_Lab_MeasData");
			this.ATC_Lab_MeasData.ForeColor = Color.White;
			this.ATC_Lab_MeasData.Name = "ATC_Lab_MeasData";
			// 
			// ATC_Gbx_Save
			// 
			this.ATC_Gbx_Save.Controls.Add(this.ATC_Btn_Save);
			this.ATC_Gbx_Save.Controls.Add(this.ATC_Rbtn_Save_Chart_Temperature);
			this.ATC_Gbx_Save.Controls.Add(this.ATC_Rbtn_Save_Chart_Measure);
			this.ATC_Gbx_Save.Controls.Add(this.ATC_Rbtn_Save_Measurement);
			resources.ApplyResources(this.ATC_Gbx_Save, "ATC_Gbx_Save");
			this.ATC_Gbx_Save.Name = "ATC_Gbx_Save";
			this.ATC_Gbx_Save.TabStop = false;
			// 
			// ATC_Btn_Save
			// 
			resources.ApplyResources(this.ATC_Btn_Save, "ATC_Btn_Save");
			this.ATC_Btn_Save.Name = "ATC_Btn_Save";
			this.ATC_Btn_Save.UseVisualStyleBackColor = true;
			this.ATC_Btn_Save.Click += new System.EventHandler(this.ATC_Btn_Save_Click);
			// 
			// ATC_Rbtn_Save_Chart_Temperature
			// 
			resources.ApplyResources(this.ATC_Rbtn_Save_Chart_Temperature, "ATC_Rbtn_Save_Chart_Temperature");
			this.ATC_Rbtn_Save_Chart_Temperature.Name = "ATC_Rbtn_Save_Chart_Temperature";
			this.ATC_Rbtn_Save_Chart_Temperature.UseVisualStyleBackColor = true;
			// 
			// ATC_Rbtn_Save_Chart_Measure
			// 
			resources.ApplyResources(this.ATC_Rbtn_Save_Chart_Measure, "ATC_Rbtn_Save_Chart_Measure");
			this.ATC_Rbtn_Save_Chart_Measure.Name = "ATC_Rbtn_Save_Chart_Measure";
			this.ATC_Rbtn_Save_Chart_Measure.UseVisualStyleBackColor = true;
			// 
			// ATC_Rbtn_Save_Measurement
			// 
			resources.ApplyResources(this.ATC_Rbtn_Save_Measurement, "ATC_Rbtn_Save_Measurement");
			this.ATC_Rbtn_Save_Measurement.Checked = true;
			this.ATC_Rbtn_Save_Measurement.Name = "ATC_Rbtn_Save_Measurement";
			this.ATC_Rbtn_Save_Measurement.TabStop = true;
			this.ATC_Rbtn_Save_Measurement.UseVisualStyleBackColor = true;
			// 
			// ATC_Gbx_MeasStatus
			// 
			this.ATC_Gbx_MeasStatus.Controls.Add(this.ATC_Lab_MeasStatus_CurrStatus);
			this.ATC_Gbx_MeasStatus.Controls.Add(this.ATC_Lab_MeasStatus_MeasNum);
			this.ATC_Gbx_MeasStatus.Controls.Add(this.ATC_Lab_MeasStatus_CurrStatus_Header);
			this.ATC_Gbx_MeasStatus.Controls.Add(this.ATC_Lab_MeasStatus_MeasNum_Header);
			resources.ApplyResources(this.ATC_Gbx_MeasStatus, "ATC_Gbx_MeasStatus");
			this.ATC_Gbx_MeasStatus.Name = "ATC_Gbx_MeasStatus";
			this.ATC_Gbx_MeasStatus.TabStop = false;
			// 
			// ATC_Lab_MeasStatus_CurrStatus
			// 
			resources.ApplyResources(this.ATC_Lab_MeasStatus_CurrStatus, "ATC_Lab_MeasStatus_CurrStatus");
			this.ATC_Lab_MeasStatus_CurrStatus.Name = "ATC_Lab_MeasStatus_CurrStatus";
			// 
			// ATC_Lab_MeasStatus_MeasNum
			// 
			resources.ApplyResources(this.ATC_Lab_MeasStatus_MeasNum, "ATC_Lab_MeasStatus_MeasNum");
			this.ATC_Lab_MeasStatus_MeasNum.Name = "ATC_Lab_MeasStatus_MeasNum";
			// 
			// ATC_Lab_MeasStatus_CurrStatus_Header
			// 
			resources.ApplyResources(this.ATC_Lab_MeasStatus_CurrStatus_Header, "ATC_Lab_MeasStatus_CurrStatus_Header");
			this.ATC_Lab_MeasStatus_CurrStatus_Header.Name = "ATC_Lab_MeasStatus_CurrStatus_Header";
			// 
			// ATC_Lab_MeasStatus_MeasNum_Header
			// 
			resources.ApplyResources(this.ATC_Lab_MeasStatus_MeasNum_Header, "ATC_Lab_MeasStatus_MeasNum_Header");
			this.ATC_Lab_MeasStatus_MeasNum_Header.Name = "ATC_Lab_MeasStatus_MeasNum_Header";
			// 
			// ATC_Lab_Measure
			// 
			resources.ApplyResources(this.ATC_Lab_Measure, "ATC_Lab_Measure");
			this.ATC_Lab_Measure.Name = "ATC_Lab_Measure";
			// 
			// ATC_Dgv_Measure
			// 
			this.ATC_Dgv_Measure.AllowUserToAddRows = false;
			this.ATC_Dgv_Measure.AllowUserToDeleteRows = false;
			this.ATC_Dgv_Measure.AllowUserToResizeRows = false;
			resources.ApplyResources(this.ATC_Dgv_Measure, "ATC_Dgv_Measure");
			this.ATC_Dgv_Measure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.ATC_Dgv_Measure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ATC_Column_Measure_CH,
            this.ATC_Column_Measure_TERM,
            this.ATC_Column_Measure_T0,
            this.ATC_Column_Measure_TCR,
            this.ATC_Column_Measure_RANGE,
            this.ATC_Column_Measure_SPEED,
            this.ATC_Column_Measure_AVERAGE,
            this.ATC_Column_Measure_ATCTERM,
            this.ATC_Column_Measure_ATCT1,
            this.ATC_Column_Measure_ATCR1,
            this.ATC_Column_Measure_ATCTCR,
            this.ATC_Column_Measure_ATCRANGE,
            this.ATC_Column_Measure_ATCSPEED,
            this.ATC_Column_Measure_ATCAVERAGE});
			this.ATC_Dgv_Measure.Name = "ATC_Dgv_Measure";
			this.ATC_Dgv_Measure.RowHeadersVisible = false;
			this.ATC_Dgv_Measure.RowTemplate.Height = 27;
			this.ATC_Dgv_Measure.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ATC_Dgv_Measure_CellClick);
			this.ATC_Dgv_Measure.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ATC_Dgv_Measure_CellDoubleClick);
			this.ATC_Dgv_Measure.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.ATC_Dgv_Measure_ColumnWidthChanged);
			this.ATC_Dgv_Measure.CurrentCellChanged += new System.EventHandler(this.ATC_Dgv_Measure_CurrentCellChanged);
			this.ATC_Dgv_Measure.Paint += new System.Windows.Forms.PaintEventHandler(this.ATC_Dgv_Measure_Paint);
			// 
			// ATC_Column_Measure_CH
			// 
			this.ATC_Column_Measure_CH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ATC_Column_Measure_CH.Frozen = true;
			resources.ApplyResources(this.ATC_Column_Measure_CH, "ATC_Column_Measure_CH");
			this.ATC_Column_Measure_CH.Name = "ATC_Column_Measure_CH";
			this.ATC_Column_Measure_CH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_TERM
			// 
			this.ATC_Column_Measure_TERM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_TERM, "ATC_Column_Measure_TERM");
			this.ATC_Column_Measure_TERM.Name = "ATC_Column_Measure_TERM";
			this.ATC_Column_Measure_TERM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ATC_Column_Measure_TERM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_T0
			// 
			this.ATC_Column_Measure_T0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_T0, "ATC_Column_Measure_T0");
			this.ATC_Column_Measure_T0.Name = "ATC_Column_Measure_T0";
			this.ATC_Column_Measure_T0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_TCR
			// 
			this.ATC_Column_Measure_TCR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_TCR, "ATC_Column_Measure_TCR");
			this.ATC_Column_Measure_TCR.Name = "ATC_Column_Measure_TCR";
			this.ATC_Column_Measure_TCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_RANGE
			// 
			this.ATC_Column_Measure_RANGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_RANGE, "ATC_Column_Measure_RANGE");
			this.ATC_Column_Measure_RANGE.Name = "ATC_Column_Measure_RANGE";
			this.ATC_Column_Measure_RANGE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ATC_Column_Measure_RANGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_SPEED
			// 
			this.ATC_Column_Measure_SPEED.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_SPEED, "ATC_Column_Measure_SPEED");
			this.ATC_Column_Measure_SPEED.Name = "ATC_Column_Measure_SPEED";
			this.ATC_Column_Measure_SPEED.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ATC_Column_Measure_SPEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_AVERAGE
			// 
			this.ATC_Column_Measure_AVERAGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_AVERAGE, "ATC_Column_Measure_AVERAGE");
			this.ATC_Column_Measure_AVERAGE.Name = "ATC_Column_Measure_AVERAGE";
			this.ATC_Column_Measure_AVERAGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_ATCTERM
			// 
			this.ATC_Column_Measure_ATCTERM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_ATCTERM, "ATC_Column_Measure_ATCTERM");
			this.ATC_Column_Measure_ATCTERM.Name = "ATC_Column_Measure_ATCTERM";
			this.ATC_Column_Measure_ATCTERM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_ATCT1
			// 
			this.ATC_Column_Measure_ATCT1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_ATCT1, "ATC_Column_Measure_ATCT1");
			this.ATC_Column_Measure_ATCT1.Name = "ATC_Column_Measure_ATCT1";
			this.ATC_Column_Measure_ATCT1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_ATCR1
			// 
			this.ATC_Column_Measure_ATCR1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(this.ATC_Column_Measure_ATCR1, "ATC_Column_Measure_ATCR1");
			this.ATC_Column_Measure_ATCR1.Name = "ATC_Column_Measure_ATCR1";
			this.ATC_Column_Measure_ATCR1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ATC_Column_Measure_ATCTCR
			// 
			this.ATC_Column_Measure_ATCTCR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		}
	}
}
