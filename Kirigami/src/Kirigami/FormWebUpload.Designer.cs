namespace Kirigami
{
    partial class FormWebUpload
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.picWork = new System.Windows.Forms.PictureBox();
            this.lblPattern = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNickName = new System.Windows.Forms.Label();
            this.lblEMail = new System.Windows.Forms.Label();
            this.lblDelKey = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.tbNickName = new System.Windows.Forms.TextBox();
            this.tbEMail = new System.Windows.Forms.TextBox();
            this.tbDelKey = new System.Windows.Forms.TextBox();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.grBtnUpload = new AlvaRa.GradationButton();
            this.grBtnCancel = new AlvaRa.GradationButton();
            ((System.ComponentModel.ISupportInitialize)(this.picWork)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picWork
            // 
            this.picWork.BackColor = System.Drawing.Color.White;
            this.picWork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picWork.Location = new System.Drawing.Point(17, 17);
            this.picWork.Name = "picWork";
            this.picWork.Size = new System.Drawing.Size(217, 217);
            this.picWork.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picWork.TabIndex = 0;
            this.picWork.TabStop = false;
            // 
            // lblPattern
            // 
            this.lblPattern.AutoSize = true;
            this.lblPattern.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblPattern.Location = new System.Drawing.Point(17, 240);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Size = new System.Drawing.Size(100, 19);
            this.lblPattern.TabIndex = 1;
            this.lblPattern.Text = "";
            // 
            // lblResult
            // 
            this.lblResult.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResult.Location = new System.Drawing.Point(17, 268);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(380, 47);
            this.lblResult.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grBtnUpload);
            this.panel1.Controls.Add(this.grBtnCancel);
            this.panel1.Location = new System.Drawing.Point(400, 268);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 47);
            this.panel1.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblComment);
            this.groupBox1.Controls.Add(this.lblDelKey);
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.lblNickName);
            this.groupBox1.Controls.Add(this.tbComment);
            this.groupBox1.Controls.Add(this.tbEMail);
            this.groupBox1.Controls.Add(this.tbDelKey);
            this.groupBox1.Controls.Add(this.tbNickName);
            this.groupBox1.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.groupBox1.Location = new System.Drawing.Point(250, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 217);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "WEBアップ";
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblComment.Location = new System.Drawing.Point(17, 153);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(71, 19);
            this.lblComment.TabIndex = 6;
            this.lblComment.Text = "コメント";
            // 
            // lblDelKey
            // 
            this.lblDelKey.AutoSize = true;
            this.lblDelKey.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblDelKey.Location = new System.Drawing.Point(17, 124);
            this.lblDelKey.Name = "lblDelKey";
            this.lblDelKey.Size = new System.Drawing.Size(82, 19);
            this.lblDelKey.TabIndex = 4;
            this.lblDelKey.Text = "削除キー";
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblEMail.Location = new System.Drawing.Point(17, 65);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(124, 19);
            this.lblEMail.TabIndex = 2;
            this.lblEMail.Text = "メールアドレス";
            // 
            // lblNickName
            // 
            this.lblNickName.AutoSize = true;
            this.lblNickName.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblNickName.Location = new System.Drawing.Point(17, 32);
            this.lblNickName.Name = "lblNickName";
            this.lblNickName.Size = new System.Drawing.Size(105, 19);
            this.lblNickName.TabIndex = 0;
            this.lblNickName.Text = "ニックネーム";
            // 
            // tbNickName
            // 
            this.tbNickName.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbNickName.Location = new System.Drawing.Point(151, 29);
            this.tbNickName.Name = "tbNickName";
            this.tbNickName.Size = new System.Drawing.Size(226, 26);
            this.tbNickName.TabIndex = 1;
            // 
            // tbEMail
            // 
            this.tbEMail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbEMail.Location = new System.Drawing.Point(21, 87);
            this.tbEMail.Name = "tbEMail";
            this.tbEMail.Size = new System.Drawing.Size(356, 26);
            this.tbEMail.TabIndex = 3;
            // 
            // tbDelKey
            // 
            this.tbDelKey.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbDelKey.Location = new System.Drawing.Point(151, 121);
            this.tbDelKey.Name = "tbDelKey";
            this.tbDelKey.Size = new System.Drawing.Size(226, 26);
            this.tbDelKey.TabIndex = 5;
            // 
            // tbComment
            // 
            this.tbComment.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbComment.Location = new System.Drawing.Point(21, 175);
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new System.Drawing.Size(356, 26);
            this.tbComment.TabIndex = 7;
            // 
            // grBtnUpload
            // 
            this.grBtnUpload.Angle = 90F;
            this.grBtnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grBtnUpload.EndColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnUpload.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grBtnUpload.ForeColor = System.Drawing.Color.White;
            this.grBtnUpload.Location = new System.Drawing.Point(7, 3);
            this.grBtnUpload.Name = "grBtnUpload";
            this.grBtnUpload.Size = new System.Drawing.Size(120, 35);
            this.grBtnUpload.StartColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnUpload.TabIndex = 0;
            this.grBtnUpload.Text = "アップロード";
            this.grBtnUpload.UseVisualStyleBackColor = true;
            this.grBtnUpload.Click += new System.EventHandler(this.grBtnUpload_Click);
            // 
            // grBtnCancel
            // 
            this.grBtnCancel.Angle = 90F;
            this.grBtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grBtnCancel.EndColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnCancel.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grBtnCancel.ForeColor = System.Drawing.Color.White;
            this.grBtnCancel.Location = new System.Drawing.Point(133, 3);
            this.grBtnCancel.Name = "grBtnCancel";
            this.grBtnCancel.Size = new System.Drawing.Size(120, 35);
            this.grBtnCancel.StartColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnCancel.TabIndex = 1;
            this.grBtnCancel.Text = "キャンセル";
            this.grBtnCancel.UseVisualStyleBackColor = true;
            this.grBtnCancel.Click += new System.EventHandler(this.grBtnCancel_Click);
            // 
            // FormWebUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(228, 205, 190);
            this.ClientSize = new System.Drawing.Size(667, 327);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblPattern);
            this.Controls.Add(this.picWork);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWebUpload";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Webアップロード";
            this.Load += new System.EventHandler(this.FormWebUpload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picWork)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picWork;
        private System.Windows.Forms.Label lblPattern;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNickName;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.Label lblDelKey;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox tbNickName;
        private System.Windows.Forms.TextBox tbEMail;
        private System.Windows.Forms.TextBox tbDelKey;
        private System.Windows.Forms.TextBox tbComment;
        private AlvaRa.GradationButton grBtnUpload;
        private AlvaRa.GradationButton grBtnCancel;
    }
}
