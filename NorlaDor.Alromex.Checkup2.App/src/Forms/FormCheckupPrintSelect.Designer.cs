namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    partial class FormCheckupPrintSelect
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.chkCervicalCancer = new System.Windows.Forms.CheckBox();
            this.chkLiverCancerFirst = new System.Windows.Forms.CheckBox();
            this.chkLiverCancerSecond = new System.Windows.Forms.CheckBox();
            this.chkColonoscopy = new System.Windows.Forms.CheckBox();
            this.chkOccultBlood = new System.Windows.Forms.CheckBox();
            this.chkBreastCancer = new System.Windows.Forms.CheckBox();
            this.chkStomachCancer = new System.Windows.Forms.CheckBox();
            this.chkGeneralSecond = new System.Windows.Forms.CheckBox();
            this.chkGeneralFirst = new System.Windows.Forms.CheckBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.chkCervicalCancer);
            this.pnlMain.Controls.Add(this.chkLiverCancerFirst);
            this.pnlMain.Controls.Add(this.chkLiverCancerSecond);
            this.pnlMain.Controls.Add(this.chkColonoscopy);
            this.pnlMain.Controls.Add(this.chkOccultBlood);
            this.pnlMain.Controls.Add(this.chkBreastCancer);
            this.pnlMain.Controls.Add(this.chkStomachCancer);
            this.pnlMain.Controls.Add(this.chkGeneralSecond);
            this.pnlMain.Controls.Add(this.chkGeneralFirst);
            this.pnlMain.Controls.Add(this.lblType);
            this.pnlMain.Controls.Add(this.lblMessage);
            this.pnlMain.Controls.Add(this.pictureBox);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(424, 132);
            this.pnlMain.TabIndex = 1;
            // 
            // chkCervicalCancer
            // 
            this.chkCervicalCancer.AutoSize = true;
            this.chkCervicalCancer.Location = new System.Drawing.Point(322, 100);
            this.chkCervicalCancer.Name = "chkCervicalCancer";
            this.chkCervicalCancer.Size = new System.Drawing.Size(84, 16);
            this.chkCervicalCancer.TabIndex = 11;
            this.chkCervicalCancer.Tag = "CervicalCancer";
            this.chkCervicalCancer.Text = "자궁경부암";
            this.chkCervicalCancer.UseVisualStyleBackColor = true;
            this.chkCervicalCancer.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkLiverCancerFirst
            // 
            this.chkLiverCancerFirst.AutoSize = true;
            this.chkLiverCancerFirst.Location = new System.Drawing.Point(95, 100);
            this.chkLiverCancerFirst.Name = "chkLiverCancerFirst";
            this.chkLiverCancerFirst.Size = new System.Drawing.Size(94, 16);
            this.chkLiverCancerFirst.TabIndex = 10;
            this.chkLiverCancerFirst.Tag = "LiverCancerFirst";
            this.chkLiverCancerFirst.Text = "간암(상반기)";
            this.chkLiverCancerFirst.UseVisualStyleBackColor = true;
            this.chkLiverCancerFirst.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkLiverCancerSecond
            // 
            this.chkLiverCancerSecond.AutoSize = true;
            this.chkLiverCancerSecond.Location = new System.Drawing.Point(204, 100);
            this.chkLiverCancerSecond.Name = "chkLiverCancerSecond";
            this.chkLiverCancerSecond.Size = new System.Drawing.Size(94, 16);
            this.chkLiverCancerSecond.TabIndex = 9;
            this.chkLiverCancerSecond.Tag = "LiverCancerSecond";
            this.chkLiverCancerSecond.Text = "간암(하반기)";
            this.chkLiverCancerSecond.UseVisualStyleBackColor = true;
            this.chkLiverCancerSecond.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkColonoscopy
            // 
            this.chkColonoscopy.AutoSize = true;
            this.chkColonoscopy.Location = new System.Drawing.Point(204, 78);
            this.chkColonoscopy.Name = "chkColonoscopy";
            this.chkColonoscopy.Size = new System.Drawing.Size(106, 16);
            this.chkColonoscopy.TabIndex = 8;
            this.chkColonoscopy.Tag = "Colonoscopy";
            this.chkColonoscopy.Text = "대장암(내시경)";
            this.chkColonoscopy.UseVisualStyleBackColor = true;
            this.chkColonoscopy.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkOccultBlood
            // 
            this.chkOccultBlood.AutoSize = true;
            this.chkOccultBlood.Location = new System.Drawing.Point(95, 78);
            this.chkOccultBlood.Name = "chkOccultBlood";
            this.chkOccultBlood.Size = new System.Drawing.Size(94, 16);
            this.chkOccultBlood.TabIndex = 7;
            this.chkOccultBlood.Tag = "OccultBlood";
            this.chkOccultBlood.Text = "대장암(분변)";
            this.chkOccultBlood.UseVisualStyleBackColor = true;
            this.chkOccultBlood.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkBreastCancer
            // 
            this.chkBreastCancer.AutoSize = true;
            this.chkBreastCancer.Location = new System.Drawing.Point(322, 78);
            this.chkBreastCancer.Name = "chkBreastCancer";
            this.chkBreastCancer.Size = new System.Drawing.Size(60, 16);
            this.chkBreastCancer.TabIndex = 6;
            this.chkBreastCancer.Tag = "BreastCancer";
            this.chkBreastCancer.Text = "유방암";
            this.chkBreastCancer.UseVisualStyleBackColor = true;
            this.chkBreastCancer.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkStomachCancer
            // 
            this.chkStomachCancer.AutoSize = true;
            this.chkStomachCancer.Location = new System.Drawing.Point(322, 56);
            this.chkStomachCancer.Name = "chkStomachCancer";
            this.chkStomachCancer.Size = new System.Drawing.Size(48, 16);
            this.chkStomachCancer.TabIndex = 5;
            this.chkStomachCancer.Tag = "StomachCancer";
            this.chkStomachCancer.Text = "위암";
            this.chkStomachCancer.UseVisualStyleBackColor = true;
            this.chkStomachCancer.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkGeneralSecond
            // 
            this.chkGeneralSecond.AutoSize = true;
            this.chkGeneralSecond.Location = new System.Drawing.Point(204, 56);
            this.chkGeneralSecond.Name = "chkGeneralSecond";
            this.chkGeneralSecond.Size = new System.Drawing.Size(76, 16);
            this.chkGeneralSecond.TabIndex = 4;
            this.chkGeneralSecond.Tag = "GeneralSecond";
            this.chkGeneralSecond.Text = "생활 습관";
            this.chkGeneralSecond.UseVisualStyleBackColor = true;
            this.chkGeneralSecond.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chkGeneralFirst
            // 
            this.chkGeneralFirst.AutoSize = true;
            this.chkGeneralFirst.Location = new System.Drawing.Point(95, 56);
            this.chkGeneralFirst.Name = "chkGeneralFirst";
            this.chkGeneralFirst.Size = new System.Drawing.Size(76, 16);
            this.chkGeneralFirst.TabIndex = 3;
            this.chkGeneralFirst.Tag = "GeneralFirst";
            this.chkGeneralFirst.Text = "건강 검진";
            this.chkGeneralFirst.UseVisualStyleBackColor = true;
            this.chkGeneralFirst.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblType.Location = new System.Drawing.Point(18, 56);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(59, 15);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "출력 선택";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.lblMessage.Location = new System.Drawing.Point(92, 21);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(227, 15);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "'A'님의 결과통보서를 출력하시겠습니까?";
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(30, 11);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(35, 35);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnNo);
            this.panel2.Controls.Add(this.btnYes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 132);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 29);
            this.panel2.TabIndex = 0;
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(338, 3);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(84, 23);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "아니요(N)";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.Location = new System.Drawing.Point(250, 3);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(84, 23);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "예(Y)";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // FormCheckupPrintSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(424, 161);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckupPrintSelect";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "확인";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCheckupPrintSelect_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.CheckBox chkGeneralFirst;
        private System.Windows.Forms.CheckBox chkLiverCancerSecond;
        private System.Windows.Forms.CheckBox chkColonoscopy;
        private System.Windows.Forms.CheckBox chkOccultBlood;
        private System.Windows.Forms.CheckBox chkBreastCancer;
        private System.Windows.Forms.CheckBox chkStomachCancer;
        private System.Windows.Forms.CheckBox chkGeneralSecond;
        private System.Windows.Forms.CheckBox chkLiverCancerFirst;
        private System.Windows.Forms.CheckBox chkCervicalCancer;
    }
}
