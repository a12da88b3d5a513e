namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    partial class FormPreInspectionEdit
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
            this.pnlList = new System.Windows.Forms.Panel();
            this.wvPreInspectionList = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.wvInspectionCheckupList = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pnlCheckup = new System.Windows.Forms.Panel();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wvPreInspectionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wvInspectionCheckupList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.wvPreInspectionList);
            this.pnlList.Controls.Add(this.wvInspectionCheckupList);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlList.Location = new System.Drawing.Point(0, 0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(480, 900);
            this.pnlList.TabIndex = 0;
            // 
            // wvPreInspectionList
            // 
            this.wvPreInspectionList.AllowExternalDrop = true;
            this.wvPreInspectionList.CreationProperties = null;
            this.wvPreInspectionList.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wvPreInspectionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wvPreInspectionList.Location = new System.Drawing.Point(0, 450);
            this.wvPreInspectionList.Name = "wvPreInspectionList";
            this.wvPreInspectionList.Size = new System.Drawing.Size(480, 450);
            this.wvPreInspectionList.TabIndex = 1;
            this.wvPreInspectionList.ZoomFactor = 1D;
            this.wvPreInspectionList.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wvPreInspectionList_NavigationCompleted);
            // 
            // wvInspectionCheckupList
            // 
            this.wvInspectionCheckupList.AllowExternalDrop = true;
            this.wvInspectionCheckupList.CreationProperties = null;
            this.wvInspectionCheckupList.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wvInspectionCheckupList.Dock = System.Windows.Forms.DockStyle.Top;
            this.wvInspectionCheckupList.Location = new System.Drawing.Point(0, 0);
            this.wvInspectionCheckupList.Name = "wvInspectionCheckupList";
            this.wvInspectionCheckupList.Size = new System.Drawing.Size(480, 450);
            this.wvInspectionCheckupList.TabIndex = 0;
            this.wvInspectionCheckupList.ZoomFactor = 1D;
            this.wvInspectionCheckupList.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wvInspectionCheckupList_NavigationCompleted);
            // 
            // pnlCheckup
            // 
            this.pnlCheckup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCheckup.Location = new System.Drawing.Point(480, 0);
            this.pnlCheckup.Name = "pnlCheckup";
            this.pnlCheckup.Size = new System.Drawing.Size(914, 900);
            this.pnlCheckup.TabIndex = 1;
            // 
            // FormPreInspectionEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1394, 900);
            this.Controls.Add(this.pnlCheckup);
            this.Controls.Add(this.pnlList);
            this.Name = "FormPreInspectionEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사전점검";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPreInspectionEdit_FormClosing);
            this.pnlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wvPreInspectionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wvInspectionCheckupList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlList;
        private Microsoft.Web.WebView2.WinForms.WebView2 wvPreInspectionList;
        private Microsoft.Web.WebView2.WinForms.WebView2 wvInspectionCheckupList;
        private System.Windows.Forms.Panel pnlCheckup;
    }
}
