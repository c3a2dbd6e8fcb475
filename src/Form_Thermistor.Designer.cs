namespace RM3546Application
{
    partial class Form_Thermistor
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.THR_Gbx_Thermistor = new System.Windows.Forms.GroupBox();
            this.THR_Lab_RANGE = new System.Windows.Forms.Label();
            this.THR_Cbx_AVERAGE_STATE = new System.Windows.Forms.ComboBox();
            this.THR_Lab_SPEED = new System.Windows.Forms.Label();
            this.THR_Cbx_RANGE = new System.Windows.Forms.ComboBox();
            this.THR_Cbx_SPEED = new System.Windows.Forms.ComboBox();
            this.THR_Lab_AVERAGE_STATE = new System.Windows.Forms.Label();
            this.THR_Num_AVERAGE_VALUE = new System.Windows.Forms.NumericUpDown();
            this.THR_Lab_AVERAGE_VALUE = new System.Windows.Forms.Label();
            this.THR_Lab_R25 = new System.Windows.Forms.Label();
            this.THR_Num_R25 = new System.Windows.Forms.NumericUpDown();
            this.THR_Cbx_R25 = new System.Windows.Forms.ComboBox();
            this.THR_Lab_B = new System.Windows.Forms.Label();
            this.THR_Lab_B_K = new System.Windows.Forms.Label();
            this.THR_Num_B = new System.Windows.Forms.NumericUpDown();
            this.THR_Lab_TERM_B = new System.Windows.Forms.Label();
            this.THR_Cbx_TERM_UNIT = new System.Windows.Forms.ComboBox();
            this.THR_Lab_TERM_A = new System.Windows.Forms.Label();
            this.THR_Num_TERM_A = new System.Windows.Forms.NumericUpDown();
            this.THR_Lab_TERM_UNIT = new System.Windows.Forms.Label();
            this.THR_Num_TERM_B = new System.Windows.Forms.NumericUpDown();
            this.THR_Lab_STATE = new System.Windows.Forms.Label();
            this.THR_Cbx_STATE = new System.Windows.Forms.ComboBox();
            this.THR_Gbx_Thermistor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_AVERAGE_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_R25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_TERM_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_TERM_B)).BeginInit();
            this.SuspendLayout();
            // 
            // THR_Gbx_Thermistor
            // 
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_RANGE);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Cbx_AVERAGE_STATE);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_SPEED);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Cbx_RANGE);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Cbx_SPEED);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_AVERAGE_STATE);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Num_AVERAGE_VALUE);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_AVERAGE_VALUE);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_R25);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Num_R25);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Cbx_R25);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_B);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_B_K);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Num_B);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_TERM_B);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Cbx_TERM_UNIT);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_TERM_A);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Num_TERM_A);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_TERM_UNIT);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Num_TERM_B);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Lab_STATE);
            this.THR_Gbx_Thermistor.Controls.Add(this.THR_Cbx_STATE);
            this.THR_Gbx_Thermistor.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.THR_Gbx_Thermistor.Location = new System.Drawing.Point(12, 12);
            this.THR_Gbx_Thermistor.Name = "THR_Gbx_Thermistor";
            this.THR_Gbx_Thermistor.Size = new System.Drawing.Size(355, 460);
            this.THR_Gbx_Thermistor.TabIndex = 0;
            this.THR_Gbx_Thermistor.TabStop = false;
            this.THR_Gbx_Thermistor.Text = "Thermistor";
            // 
            // THR_Lab_RANGE
            // 
            this.THR_Lab_RANGE.AutoSize = true;
            this.THR_Lab_RANGE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_RANGE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_RANGE.Location = new System.Drawing.Point(15, 290);
            this.THR_Lab_RANGE.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_RANGE.Name = "THR_Lab_RANGE";
            this.THR_Lab_RANGE.Size = new System.Drawing.Size(53, 15);
            this.THR_Lab_RANGE.TabIndex = 14;
            this.THR_Lab_RANGE.Text = "RANGE";
            // 
            // THR_Cbx_AVERAGE_STATE
            // 
            this.THR_Cbx_AVERAGE_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.THR_Cbx_AVERAGE_STATE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Cbx_AVERAGE_STATE.FormattingEnabled = true;
            this.THR_Cbx_AVERAGE_STATE.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.THR_Cbx_AVERAGE_STATE.Location = new System.Drawing.Point(165, 388);
            this.THR_Cbx_AVERAGE_STATE.Name = "THR_Cbx_AVERAGE_STATE";
            this.THR_Cbx_AVERAGE_STATE.Size = new System.Drawing.Size(76, 23);
            this.THR_Cbx_AVERAGE_STATE.TabIndex = 19;
            // 
            // THR_Lab_SPEED
            // 
            this.THR_Lab_SPEED.AutoSize = true;
            this.THR_Lab_SPEED.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_SPEED.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_SPEED.Location = new System.Drawing.Point(15, 340);
            this.THR_Lab_SPEED.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_SPEED.Name = "THR_Lab_SPEED";
            this.THR_Lab_SPEED.Size = new System.Drawing.Size(51, 15);
            this.THR_Lab_SPEED.TabIndex = 16;
            this.THR_Lab_SPEED.Text = "SPEED";
            // 
            // THR_Cbx_RANGE
            // 
            this.THR_Cbx_RANGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.THR_Cbx_RANGE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Cbx_RANGE.FormattingEnabled = true;
            this.THR_Cbx_RANGE.Items.AddRange(new object[] {
            "AUTO",
            "1000M ohm",
            "100M ohm",
            "10M ohm",
            "1000k ohm",
            "100k ohm",
            "10k ohm",
            "1000 ohm",
            "100 ohm",
            "10 ohm",
            "1000m ohm",
            "100m ohm",
            "10m ohm",
            "1000u ohm"});
            this.THR_Cbx_RANGE.Location = new System.Drawing.Point(165, 288);
            this.THR_Cbx_RANGE.Name = "THR_Cbx_RANGE";
            this.THR_Cbx_RANGE.Size = new System.Drawing.Size(110, 23);
            this.THR_Cbx_RANGE.TabIndex = 15;
            // 
            // THR_Cbx_SPEED
            // 
            this.THR_Cbx_SPEED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.THR_Cbx_SPEED.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Cbx_SPEED.FormattingEnabled = true;
            this.THR_Cbx_SPEED.Items.AddRange(new object[] {
            "FAST",
            "MEDIUM",
            "SLOW",
            "SLOW2"});
            this.THR_Cbx_SPEED.Location = new System.Drawing.Point(165, 338);
            this.THR_Cbx_SPEED.Name = "THR_Cbx_SPEED";
            this.THR_Cbx_SPEED.Size = new System.Drawing.Size(100, 23);
            this.THR_Cbx_SPEED.TabIndex = 17;
            // 
            // THR_Lab_AVERAGE_STATE
            // 
            this.THR_Lab_AVERAGE_STATE.AutoSize = true;
            this.THR_Lab_AVERAGE_STATE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_AVERAGE_STATE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_AVERAGE_STATE.Location = new System.Drawing.Point(15, 390);
            this.THR_Lab_AVERAGE_STATE.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_AVERAGE_STATE.Name = "THR_Lab_AVERAGE_STATE";
            this.THR_Lab_AVERAGE_STATE.Size = new System.Drawing.Size(118, 15);
            this.THR_Lab_AVERAGE_STATE.TabIndex = 18;
            this.THR_Lab_AVERAGE_STATE.Text = "AVERAGE STATE";
            // 
            // THR_Num_AVERAGE_VALUE
            // 
            this.THR_Num_AVERAGE_VALUE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Num_AVERAGE_VALUE.Location = new System.Drawing.Point(165, 418);
            this.THR_Num_AVERAGE_VALUE.Margin = new System.Windows.Forms.Padding(2);
            this.THR_Num_AVERAGE_VALUE.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.THR_Num_AVERAGE_VALUE.Name = "THR_Num_AVERAGE_VALUE";
            this.THR_Num_AVERAGE_VALUE.Size = new System.Drawing.Size(75, 22);
            this.THR_Num_AVERAGE_VALUE.TabIndex = 21;
            this.THR_Num_AVERAGE_VALUE.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // THR_Lab_AVERAGE_VALUE
            // 
            this.THR_Lab_AVERAGE_VALUE.AutoSize = true;
            this.THR_Lab_AVERAGE_VALUE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_AVERAGE_VALUE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_AVERAGE_VALUE.Location = new System.Drawing.Point(15, 420);
            this.THR_Lab_AVERAGE_VALUE.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_AVERAGE_VALUE.Name = "THR_Lab_AVERAGE_VALUE";
            this.THR_Lab_AVERAGE_VALUE.Size = new System.Drawing.Size(118, 15);
            this.THR_Lab_AVERAGE_VALUE.TabIndex = 20;
            this.THR_Lab_AVERAGE_VALUE.Text = "AVERAGE VALUE";
            // 
            // THR_Lab_R25
            // 
            this.THR_Lab_R25.AutoSize = true;
            this.THR_Lab_R25.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_R25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_R25.Location = new System.Drawing.Point(15, 190);
            this.THR_Lab_R25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_R25.Name = "THR_Lab_R25";
            this.THR_Lab_R25.Size = new System.Drawing.Size(32, 15);
            this.THR_Lab_R25.TabIndex = 8;
            this.THR_Lab_R25.Text = "R25";
            // 
            // THR_Num_R25
            // 
            this.THR_Num_R25.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Num_R25.Location = new System.Drawing.Point(165, 188);
            this.THR_Num_R25.Margin = new System.Windows.Forms.Padding(2);
            this.THR_Num_R25.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.THR_Num_R25.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.THR_Num_R25.Name = "THR_Num_R25";
            this.THR_Num_R25.Size = new System.Drawing.Size(85, 22);
            this.THR_Num_R25.TabIndex = 9;
            this.THR_Num_R25.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // THR_Cbx_R25
            // 
            this.THR_Cbx_R25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.THR_Cbx_R25.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Cbx_R25.FormattingEnabled = true;
            this.THR_Cbx_R25.Items.AddRange(new object[] {
            "k ohm",
            "ohm"});
            this.THR_Cbx_R25.Location = new System.Drawing.Point(255, 187);
            this.THR_Cbx_R25.Name = "THR_Cbx_R25";
            this.THR_Cbx_R25.Size = new System.Drawing.Size(76, 23);
            this.THR_Cbx_R25.TabIndex = 10;
            // 
            // THR_Lab_B
            // 
            this.THR_Lab_B.AutoSize = true;
            this.THR_Lab_B.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_B.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_B.Location = new System.Drawing.Point(15, 240);
            this.THR_Lab_B.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_B.Name = "THR_Lab_B";
            this.THR_Lab_B.Size = new System.Drawing.Size(17, 15);
            this.THR_Lab_B.TabIndex = 11;
            this.THR_Lab_B.Text = "B";
            // 
            // THR_Lab_B_K
            // 
            this.THR_Lab_B_K.AutoSize = true;
            this.THR_Lab_B_K.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_B_K.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_B_K.Location = new System.Drawing.Point(244, 240);
            this.THR_Lab_B_K.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_B_K.Name = "THR_Lab_B_K";
            this.THR_Lab_B_K.Size = new System.Drawing.Size(16, 15);
            this.THR_Lab_B_K.TabIndex = 13;
            this.THR_Lab_B_K.Text = "K";
            // 
            // THR_Num_B
            // 
            this.THR_Num_B.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Num_B.Location = new System.Drawing.Point(165, 238);
            this.THR_Num_B.Margin = new System.Windows.Forms.Padding(2);
            this.THR_Num_B.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.THR_Num_B.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.THR_Num_B.Name = "THR_Num_B";
            this.THR_Num_B.Size = new System.Drawing.Size(75, 22);
            this.THR_Num_B.TabIndex = 12;
            this.THR_Num_B.Value = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            // 
            // THR_Lab_TERM_B
            // 
            this.THR_Lab_TERM_B.AutoSize = true;
            this.THR_Lab_TERM_B.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_TERM_B.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_TERM_B.Location = new System.Drawing.Point(15, 140);
            this.THR_Lab_TERM_B.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_TERM_B.Name = "THR_Lab_TERM_B";
            this.THR_Lab_TERM_B.Size = new System.Drawing.Size(59, 15);
            this.THR_Lab_TERM_B.TabIndex = 6;
            this.THR_Lab_TERM_B.Text = "TERM B";
            // 
            // THR_Cbx_TERM_UNIT
            // 
            this.THR_Cbx_TERM_UNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.THR_Cbx_TERM_UNIT.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Cbx_TERM_UNIT.FormattingEnabled = true;
            this.THR_Cbx_TERM_UNIT.Items.AddRange(new object[] {
            "UNIT1",
            "UNIT2"});
            this.THR_Cbx_TERM_UNIT.Location = new System.Drawing.Point(165, 78);
            this.THR_Cbx_TERM_UNIT.Name = "THR_Cbx_TERM_UNIT";
            this.THR_Cbx_TERM_UNIT.Size = new System.Drawing.Size(76, 23);
            this.THR_Cbx_TERM_UNIT.TabIndex = 3;
            // 
            // THR_Lab_TERM_A
            // 
            this.THR_Lab_TERM_A.AutoSize = true;
            this.THR_Lab_TERM_A.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_TERM_A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_TERM_A.Location = new System.Drawing.Point(15, 110);
            this.THR_Lab_TERM_A.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_TERM_A.Name = "THR_Lab_TERM_A";
            this.THR_Lab_TERM_A.Size = new System.Drawing.Size(58, 15);
            this.THR_Lab_TERM_A.TabIndex = 4;
            this.THR_Lab_TERM_A.Text = "TERM A";
            // 
            // THR_Num_TERM_A
            // 
            this.THR_Num_TERM_A.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Num_TERM_A.Location = new System.Drawing.Point(165, 108);
            this.THR_Num_TERM_A.Margin = new System.Windows.Forms.Padding(2);
            this.THR_Num_TERM_A.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.THR_Num_TERM_A.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.THR_Num_TERM_A.Name = "THR_Num_TERM_A";
            this.THR_Num_TERM_A.Size = new System.Drawing.Size(75, 22);
            this.THR_Num_TERM_A.TabIndex = 5;
            this.THR_Num_TERM_A.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // THR_Lab_TERM_UNIT
            // 
            this.THR_Lab_TERM_UNIT.AutoSize = true;
            this.THR_Lab_TERM_UNIT.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_TERM_UNIT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_TERM_UNIT.Location = new System.Drawing.Point(15, 80);
            this.THR_Lab_TERM_UNIT.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_TERM_UNIT.Name = "THR_Lab_TERM_UNIT";
            this.THR_Lab_TERM_UNIT.Size = new System.Drawing.Size(82, 15);
            this.THR_Lab_TERM_UNIT.TabIndex = 2;
            this.THR_Lab_TERM_UNIT.Text = "TERM UNIT";
            // 
            // THR_Num_TERM_B
            // 
            this.THR_Num_TERM_B.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Num_TERM_B.Location = new System.Drawing.Point(165, 138);
            this.THR_Num_TERM_B.Margin = new System.Windows.Forms.Padding(2);
            this.THR_Num_TERM_B.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.THR_Num_TERM_B.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.THR_Num_TERM_B.Name = "THR_Num_TERM_B";
            this.THR_Num_TERM_B.Size = new System.Drawing.Size(75, 22);
            this.THR_Num_TERM_B.TabIndex = 7;
            this.THR_Num_TERM_B.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // THR_Lab_STATE
            // 
            this.THR_Lab_STATE.AutoSize = true;
            this.THR_Lab_STATE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Lab_STATE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.THR_Lab_STATE.Location = new System.Drawing.Point(15, 30);
            this.THR_Lab_STATE.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.THR_Lab_STATE.Name = "THR_Lab_STATE";
            this.THR_Lab_STATE.Size = new System.Drawing.Size(51, 15);
            this.THR_Lab_STATE.TabIndex = 0;
            this.THR_Lab_STATE.Text = "STATE";
            // 
            // THR_Cbx_STATE
            // 
            this.THR_Cbx_STATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.THR_Cbx_STATE.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.THR_Cbx_STATE.FormattingEnabled = true;
            this.THR_Cbx_STATE.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.THR_Cbx_STATE.Location = new System.Drawing.Point(165, 28);
            this.THR_Cbx_STATE.Name = "THR_Cbx_STATE";
            this.THR_Cbx_STATE.Size = new System.Drawing.Size(80, 23);
            this.THR_Cbx_STATE.TabIndex = 1;
            // 
            // Form_Thermistor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 491);
            this.Controls.Add(this.THR_Gbx_Thermistor);
            this.Name = "Form_Thermistor";
            this.Text = "Thermistor setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Thermistor_FormClosing);
            this.THR_Gbx_Thermistor.ResumeLayout(false);
            this.THR_Gbx_Thermistor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_AVERAGE_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_R25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_TERM_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR_Num_TERM_B)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox THR_Gbx_Thermistor;
        private System.Windows.Forms.Label THR_Lab_STATE;
        private System.Windows.Forms.ComboBox THR_Cbx_STATE;
        private System.Windows.Forms.Label THR_Lab_TERM_B;
        private System.Windows.Forms.ComboBox THR_Cbx_TERM_UNIT;
        private System.Windows.Forms.Label THR_Lab_TERM_A;
        private System.Windows.Forms.NumericUpDown THR_Num_TERM_A;
        private System.Windows.Forms.Label THR_Lab_TERM_UNIT;
        private System.Windows.Forms.NumericUpDown THR_Num_TERM_B;
        private System.Windows.Forms.Label THR_Lab_R25;
        private System.Windows.Forms.NumericUpDown THR_Num_R25;
        private System.Windows.Forms.ComboBox THR_Cbx_R25;
        private System.Windows.Forms.Label THR_Lab_B;
        private System.Windows.Forms.Label THR_Lab_B_K;
        private System.Windows.Forms.NumericUpDown THR_Num_B;
        private System.Windows.Forms.Label THR_Lab_RANGE;
        private System.Windows.Forms.ComboBox THR_Cbx_AVERAGE_STATE;
        private System.Windows.Forms.Label THR_Lab_SPEED;
        private System.Windows.Forms.ComboBox THR_Cbx_RANGE;
        private System.Windows.Forms.ComboBox THR_Cbx_SPEED;
        private System.Windows.Forms.Label THR_Lab_AVERAGE_STATE;
        private System.Windows.Forms.NumericUpDown THR_Num_AVERAGE_VALUE;
        private System.Windows.Forms.Label THR_Lab_AVERAGE_VALUE;
    }
}
