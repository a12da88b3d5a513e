namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    partial class FormExaminee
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
            this.wvCheckupList = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pnlCheckup = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.wvCheckupList)).BeginInit();
            this.SuspendLayout();
            // 
            // wvCheckupList
            // 
            this.wvCheckupList.AllowExternalDrop = true;
            this.wvCheckupList.CreationProperties = null;
            this.wvCheckupList.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wvCheckupList.Dock = System.Windows.Forms.DockStyle.Left;
            this.wvCheckupList.Location = new System.Drawing.Point(0, 0);
            this.wvCheckupList.Name = "wvCheckupList";
            this.wvCheckupList.Size = new System.Drawing.Size(520, 1000);
            this.wvCheckupList.TabIndex = 0;
            this.wvCheckupList.ZoomFactor = 1D;
            this.wvCheckupList.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wvCheckupList_NavigationCompleted);
            // 
            // pnlCheckup
            // 
            this.pnlCheckup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCheckup.Location = new System.Drawing.Point(520, 0);
            this.pnlCheckup.Name = "pnlCheckup";
            this.pnlCheckup.Size = new System.Drawing.Size(914, 1000);
            this.pnlCheckup.TabIndex = 1;
            // 
            // FormExaminee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1434, 1000);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCheckup);
            this.Controls.Add(this.wvCheckupList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormExaminee";
            this.Text = "수검자";
            ((System.ComponentModel.ISupportInitialize)(this.wvCheckupList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Web.WebView2.WinForms.WebView2 wvCheckupList;
        private System.Windows.Forms.Panel pnlCheckup;
    }
}
