namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    partial class FormAdvice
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
            this.wvAdvice = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.wvAdvice)).BeginInit();
            this.SuspendLayout();
            // 
            // wvAdvice
            // 
            this.wvAdvice.AllowExternalDrop = true;
            this.wvAdvice.CreationProperties = null;
            this.wvAdvice.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wvAdvice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wvAdvice.Location = new System.Drawing.Point(0, 0);
            this.wvAdvice.Name = "wvAdvice";
            this.wvAdvice.Size = new System.Drawing.Size(900, 640);
            this.wvAdvice.TabIndex = 0;
            this.wvAdvice.ZoomFactor = 1D;
            this.wvAdvice.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.wvAdvice_NavigationCompleted);
            // 
            // FormAdvice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.wvAdvice);
            this.Name = "FormAdvice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "상담문장";
            ((System.ComponentModel.ISupportInitialize)(this.wvAdvice)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Web.WebView2.WinForms.WebView2 wvAdvice;
    }
}
