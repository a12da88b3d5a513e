namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    partial class FormModifyAddress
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
            this.lblZipNo = new System.Windows.Forms.Label();
            this.txtZipNo = new System.Windows.Forms.TextBox();
            this.lblRoadAddrPart1 = new System.Windows.Forms.Label();
            this.txtRoadAddrPart1 = new System.Windows.Forms.TextBox();
            this.lblRoadAddrPart2 = new System.Windows.Forms.Label();
            this.txtRoadAddrPart2 = new System.Windows.Forms.TextBox();
            this.lblAddrDetail = new System.Windows.Forms.Label();
            this.txtAddrDetail = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblZipNo
            // 
            this.lblZipNo.AutoSize = true;
            this.lblZipNo.Location = new System.Drawing.Point(12, 15);
            this.lblZipNo.Name = "lblZipNo";
            this.lblZipNo.Text = "우편번호";
            // 
            // txtZipNo
            // 
            this.txtZipNo.Location = new System.Drawing.Point(110, 12);
            this.txtZipNo.MaxLength = 5;
            this.txtZipNo.Name = "txtZipNo";
            this.txtZipNo.Size = new System.Drawing.Size(80, 21);
            this.txtZipNo.TabIndex = 0;
            // 
            // lblRoadAddrPart1
            // 
            this.lblRoadAddrPart1.AutoSize = true;
            this.lblRoadAddrPart1.Location = new System.Drawing.Point(12, 45);
            this.lblRoadAddrPart1.Name = "lblRoadAddrPart1";
            this.lblRoadAddrPart1.Text = "도로명주소";
            // 
            // txtRoadAddrPart1
            // 
            this.txtRoadAddrPart1.Location = new System.Drawing.Point(110, 42);
            this.txtRoadAddrPart1.Name = "txtRoadAddrPart1";
            this.txtRoadAddrPart1.Size = new System.Drawing.Size(360, 21);
            this.txtRoadAddrPart1.TabIndex = 1;
            // 
            // lblRoadAddrPart2
            // 
            this.lblRoadAddrPart2.AutoSize = true;
            this.lblRoadAddrPart2.Location = new System.Drawing.Point(12, 75);
            this.lblRoadAddrPart2.Name = "lblRoadAddrPart2";
            this.lblRoadAddrPart2.Text = "참고항목";
            // 
            // txtRoadAddrPart2
            // 
            this.txtRoadAddrPart2.Location = new System.Drawing.Point(110, 72);
            this.txtRoadAddrPart2.Name = "txtRoadAddrPart2";
            this.txtRoadAddrPart2.Size = new System.Drawing.Size(360, 21);
            this.txtRoadAddrPart2.TabIndex = 2;
            // 
            // lblAddrDetail
            // 
            this.lblAddrDetail.AutoSize = true;
            this.lblAddrDetail.Location = new System.Drawing.Point(12, 105);
            this.lblAddrDetail.Name = "lblAddrDetail";
            this.lblAddrDetail.Text = "상세주소";
            // 
            // txtAddrDetail
            // 
            this.txtAddrDetail.Location = new System.Drawing.Point(110, 102);
            this.txtAddrDetail.Name = "txtAddrDetail";
            this.txtAddrDetail.Size = new System.Drawing.Size(360, 21);
            this.txtAddrDetail.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(314, 137);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(395, 137);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormModifyAddress
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 175);
            this.Controls.Add(this.lblZipNo);
            this.Controls.Add(this.txtZipNo);
            this.Controls.Add(this.lblRoadAddrPart1);
            this.Controls.Add(this.txtRoadAddrPart1);
            this.Controls.Add(this.lblRoadAddrPart2);
            this.Controls.Add(this.txtRoadAddrPart2);
            this.Controls.Add(this.lblAddrDetail);
            this.Controls.Add(this.txtAddrDetail);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("굴림", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormModifyAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "주소 설정";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblZipNo;
        private System.Windows.Forms.TextBox txtZipNo;
        private System.Windows.Forms.Label lblRoadAddrPart1;
        private System.Windows.Forms.TextBox txtRoadAddrPart1;
        private System.Windows.Forms.Label lblRoadAddrPart2;
        private System.Windows.Forms.TextBox txtRoadAddrPart2;
        private System.Windows.Forms.Label lblAddrDetail;
        private System.Windows.Forms.TextBox txtAddrDetail;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
