namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    partial class FormCheckup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCheckup));
            this.flpCheckupControl = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPreInspection = new System.Windows.Forms.Button();
            this.btnViewDdocdoc = new System.Windows.Forms.Button();
            this.btnFetchDdocdoc = new System.Windows.Forms.Button();
            this.btnShowCheckupQuestionnaire = new System.Windows.Forms.Button();
            this.btnGetCheckupQuestionnaire = new System.Windows.Forms.Button();
            this.btnFetchQuestionnaire = new System.Windows.Forms.Button();
            this.btnFetchExam = new System.Windows.Forms.Button();
            this.btnInquiry = new System.Windows.Forms.Button();
            this.btnPrintDocument = new System.Windows.Forms.Button();
            this.btnEtc = new System.Windows.Forms.Button();
            this.btnExcludeInspection = new System.Windows.Forms.Button();
            this.wVCheckupPatientInfo = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flpCheckupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wVCheckupPatientInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // flpCheckupControl
            // 
            this.flpCheckupControl.AutoSize = true;
            this.flpCheckupControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpCheckupControl.BackColor = System.Drawing.Color.Transparent;
            this.flpCheckupControl.Controls.Add(this.btnSave);
            this.flpCheckupControl.Controls.Add(this.btnPreInspection);
            this.flpCheckupControl.Controls.Add(this.btnViewDdocdoc);
            this.flpCheckupControl.Controls.Add(this.btnFetchDdocdoc);
            this.flpCheckupControl.Controls.Add(this.btnShowCheckupQuestionnaire);
            this.flpCheckupControl.Controls.Add(this.btnGetCheckupQuestionnaire);
            this.flpCheckupControl.Controls.Add(this.btnFetchQuestionnaire);
            this.flpCheckupControl.Controls.Add(this.btnFetchExam);
            this.flpCheckupControl.Controls.Add(this.btnInquiry);
            this.flpCheckupControl.Controls.Add(this.btnPrintDocument);
            this.flpCheckupControl.Controls.Add(this.btnEtc);
            this.flpCheckupControl.Controls.Add(this.btnExcludeInspection);
            this.flpCheckupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpCheckupControl.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpCheckupControl.Location = new System.Drawing.Point(0, 0);
            this.flpCheckupControl.Margin = new System.Windows.Forms.Padding(0);
            this.flpCheckupControl.Name = "flpCheckupControl";
            this.flpCheckupControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flpCheckupControl.Size = new System.Drawing.Size(914, 60);
            this.flpCheckupControl.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnSave.Location = new System.Drawing.Point(2, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 26);
            this.btnSave.TabIndex = 33;
            this.btnSave.Text = "저장(S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnPreInspection
            // 
            this.btnPreInspection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnPreInspection.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnPreInspection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreInspection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnPreInspection.Location = new System.Drawing.Point(75, 2);
            this.btnPreInspection.Margin = new System.Windows.Forms.Padding(2);
            this.btnPreInspection.Name = "btnPreInspection";
            this.btnPreInspection.Size = new System.Drawing.Size(80, 26);
            this.btnPreInspection.TabIndex = 45;
            this.btnPreInspection.Text = "사전점검";
            this.btnPreInspection.UseVisualStyleBackColor = true;
            this.btnPreInspection.Click += new System.EventHandler(this.btnPreInspection_Click);
            // 
            // btnViewDdocdoc
            // 
            this.btnViewDdocdoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnViewDdocdoc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnViewDdocdoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewDdocdoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnViewDdocdoc.Location = new System.Drawing.Point(159, 2);
            this.btnViewDdocdoc.Margin = new System.Windows.Forms.Padding(2);
            this.btnViewDdocdoc.Name = "btnViewDdocdoc";
            this.btnViewDdocdoc.Size = new System.Drawing.Size(137, 26);
            this.btnViewDdocdoc.TabIndex = 34;
            this.btnViewDdocdoc.Text = "모바일 문진표 보기";
            this.btnViewDdocdoc.UseVisualStyleBackColor = true;
            this.btnViewDdocdoc.Click += new System.EventHandler(this.btnViewDdocdoc_Click);
            // 
            // btnFetchDdocdoc
            // 
            this.btnFetchDdocdoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnFetchDdocdoc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnFetchDdocdoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFetchDdocdoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnFetchDdocdoc.Location = new System.Drawing.Point(300, 2);
            this.btnFetchDdocdoc.Margin = new System.Windows.Forms.Padding(2);
            this.btnFetchDdocdoc.Name = "btnFetchDdocdoc";
            this.btnFetchDdocdoc.Size = new System.Drawing.Size(154, 26);
            this.btnFetchDdocdoc.TabIndex = 35;
            this.btnFetchDdocdoc.Text = "모바일 문진 가져오기";
            this.btnFetchDdocdoc.UseVisualStyleBackColor = true;
            this.btnFetchDdocdoc.Click += new System.EventHandler(this.btnFetchDdocdoc_Click);
            // 
            // btnShowCheckupQuestionnaire
            // 
            this.btnShowCheckupQuestionnaire.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnShowCheckupQuestionnaire.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnShowCheckupQuestionnaire.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowCheckupQuestionnaire.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnShowCheckupQuestionnaire.Location = new System.Drawing.Point(458, 2);
            this.btnShowCheckupQuestionnaire.Margin = new System.Windows.Forms.Padding(2);
            this.btnShowCheckupQuestionnaire.Name = "btnShowCheckupQuestionnaire";
            this.btnShowCheckupQuestionnaire.Size = new System.Drawing.Size(137, 26);
            this.btnShowCheckupQuestionnaire.TabIndex = 43;
            this.btnShowCheckupQuestionnaire.Text = "태블릿 문진표 보기";
            this.btnShowCheckupQuestionnaire.UseVisualStyleBackColor = true;
            this.btnShowCheckupQuestionnaire.Visible = false;
            this.btnShowCheckupQuestionnaire.Click += new System.EventHandler(this.btnShowCheckupQuestionnaire_Click);
            // 
            // btnGetCheckupQuestionnaire
            // 
            this.btnGetCheckupQuestionnaire.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnGetCheckupQuestionnaire.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnGetCheckupQuestionnaire.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetCheckupQuestionnaire.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnGetCheckupQuestionnaire.Location = new System.Drawing.Point(599, 2);
            this.btnGetCheckupQuestionnaire.Margin = new System.Windows.Forms.Padding(2);
            this.btnGetCheckupQuestionnaire.Name = "btnGetCheckupQuestionnaire";
            this.btnGetCheckupQuestionnaire.Size = new System.Drawing.Size(154, 26);
            this.btnGetCheckupQuestionnaire.TabIndex = 44;
            this.btnGetCheckupQuestionnaire.Text = "태블릿 문진 가져오기";
            this.btnGetCheckupQuestionnaire.UseVisualStyleBackColor = true;
            this.btnGetCheckupQuestionnaire.Visible = false;
            this.btnGetCheckupQuestionnaire.Click += new System.EventHandler(this.btnGetCheckupQuestionnaire_Click);
            // 
            // btnFetchQuestionnaire
            // 
            this.btnFetchQuestionnaire.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnFetchQuestionnaire.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnFetchQuestionnaire.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFetchQuestionnaire.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnFetchQuestionnaire.Location = new System.Drawing.Point(757, 2);
            this.btnFetchQuestionnaire.Margin = new System.Windows.Forms.Padding(2);
            this.btnFetchQuestionnaire.Name = "btnFetchQuestionnaire";
            this.btnFetchQuestionnaire.Size = new System.Drawing.Size(131, 26);
            this.btnFetchQuestionnaire.TabIndex = 36;
            this.btnFetchQuestionnaire.Text = "과거문진 가져오기";
            this.btnFetchQuestionnaire.UseVisualStyleBackColor = true;
            this.btnFetchQuestionnaire.Click += new System.EventHandler(this.btnFetchQuestionnaire_Click);
            // 
            // btnFetchExam
            // 
            this.btnFetchExam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnFetchExam.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnFetchExam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFetchExam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnFetchExam.Location = new System.Drawing.Point(2, 32);
            this.btnFetchExam.Margin = new System.Windows.Forms.Padding(2);
            this.btnFetchExam.Name = "btnFetchExam";
            this.btnFetchExam.Size = new System.Drawing.Size(154, 26);
            this.btnFetchExam.TabIndex = 37;
            this.btnFetchExam.Text = "검사결과 가져오기(Q)";
            this.btnFetchExam.UseVisualStyleBackColor = true;
            this.btnFetchExam.Click += new System.EventHandler(this.btnFetchExam_Click);
            // 
            // btnInquiry
            // 
            this.btnInquiry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnInquiry.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnInquiry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInquiry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnInquiry.Location = new System.Drawing.Point(160, 32);
            this.btnInquiry.Margin = new System.Windows.Forms.Padding(2);
            this.btnInquiry.Name = "btnInquiry";
            this.btnInquiry.Size = new System.Drawing.Size(69, 26);
            this.btnInquiry.TabIndex = 40;
            this.btnInquiry.Text = "조회";
            this.btnInquiry.UseVisualStyleBackColor = true;
            this.btnInquiry.Click += new System.EventHandler(this.btnInquiry_Click);
            // 
            // btnPrintDocument
            // 
            this.btnPrintDocument.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnPrintDocument.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnPrintDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintDocument.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnPrintDocument.Location = new System.Drawing.Point(233, 32);
            this.btnPrintDocument.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrintDocument.Name = "btnPrintDocument";
            this.btnPrintDocument.Size = new System.Drawing.Size(69, 26);
            this.btnPrintDocument.TabIndex = 41;
            this.btnPrintDocument.Text = "출력";
            this.btnPrintDocument.UseVisualStyleBackColor = true;
            this.btnPrintDocument.Click += new System.EventHandler(this.btnPrintDocument_Click);
            // 
            // btnEtc
            // 
            this.btnEtc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnEtc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnEtc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnEtc.Location = new System.Drawing.Point(306, 32);
            this.btnEtc.Margin = new System.Windows.Forms.Padding(2);
            this.btnEtc.Name = "btnEtc";
            this.btnEtc.Size = new System.Drawing.Size(69, 26);
            this.btnEtc.TabIndex = 42;
            this.btnEtc.Text = "기타";
            this.btnEtc.UseVisualStyleBackColor = true;
            this.btnEtc.Click += new System.EventHandler(this.btnEtc_Click);
            // 
            // btnExcludeInspection
            // 
            this.btnExcludeInspection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btnExcludeInspection.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(146)))), ((int)(((byte)(238)))));
            this.btnExcludeInspection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcludeInspection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
            this.btnExcludeInspection.Location = new System.Drawing.Point(379, 32);
            this.btnExcludeInspection.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcludeInspection.Name = "btnExcludeInspection";
            this.btnExcludeInspection.Size = new System.Drawing.Size(119, 26);
            this.btnExcludeInspection.TabIndex = 46;
            this.btnExcludeInspection.Text = "사전점검 제외";
            this.btnExcludeInspection.UseVisualStyleBackColor = true;
            this.btnExcludeInspection.Click += new System.EventHandler(this.btnExcludeInspection_Click);
            // 
            // wVCheckupPatientInfo
            // 
            this.wVCheckupPatientInfo.AllowExternalDrop = true;
            this.wVCheckupPatientInfo.CreationProperties = null;
            this.wVCheckupPatientInfo.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wVCheckupPatientInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.wVCheckupPatientInfo.Location = new System.Drawing.Point(0, 60);
            this.wVCheckupPatientInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wVCheckupPatientInfo.Name = "wVCheckupPatientInfo";
            this.wVCheckupPatientInfo.Size = new System.Drawing.Size(914, 110);
            this.wVCheckupPatientInfo.TabIndex = 7;
            this.wVCheckupPatientInfo.ZoomFactor = 1D;
            this.wVCheckupPatientInfo.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wVCheckupPatientInfo_NavigationCompleted);
            // 
            // picLoading
            // 
            this.picLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLoading.Image = global::NorlaDor.Alromex.Checkup2.App.Properties.Resources.loading_light;
            this.picLoading.Location = new System.Drawing.Point(0, 170);
            this.picLoading.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(914, 830);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLoading.TabIndex = 8;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // FormCheckup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 1000);
            this.ControlBox = false;
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.wVCheckupPatientInfo);
            this.Controls.Add(this.flpCheckupControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "FormCheckup";
            this.Text = "의사랑검진";
            this.flpCheckupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wVCheckupPatientInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpCheckupControl;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPreInspection;
        private System.Windows.Forms.Button btnViewDdocdoc;
        private System.Windows.Forms.Button btnFetchDdocdoc;
        private System.Windows.Forms.Button btnShowCheckupQuestionnaire;
        private System.Windows.Forms.Button btnGetCheckupQuestionnaire;
        private System.Windows.Forms.Button btnFetchQuestionnaire;
        private System.Windows.Forms.Button btnFetchExam;
        private System.Windows.Forms.Button btnInquiry;
        private System.Windows.Forms.Button btnPrintDocument;
        private System.Windows.Forms.Button btnEtc;
        private Microsoft.Web.WebView2.WinForms.WebView2 wVCheckupPatientInfo;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnExcludeInspection;
    }
}
