namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    partial class FormAutoJudgeSummary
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
            this.wvAutoJudgeSummary = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.wvAutoJudgeSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // wvAutoJudgeSummary
            // 
            this.wvAutoJudgeSummary.AllowExternalDrop = true;
            this.wvAutoJudgeSummary.CreationProperties = null;
            this.wvAutoJudgeSummary.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wvAutoJudgeSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wvAutoJudgeSummary.Location = new System.Drawing.Point(0, 0);
            this.wvAutoJudgeSummary.Name = "wvAutoJudgeSummary";
            this.wvAutoJudgeSummary.Size = new System.Drawing.Size(640, 720);
            this.wvAutoJudgeSummary.TabIndex = 0;
            this.wvAutoJudgeSummary.ZoomFactor = 1D;
            this.wvAutoJudgeSummary.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wvAutoJudgeSummary_NavigationCompleted);
            // 
            // FormAutoJudgeSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 720);
            this.Controls.Add(this.wvAutoJudgeSummary);
            this.Name = "FormAutoJudgeSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "판정 요약";
            ((System.ComponentModel.ISupportInitialize)(this.wvAutoJudgeSummary)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Web.WebView2.WinForms.WebView2 wvAutoJudgeSummary;
    }
}
