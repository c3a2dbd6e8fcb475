namespace RM3546Application
{
    partial class Form_Version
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Version));
            this.Version_Btn_ManualCheck = new System.Windows.Forms.Button();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Lbl_Ver = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Version_Ckbx_VersionCheck = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Version_Btn_ManualCheck
            // 
            resources.ApplyResources(this.Version_Btn_ManualCheck, "Version_Btn_ManualCheck");
            this.Version_Btn_ManualCheck.Name = "Version_Btn_ManualCheck";
            this.Version_Btn_ManualCheck.UseVisualStyleBackColor = true;
            this.Version_Btn_ManualCheck.Click += new System.EventHandler(this.Version_Btn_ManualCheck_Click);
            // 
            // PictureBox1
            // 
            resources.ApplyResources(this.PictureBox1, "PictureBox1");
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.TabStop = false;
            // 
            // Lbl_Ver
            // 
            resources.ApplyResources(this.Lbl_Ver, "Lbl_Ver");
            this.Lbl_Ver.Name = "Lbl_Ver";
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Version_Ckbx_VersionCheck
            // 
            resources.ApplyResources(this.Version_Ckbx_VersionCheck, "Version_Ckbx_VersionCheck");
            this.Version_Ckbx_VersionCheck.Name = "Version_Ckbx_VersionCheck";
            this.Version_Ckbx_VersionCheck.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Form_Version
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Version_Ckbx_VersionCheck);
            this.Controls.Add(this.Version_Btn_ManualCheck);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Lbl_Ver);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_Version";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Version_FormClosing);
            this.Load += new System.EventHandler(this.Form_Version_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Version_Btn_ManualCheck;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.Label Lbl_Ver;
        internal System.Windows.Forms.Label Label1;
        private System.Windows.Forms.CheckBox Version_Ckbx_VersionCheck;
        internal System.Windows.Forms.Label label2;
    }
}
