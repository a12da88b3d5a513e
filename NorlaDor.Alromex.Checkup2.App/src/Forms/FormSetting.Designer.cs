namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    partial class FormSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSettingMain = new System.Windows.Forms.Panel();
            this.pnlUserCtrlZone = new System.Windows.Forms.Panel();
            this.lblInfoMsg = new System.Windows.Forms.Label();
            this.flpSettingBtn = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDefaultValueSetting = new System.Windows.Forms.Button();
            this.btnVitalSetting = new System.Windows.Forms.Button();
            this.btnReferenceValue = new System.Windows.Forms.Button();
            this.btnAutoAdviceLibrary = new System.Windows.Forms.Button();
            this.btnCheckupUserSetting = new System.Windows.Forms.Button();
            this.btnAddressSetting = new System.Windows.Forms.Button();
            this.btnSis = new System.Windows.Forms.Button();
            this.btnSmtpSetting = new System.Windows.Forms.Button();
            this.btnConsentSetting = new System.Windows.Forms.Button();
            this.btnPreInspection = new System.Windows.Forms.Button();
            this.btnEtc = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.pnlSettingMain.SuspendLayout();
            this.pnlUserCtrlZone.SuspendLayout();
            this.flpSettingBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pnlSettingMain);
            this.panel1.Controls.Add(this.flpSettingBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1031, 495);
            this.panel1.TabIndex = 0;
            // 
            // pnlSettingMain
            // 
            this.pnlSettingMain.AutoSize = true;
            this.pnlSettingMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlSettingMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlSettingMain.Controls.Add(this.pnlUserCtrlZone);
            this.pnlSettingMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettingMain.Location = new System.Drawing.Point(0, 31);
            this.pnlSettingMain.Name = "pnlSettingMain";
            this.pnlSettingMain.Size = new System.Drawing.Size(1031, 464);
            this.pnlSettingMain.TabIndex = 1;
            // 
            // pnlUserCtrlZone
            // 
            this.pnlUserCtrlZone.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserCtrlZone.Controls.Add(this.lblInfoMsg);
            this.pnlUserCtrlZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserCtrlZone.Location = new System.Drawing.Point(0, 0);
            this.pnlUserCtrlZone.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUserCtrlZone.Name = "pnlUserCtrlZone";
            this.pnlUserCtrlZone.Padding = new System.Windows.Forms.Padding(10);
            this.pnlUserCtrlZone.Size = new System.Drawing.Size(1031, 464);
            this.pnlUserCtrlZone.TabIndex = 1;
            // 
            // lblInfoMsg
            // 
            this.lblInfoMsg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInfoMsg.AutoSize = true;
            this.lblInfoMsg.Location = new System.Drawing.Point(397, 221);
            this.lblInfoMsg.Name = "lblInfoMsg";
            this.lblInfoMsg.Size = new System.Drawing.Size(209, 12);
            this.lblInfoMsg.TabIndex = 0;
            this.lblInfoMsg.Text = "위 버튼을 눌러 설정을 진행해 주세요.";
            // 
            // flpSettingBtn
            // 
            this.flpSettingBtn.AutoSize = true;
            this.flpSettingBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpSettingBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flpSettingBtn.Controls.Add(this.btnDefaultValueSetting);
            this.flpSettingBtn.Controls.Add(this.btnVitalSetting);
            this.flpSettingBtn.Controls.Add(this.btnReferenceValue);
            this.flpSettingBtn.Controls.Add(this.btnAutoAdviceLibrary);
            this.flpSettingBtn.Controls.Add(this.btnCheckupUserSetting);
            this.flpSettingBtn.Controls.Add(this.btnAddressSetting);
            this.flpSettingBtn.Controls.Add(this.btnSis);
            this.flpSettingBtn.Controls.Add(this.btnSmtpSetting);
            this.flpSettingBtn.Controls.Add(this.btnConsentSetting);
            this.flpSettingBtn.Controls.Add(this.btnPreInspection);
            this.flpSettingBtn.Controls.Add(this.btnEtc);
            this.flpSettingBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSettingBtn.Location = new System.Drawing.Point(0, 0);
            this.flpSettingBtn.Margin = new System.Windows.Forms.Padding(0);
            this.flpSettingBtn.Name = "flpSettingBtn";
            this.flpSettingBtn.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.flpSettingBtn.Size = new System.Drawing.Size(1031, 31);
            this.flpSettingBtn.TabIndex = 0;
            // 
            // btnDefaultValueSetting
            // 
            this.btnDefaultValueSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnDefaultValueSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultValueSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnDefaultValueSetting.Location = new System.Drawing.Point(5, 5);
            this.btnDefaultValueSetting.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnDefaultValueSetting.Name = "btnDefaultValueSetting";
            this.btnDefaultValueSetting.Size = new System.Drawing.Size(68, 21);
            this.btnDefaultValueSetting.TabIndex = 0;
            this.btnDefaultValueSetting.Text = "기본 검사";
            this.btnDefaultValueSetting.UseVisualStyleBackColor = false;
            this.btnDefaultValueSetting.Click += new System.EventHandler(this.btnDefaultValueSetting_Click);
            // 
            // btnVitalSetting
            // 
            this.btnVitalSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnVitalSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVitalSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnVitalSetting.Location = new System.Drawing.Point(78, 5);
            this.btnVitalSetting.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnVitalSetting.Name = "btnVitalSetting";
            this.btnVitalSetting.Size = new System.Drawing.Size(61, 21);
            this.btnVitalSetting.TabIndex = 2;
            this.btnVitalSetting.Text = "바이탈";
            this.btnVitalSetting.UseVisualStyleBackColor = false;
            this.btnVitalSetting.Click += new System.EventHandler(this.btnVitalSetting_Click);
            // 
            // btnReferenceValue
            // 
            this.btnReferenceValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnReferenceValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReferenceValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnReferenceValue.Location = new System.Drawing.Point(144, 5);
            this.btnReferenceValue.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnReferenceValue.Name = "btnReferenceValue";
            this.btnReferenceValue.Size = new System.Drawing.Size(83, 21);
            this.btnReferenceValue.TabIndex = 10;
            this.btnReferenceValue.Text = "참고치 관리";
            this.btnReferenceValue.UseVisualStyleBackColor = false;
            this.btnReferenceValue.Click += new System.EventHandler(this.btnReferenceValue_Click);
            // 
            // btnAutoAdviceLibrary
            // 
            this.btnAutoAdviceLibrary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnAutoAdviceLibrary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoAdviceLibrary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnAutoAdviceLibrary.Location = new System.Drawing.Point(232, 5);
            this.btnAutoAdviceLibrary.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnAutoAdviceLibrary.Name = "btnAutoAdviceLibrary";
            this.btnAutoAdviceLibrary.Size = new System.Drawing.Size(109, 21);
            this.btnAutoAdviceLibrary.TabIndex = 11;
            this.btnAutoAdviceLibrary.Text = "자동 소견 관리";
            this.btnAutoAdviceLibrary.UseVisualStyleBackColor = false;
            this.btnAutoAdviceLibrary.Click += new System.EventHandler(this.btnAutoAdviceLibrary_Click);
            // 
            // btnCheckupUserSetting
            // 
            this.btnCheckupUserSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnCheckupUserSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckupUserSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnCheckupUserSetting.Location = new System.Drawing.Point(346, 5);
            this.btnCheckupUserSetting.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnCheckupUserSetting.Name = "btnCheckupUserSetting";
            this.btnCheckupUserSetting.Size = new System.Drawing.Size(85, 21);
            this.btnCheckupUserSetting.TabIndex = 3;
            this.btnCheckupUserSetting.Text = "검진의 관리";
            this.btnCheckupUserSetting.UseVisualStyleBackColor = false;
            this.btnCheckupUserSetting.Click += new System.EventHandler(this.btnCheckupUserSetting_Click);
            // 
            // btnAddressSetting
            // 
            this.btnAddressSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnAddressSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddressSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnAddressSetting.Location = new System.Drawing.Point(436, 5);
            this.btnAddressSetting.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnAddressSetting.Name = "btnAddressSetting";
            this.btnAddressSetting.Size = new System.Drawing.Size(84, 21);
            this.btnAddressSetting.TabIndex = 7;
            this.btnAddressSetting.Text = "주소란 위치";
            this.btnAddressSetting.UseVisualStyleBackColor = false;
            this.btnAddressSetting.Click += new System.EventHandler(this.btnAddressSetting_Click);
            // 
            // btnSis
            // 
            this.btnSis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnSis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnSis.Location = new System.Drawing.Point(525, 5);
            this.btnSis.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnSis.Name = "btnSis";
            this.btnSis.Size = new System.Drawing.Size(70, 21);
            this.btnSis.TabIndex = 12;
            this.btnSis.Text = "청구연동";
            this.btnSis.UseVisualStyleBackColor = false;
            this.btnSis.Click += new System.EventHandler(this.btnSis_Click);
            // 
            // btnSmtpSetting
            // 
            this.btnSmtpSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnSmtpSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmtpSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnSmtpSetting.Location = new System.Drawing.Point(600, 5);
            this.btnSmtpSetting.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnSmtpSetting.Name = "btnSmtpSetting";
            this.btnSmtpSetting.Size = new System.Drawing.Size(110, 21);
            this.btnSmtpSetting.TabIndex = 13;
            this.btnSmtpSetting.Text = "이메일 발송 설정";
            this.btnSmtpSetting.UseVisualStyleBackColor = false;
            this.btnSmtpSetting.Click += new System.EventHandler(this.btnSmtpSetting_Click);
            // 
            // btnConsentSetting
            // 
            this.btnConsentSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnConsentSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsentSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnConsentSetting.Location = new System.Drawing.Point(715, 5);
            this.btnConsentSetting.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnConsentSetting.Name = "btnConsentSetting";
            this.btnConsentSetting.Size = new System.Drawing.Size(111, 21);
            this.btnConsentSetting.TabIndex = 14;
            this.btnConsentSetting.Text = "검진동의서 관리";
            this.btnConsentSetting.UseVisualStyleBackColor = false;
            this.btnConsentSetting.Click += new System.EventHandler(this.btnConsentSetting_Click);
            // 
            // btnPreInspection
            // 
            this.btnPreInspection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnPreInspection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreInspection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnPreInspection.Location = new System.Drawing.Point(831, 5);
            this.btnPreInspection.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnPreInspection.Name = "btnPreInspection";
            this.btnPreInspection.Size = new System.Drawing.Size(95, 21);
            this.btnPreInspection.TabIndex = 15;
            this.btnPreInspection.Text = "사전점검 관리";
            this.btnPreInspection.UseVisualStyleBackColor = false;
            this.btnPreInspection.Click += new System.EventHandler(this.btnPreInspection_Click);
            // 
            // btnEtc
            // 
            this.btnEtc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnEtc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(109)))), ((int)(((byte)(161)))));
            this.btnEtc.Location = new System.Drawing.Point(931, 5);
            this.btnEtc.Margin = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.btnEtc.Name = "btnEtc";
            this.btnEtc.Size = new System.Drawing.Size(60, 21);
            this.btnEtc.TabIndex = 9;
            this.btnEtc.Text = "기타";
            this.btnEtc.UseVisualStyleBackColor = false;
            this.btnEtc.Click += new System.EventHandler(this.btnEtc_Click);
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1031, 495);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSetting";
            this.Tag = "설정";
            this.Text = "FormSetting";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlSettingMain.ResumeLayout(false);
            this.pnlUserCtrlZone.ResumeLayout(false);
            this.pnlUserCtrlZone.PerformLayout();
            this.flpSettingBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlSettingMain;
        private System.Windows.Forms.FlowLayoutPanel flpSettingBtn;
        private System.Windows.Forms.Button btnDefaultValueSetting;
        private System.Windows.Forms.Panel pnlUserCtrlZone;
        private System.Windows.Forms.Button btnVitalSetting;
        private System.Windows.Forms.Button btnCheckupUserSetting;
        private System.Windows.Forms.Button btnAddressSetting;
        private System.Windows.Forms.Label lblInfoMsg;
        private System.Windows.Forms.Button btnEtc;
        private System.Windows.Forms.Button btnReferenceValue;
        private System.Windows.Forms.Button btnAutoAdviceLibrary;
        private System.Windows.Forms.Button btnSis;
        private System.Windows.Forms.Button btnSmtpSetting;
        private System.Windows.Forms.Button btnConsentSetting;
        private System.Windows.Forms.Button btnPreInspection;
    }
}
