namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    partial class UcConsent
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo3 = new System.Windows.Forms.Label();
            this.btnAddConsent = new System.Windows.Forms.Button();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.webView = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.Indigo;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(172, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "검진동의서 관리";
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlInfo.Controls.Add(this.lblInfo3);
            this.pnlInfo.Controls.Add(this.btnAddConsent);
            this.pnlInfo.Controls.Add(this.lblInfo2);
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Controls.Add(this.panel1);
            this.pnlInfo.Controls.Add(this.lblTitle);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(853, 170);
            this.pnlInfo.TabIndex = 9;
            // 
            // lblInfo3
            // 
            this.lblInfo3.AutoEllipsis = true;
            this.lblInfo3.AutoSize = true;
            this.lblInfo3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblInfo3.Location = new System.Drawing.Point(28, 93);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new System.Drawing.Size(717, 13);
            this.lblInfo3.TabIndex = 8;
            this.lblInfo3.Text = "3. 여러장의 이미지를 하나의 동의서로 만드시려면 이미지를 모두 선택하여 열어주세요. (Ctrl + 클릭으로 다중선택 후 열기)";
            // 
            // btnAddConsent
            // 
            this.btnAddConsent.Enabled = false;
            this.btnAddConsent.FlatAppearance.BorderSize = 2;
            this.btnAddConsent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddConsent.Location = new System.Drawing.Point(31, 143);
            this.btnAddConsent.Name = "btnAddConsent";
            this.btnAddConsent.Size = new System.Drawing.Size(109, 27);
            this.btnAddConsent.TabIndex = 7;
            this.btnAddConsent.Text = "불러오는 중...";
            this.btnAddConsent.UseVisualStyleBackColor = true;
            this.btnAddConsent.Click += new System.EventHandler(this.btnAddConsent_Click);
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoEllipsis = true;
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblInfo2.Location = new System.Drawing.Point(28, 71);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(551, 13);
            this.lblInfo2.TabIndex = 6;
            this.lblInfo2.Text = "2. 검진 접수 창에서 검진 종류를 선택하면 선택된 검진 종류 기준으로 동의서가 활성화됩니다.";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoEllipsis = true;
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblInfo.Location = new System.Drawing.Point(28, 48);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(392, 13);
            this.lblInfo.TabIndex = 5;
            this.lblInfo.Text = "1. 검진 종류별 태블릿에서 작성되는 동의서를 등록할 수 있습니다.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 169);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(853, 1);
            this.panel1.TabIndex = 4;
            // 
            // webView
            // 
            this.webView.AllowExternalDrop = true;
            this.webView.CreationProperties = null;
            this.webView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView.Location = new System.Drawing.Point(0, 170);
            this.webView.Name = "webView";
            this.webView.Size = new System.Drawing.Size(853, 511);
            this.webView.TabIndex = 10;
            this.webView.ZoomFactor = 1D;
            this.webView.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webView_NavigationCompleted);
            // 
            // UcConsent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webView);
            this.Controls.Add(this.pnlInfo);
            this.Name = "UcConsent";
            this.Size = new System.Drawing.Size(853, 681);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAddConsent;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.Label lblInfo;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView;
        private System.Windows.Forms.Label lblInfo3;
    }
}
