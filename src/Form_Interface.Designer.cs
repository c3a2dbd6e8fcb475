namespace RM3546Application
{
    partial class Form_Interface
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Interface));
            this.IF_Menu = new System.Windows.Forms.MenuStrip();
            this.IF_Btn_Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Language_Auto = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Language_English = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Language_Japanese = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Language_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Language_Korean = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Manual = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Version = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Btn_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.IF_Gbx_Interface = new System.Windows.Forms.GroupBox();
            this.IF_Cbx_RS_Port = new System.Windows.Forms.ComboBox();
            this.IF_Lab_RS_Port = new System.Windows.Forms.Label();
            this.IF_Rbtn_RS = new System.Windows.Forms.RadioButton();
            this.IF_Tbx_Address = new System.Windows.Forms.TextBox();
            this.IF_Num_Port = new System.Windows.Forms.NumericUpDown();
            this.IF_Cbx_RS_Speed = new System.Windows.Forms.ComboBox();
            this.IF_Cbx_USB_Port = new System.Windows.Forms.ComboBox();
            this.IF_Lab_Address = new System.Windows.Forms.Label();
            this.IF_Lab_RS_Speed = new System.Windows.Forms.Label();
            this.IF_Lab_LAN_Port = new System.Windows.Forms.Label();
            this.IF_Lab_USB_Port = new System.Windows.Forms.Label();
            this.IF_Rbtn_LAN = new System.Windows.Forms.RadioButton();
            this.IF_Rbtn_USB = new System.Windows.Forms.RadioButton();
            this.IF_Pbx_RM3546 = new System.Windows.Forms.PictureBox();
            this.IF_Btn_Exit = new System.Windows.Forms.Button();
            this.IF_Btn_Connect = new System.Windows.Forms.Button();
            this.IF_Btn_Skip = new System.Windows.Forms.Button();
            this.IF_Btn_Refresh = new System.Windows.Forms.Button();
            this.IF_Menu.SuspendLayout();
            this.IF_Gbx_Interface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IF_Num_Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IF_Pbx_RM3546)).BeginInit();
            this.SuspendLayout();
            // 
            // IF_Menu
            // 
            resources.ApplyResources(this.IF_Menu, "IF_Menu");
            this.IF_Menu.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.IF_Menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.IF_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IF_Btn_Menu_File});
            this.IF_Menu.Name = "IF_Menu";
            // 
            // IF_Btn_Menu_File
            // 
            resources.ApplyResources(this.IF_Btn_Menu_File, "IF_Btn_Menu_File");
            this.IF_Btn_Menu_File.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.IF_Btn_Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IF_Btn_File_Language,
            this.IF_Btn_File_Manual,
            this.IF_Btn_File_Version,
            this.IF_Btn_File_Exit});
            this.IF_Btn_Menu_File.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.IF_Btn_Menu_File.Name = "IF_Btn_Menu_File";
            // 
            // IF_Btn_File_Language
            // 
            resources.ApplyResources(this.IF_Btn_File_Language, "IF_Btn_File_Language");
            this.IF_Btn_File_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IF_Btn_File_Language_Auto,
            this.IF_Btn_File_Language_English,
            this.IF_Btn_File_Language_Japanese,
            this.IF_Btn_File_Language_Chinese,
            this.IF_Btn_File_Language_Korean});
            this.IF_Btn_File_Language.Name = "IF_Btn_File_Language";
            // 
            // IF_Btn_File_Language_Auto
            // 
            resources.ApplyResources(this.IF_Btn_File_Language_Auto, "IF_Btn_File_Language_Auto");
            this.IF_Btn_File_Language_Auto.Name = "IF_Btn_File_Language_Auto";
            this.IF_Btn_File_Language_Auto.Click += new System.EventHandler(this.IF_Btn_File_Language_Auto_Click);
            // 
            // IF_Btn_File_Language_English
            // 
            resources.ApplyResources(this.IF_Btn_File_Language_English, "IF_Btn_File_Language_English");
            this.IF_Btn_File_Language_English.Name = "IF_Btn_File_Language_English";
            this.IF_Btn_File_Language_English.Click += new System.EventHandler(this.IF_Btn_File_Language_English_Click);
            // 
            // IF_Btn_File_Language_Japanese
            // 
            resources.ApplyResources(this.IF_Btn_File_Language_Japanese, "IF_Btn_File_Language_Japanese");
            this.IF_Btn_File_Language_Japanese.Name = "IF_Btn_File_Language_Japanese";
            this.IF_Btn_File_Language_Japanese.Click += new System.EventHandler(this.IF_Btn_File_Language_Japanese_Click);
            // 
            // IF_Btn_File_Language_Chinese
            // 
            resources.ApplyResources(this.IF_Btn_File_Language_Chinese, "IF_Btn_File_Language_Chinese");
            this.IF_Btn_File_Language_Chinese.Name = "IF_Btn_File_Language_Chinese";
            this.IF_Btn_File_Language_Chinese.Click += new System.EventHandler(this.IF_Btn_File_Language_Chinese_Click);
            // 
            // IF_Btn_File_Language_Korean
            // 
            resources.ApplyResources(this.IF_Btn_File_Language_Korean, "IF_Btn_File_Language_Korean");
            this.IF_Btn_File_Language_Korean.Name = "IF_Btn_File_Language_Korean";
            this.IF_Btn_File_Language_Korean.Click += new System.EventHandler(this.IF_Btn_File_Language_Korean_Click);
            // 
            // IF_Btn_File_Manual
            // 
            resources.ApplyResources(this.IF_Btn_File_Manual, "IF_Btn_File_Manual");
            this.IF_Btn_File_Manual.Name = "IF_Btn_File_Manual";
            this.IF_Btn_File_Manual.Click += new System.EventHandler(this.IF_Btn_File_Manual_Click);
            // 
            // IF_Btn_File_Version
            // 
            resources.ApplyResources(this.IF_Btn_File_Version, "IF_Btn_File_Version");
            this.IF_Btn_File_Version.Name = "IF_Btn_File_Version";
            this.IF_Btn_File_Version.Click += new System.EventHandler(this.IF_Btn_File_Version_Click);
            // 
            // IF_Btn_File_Exit
            // 
            resources.ApplyResources(this.IF_Btn_File_Exit, "IF_Btn_File_Exit");
            this.IF_Btn_File_Exit.Name = "IF_Btn_File_Exit";
            this.IF_Btn_File_Exit.Click += new System.EventHandler(this.IF_Btn_File_Exit_Click);
            // 
            // IF_Gbx_Interface
            // 
            resources.ApplyResources(this.IF_Gbx_Interface, "IF_Gbx_Interface");
            this.IF_Gbx_Interface.BackColor = System.Drawing.SystemColors.HighlightText;
            this.IF_Gbx_Interface.Controls.Add(this.IF_Cbx_RS_Port);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Lab_RS_Port);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Rbtn_RS);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Tbx_Address);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Num_Port);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Cbx_RS_Speed);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Cbx_USB_Port);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Lab_Address);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Lab_RS_Speed);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Lab_LAN_Port);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Lab_USB_Port);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Rbtn_LAN);
            this.IF_Gbx_Interface.Controls.Add(this.IF_Rbtn_USB);
            this.IF_Gbx_Interface.Name = "IF_Gbx_Interface";
            this.IF_Gbx_Interface.TabStop = false;
            // 
            // IF_Cbx_RS_Port
            // 
            resources.ApplyResources(this.IF_Cbx_RS_Port, "IF_Cbx_RS_Port");
            this.IF_Cbx_RS_Port.BackColor = System.Drawing.SystemColors.Control;
            this.IF_Cbx_RS_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IF_Cbx_RS_Port.FormattingEnabled = true;
            this.IF_Cbx_RS_Port.Name = "IF_Cbx_RS_Port";
            // 
            // IF_Lab_RS_Port
            // 
            resources.ApplyResources(this.IF_Lab_RS_Port, "IF_Lab_RS_Port");
            this.IF_Lab_RS_Port.Name = "IF_Lab_RS_Port";
            // 
            // IF_Rbtn_RS
            // 
            resources.ApplyResources(this.IF_Rbtn_RS, "IF_Rbtn_RS");
            this.IF_Rbtn_RS.Name = "IF_Rbtn_RS";
            this.IF_Rbtn_RS.TabStop = true;
            this.IF_Rbtn_RS.UseVisualStyleBackColor = true;
            // 
            // IF_Tbx_Address
            // 
            resources.ApplyResources(this.IF_Tbx_Address, "IF_Tbx_Address");
            this.IF_Tbx_Address.Name = "IF_Tbx_Address";
            // 
            // IF_Num_Port
            // 
            resources.ApplyResources(this.IF_Num_Port, "IF_Num_Port");
            this.IF_Num_Port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.IF_Num_Port.Minimum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.IF_Num_Port.Name = "IF_Num_Port";
            this.IF_Num_Port.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.IF_Num_Port.ValueChanged += new System.EventHandler(this.IF_Num_Port_ValueChanged);
            // 
            // IF_Cbx_RS_Speed
            // 
            resources.ApplyResources(this.IF_Cbx_RS_Speed, "IF_Cbx_RS_Speed");
            this.IF_Cbx_RS_Speed.BackColor = System.Drawing.SystemColors.Control;
            this.IF_Cbx_RS_Speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IF_Cbx_RS_Speed.FormattingEnabled = true;
            this.IF_Cbx_RS_Speed.Items.AddRange(new object[] {
            resources.GetString("IF_Cbx_RS_Speed.Items"),
            resources.GetString("IF_Cbx_RS_Speed.Items1"),
            resources.GetString("IF_Cbx_RS_Speed.Items2"),
            resources.GetString("IF_Cbx_RS_Speed.Items3")});
            this.IF_Cbx_RS_Speed.Name = "IF_Cbx_RS_Speed";
            // 
            // IF_Cbx_USB_Port
            // 
            resources.ApplyResources(this.IF_Cbx_USB_Port, "IF_Cbx_USB_Port");
            this.IF_Cbx_USB_Port.BackColor = System.Drawing.SystemColors.Control;
            this.IF_Cbx_USB_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IF_Cbx_USB_Port.FormattingEnabled = true;
            this.IF_Cbx_USB_Port.Name = "IF_Cbx_USB_Port";
            // 
            // IF_Lab_Address
            // 
            resources.ApplyResources(this.IF_Lab_Address, "IF_Lab_Address");
            this.IF_Lab_Address.Name = "IF_Lab_Address";
            // 
            // IF_Lab_RS_Speed
            // 
            resources.ApplyResources(this.IF_Lab_RS_Speed, "IF_Lab_RS_Speed");
            this.IF_Lab_RS_Speed.Name = "IF_Lab_RS_Speed";
            // 
            // IF_Lab_LAN_Port
            // 
            resources.ApplyResources(this.IF_Lab_LAN_Port, "IF_Lab_LAN_Port");
            this.IF_Lab_LAN_Port.Name = "IF_Lab_LAN_Port";
            // 
            // IF_Lab_USB_Port
            // 
            resources.ApplyResources(this.IF_Lab_USB_Port, "IF_Lab_USB_Port");
            this.IF_Lab_USB_Port.Name = "IF_Lab_USB_Port";
            // 
            // IF_Rbtn_LAN
            // 
            resources.ApplyResources(this.IF_Rbtn_LAN, "IF_Rbtn_LAN");
            this.IF_Rbtn_LAN.Name = "IF_Rbtn_LAN";
            this.IF_Rbtn_LAN.TabStop = true;
            this.IF_Rbtn_LAN.UseVisualStyleBackColor = true;
            // 
            // IF_Rbtn_USB
            // 
            resources.ApplyResources(this.IF_Rbtn_USB, "IF_Rbtn_USB");
            this.IF_Rbtn_USB.Checked = true;
            this.IF_Rbtn_USB.Name = "IF_Rbtn_USB";
            this.IF_Rbtn_USB.TabStop = true;
            this.IF_Rbtn_USB.UseVisualStyleBackColor = true;
            // 
            // IF_Pbx_RM3546
            // 
            resources.ApplyResources(this.IF_Pbx_RM3546, "IF_Pbx_RM3546");
            this.IF_Pbx_RM3546.Name = "IF_Pbx_RM3546";
            this.IF_Pbx_RM3546.TabStop = false;
            // 
            // IF_Btn_Exit
            // 
            resources.ApplyResources(this.IF_Btn_Exit, "IF_Btn_Exit");
            this.IF_Btn_Exit.Name = "IF_Btn_Exit";
            this.IF_Btn_Exit.UseVisualStyleBackColor = true;
            this.IF_Btn_Exit.Click += new System.EventHandler(this.IF_Btn_Exit_Click);
            // 
            // IF_Btn_Connect
            // 
            resources.ApplyResources(this.IF_Btn_Connect, "IF_Btn_Connect");
            this.IF_Btn_Connect.Name = "IF_Btn_Connect";
            this.IF_Btn_Connect.UseVisualStyleBackColor = true;
            this.IF_Btn_Connect.Click += new System.EventHandler(this.IF_Btn_Connect_Click);
            // 
            // IF_Btn_Skip
            // 
            resources.ApplyResources(this.IF_Btn_Skip, "IF_Btn_Skip");
            this.IF_Btn_Skip.Name = "IF_Btn_Skip";
            this.IF_Btn_Skip.UseVisualStyleBackColor = true;
            this.IF_Btn_Skip.Click += new System.EventHandler(this.IF_Btn_Skip_Click);
            // 
            // IF_Btn_Refresh
            // 
            resources.ApplyResources(this.IF_Btn_Refresh, "IF_Btn_Refresh");
            this.IF_Btn_Refresh.Name = "IF_Btn_Refresh";
            this.IF_Btn_Refresh.UseVisualStyleBackColor = true;
            this.IF_Btn_Refresh.Click += new System.EventHandler(this.IF_Btn_Refresh_Click);
            // 
            // Form_Interface
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Controls.Add(this.IF_Pbx_RM3546);
            this.Controls.Add(this.IF_Btn_Refresh);
            this.Controls.Add(this.IF_Btn_Skip);
            this.Controls.Add(this.IF_Btn_Connect);
            this.Controls.Add(this.IF_Btn_Exit);
            this.Controls.Add(this.IF_Gbx_Interface);
            this.Controls.Add(this.IF_Menu);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MainMenuStrip = this.IF_Menu;
            this.Name = "Form_Interface";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Interface_FormClosing);
            this.Load += new System.EventHandler(this.Form_Interface_Load);
            this.IF_Menu.ResumeLayout(false);
            this.IF_Menu.PerformLayout();
            this.IF_Gbx_Interface.ResumeLayout(false);
            this.IF_Gbx_Interface.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IF_Num_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IF_Pbx_RM3546)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip IF_Menu;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_Menu_File;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Version;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Manual;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Exit;
        private System.Windows.Forms.GroupBox IF_Gbx_Interface;
        private System.Windows.Forms.RadioButton IF_Rbtn_LAN;
        private System.Windows.Forms.RadioButton IF_Rbtn_USB;
        private System.Windows.Forms.Label IF_Lab_Address;
        private System.Windows.Forms.Label IF_Lab_RS_Speed;
        private System.Windows.Forms.Label IF_Lab_LAN_Port;
        private System.Windows.Forms.Label IF_Lab_USB_Port;
        private System.Windows.Forms.TextBox IF_Tbx_Address;
        private System.Windows.Forms.NumericUpDown IF_Num_Port;
        private System.Windows.Forms.ComboBox IF_Cbx_RS_Speed;
        private System.Windows.Forms.ComboBox IF_Cbx_USB_Port;
        private System.Windows.Forms.ComboBox IF_Cbx_RS_Port;
        private System.Windows.Forms.Label IF_Lab_RS_Port;
        private System.Windows.Forms.RadioButton IF_Rbtn_RS;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Language;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Language_English;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Language_Japanese;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Language_Chinese;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Language_Korean;
        private System.Windows.Forms.ToolStripMenuItem IF_Btn_File_Language_Auto;
        private System.Windows.Forms.PictureBox IF_Pbx_RM3546;
        private System.Windows.Forms.Button IF_Btn_Exit;
        private System.Windows.Forms.Button IF_Btn_Connect;
        private System.Windows.Forms.Button IF_Btn_Skip;
        private System.Windows.Forms.Button IF_Btn_Refresh;
    }
}
