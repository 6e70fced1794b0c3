namespace Kirigami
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.tbExe = new System.Windows.Forms.TextBox();
            this.lblExe = new System.Windows.Forms.Label();
            this.btnExe = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.lblHoseiA = new System.Windows.Forms.Label();
            this.lblHoseiR = new System.Windows.Forms.Label();
            this.tbHoseiA = new System.Windows.Forms.TextBox();
            this.tbHoseiR = new System.Windows.Forms.TextBox();
            this.lblHoseiAUnit = new System.Windows.Forms.Label();
            this.lblHoseiRUnit = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.lblDelKey = new System.Windows.Forms.Label();
            this.lblEMail = new System.Windows.Forms.Label();
            this.lblNickName = new System.Windows.Forms.Label();
            this.tbNickName = new System.Windows.Forms.TextBox();
            this.tbEMail = new System.Windows.Forms.TextBox();
            this.tbDelKey = new System.Windows.Forms.TextBox();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.grBtnOK = new AlvaRa.GradationButton();
            this.grBtnCancel = new AlvaRa.GradationButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbExe
            // 
            this.tbExe.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbExe.Location = new System.Drawing.Point(12, 38);
            this.tbExe.Name = "tbExe";
            this.tbExe.Size = new System.Drawing.Size(371, 26);
            this.tbExe.TabIndex = 1;
            // 
            // lblExe
            // 
            this.lblExe.AutoSize = true;
            this.lblExe.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblExe.Location = new System.Drawing.Point(13, 16);
            this.lblExe.Name = "lblExe";
            this.lblExe.Size = new System.Drawing.Size(133, 19);
            this.lblExe.TabIndex = 0;
            this.lblExe.Text = "外部編集ソフト";
            // 
            // btnExe
            // 
            this.btnExe.Location = new System.Drawing.Point(389, 38);
            this.btnExe.Name = "btnExe";
            this.btnExe.Size = new System.Drawing.Size(28, 26);
            this.btnExe.TabIndex = 2;
            this.btnExe.Text = "...";
            this.btnExe.UseVisualStyleBackColor = true;
            this.btnExe.Click += new System.EventHandler(this.btnExe_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "実行ファイル|*.exe|すべてのファイル|*.*";
            // 
            // lblHoseiA
            // 
            this.lblHoseiA.AutoSize = true;
            this.lblHoseiA.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblHoseiA.Location = new System.Drawing.Point(13, 80);
            this.lblHoseiA.Name = "lblHoseiA";
            this.lblHoseiA.Size = new System.Drawing.Size(123, 19);
            this.lblHoseiA.TabIndex = 3;
            this.lblHoseiA.Text = "三角型補正値";
            // 
            // lblHoseiR
            // 
            this.lblHoseiR.AutoSize = true;
            this.lblHoseiR.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblHoseiR.Location = new System.Drawing.Point(13, 114);
            this.lblHoseiR.Name = "lblHoseiR";
            this.lblHoseiR.Size = new System.Drawing.Size(123, 19);
            this.lblHoseiR.TabIndex = 6;
            this.lblHoseiR.Text = "四角型補正値";
            // 
            // tbHoseiA
            // 
            this.tbHoseiA.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbHoseiA.Location = new System.Drawing.Point(141, 77);
            this.tbHoseiA.MaxLength = 20;
            this.tbHoseiA.Name = "tbHoseiA";
            this.tbHoseiA.Size = new System.Drawing.Size(56, 26);
            this.tbHoseiA.TabIndex = 4;
            this.tbHoseiA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbHoseiR
            // 
            this.tbHoseiR.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbHoseiR.Location = new System.Drawing.Point(141, 111);
            this.tbHoseiR.MaxLength = 20;
            this.tbHoseiR.Name = "tbHoseiR";
            this.tbHoseiR.Size = new System.Drawing.Size(56, 26);
            this.tbHoseiR.TabIndex = 7;
            this.tbHoseiR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHoseiAUnit
            // 
            this.lblHoseiAUnit.AutoSize = true;
            this.lblHoseiAUnit.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblHoseiAUnit.Location = new System.Drawing.Point(203, 80);
            this.lblHoseiAUnit.Name = "lblHoseiAUnit";
            this.lblHoseiAUnit.Size = new System.Drawing.Size(37, 19);
            this.lblHoseiAUnit.TabIndex = 5;
            this.lblHoseiAUnit.Text = "mm";
            // 
            // lblHoseiRUnit
            // 
            this.lblHoseiRUnit.AutoSize = true;
            this.lblHoseiRUnit.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.lblHoseiRUnit.Location = new System.Drawing.Point(203, 114);
            this.lblHoseiRUnit.Name = "lblHoseiRUnit";
            this.lblHoseiRUnit.Size = new System.Drawing.Size(37, 19);
            this.lblHoseiRUnit.TabIndex = 8;
            this.lblHoseiRUnit.Text = "mm";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grBtnOK);
            this.panel1.Controls.Add(this.grBtnCancel);
            this.panel1.Location = new System.Drawing.Point(200, 381);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(217, 47);
            this.panel1.TabIndex = 10;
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
            this.groupBox1.Location = new System.Drawing.Point(17, 158);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 217);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "WEBアップ用初期値";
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
            this.tbNickName.MaxLength = 20;
            this.tbNickName.Name = "tbNickName";
            this.tbNickName.Size = new System.Drawing.Size(226, 26);
            this.tbNickName.TabIndex = 1;
            // 
            // tbEMail
            // 
            this.tbEMail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbEMail.Location = new System.Drawing.Point(21, 87);
            this.tbEMail.MaxLength = 250;
            this.tbEMail.Name = "tbEMail";
            this.tbEMail.Size = new System.Drawing.Size(356, 26);
            this.tbEMail.TabIndex = 3;
            // 
            // tbDelKey
            // 
            this.tbDelKey.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbDelKey.Location = new System.Drawing.Point(151, 121);
            this.tbDelKey.MaxLength = 20;
            this.tbDelKey.Name = "tbDelKey";
            this.tbDelKey.Size = new System.Drawing.Size(226, 26);
            this.tbDelKey.TabIndex = 5;
            // 
            // tbComment
            // 
            this.tbComment.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbComment.Location = new System.Drawing.Point(21, 175);
            this.tbComment.MaxLength = 500;
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new System.Drawing.Size(356, 26);
            this.tbComment.TabIndex = 7;
            // 
            // grBtnOK
            // 
            this.grBtnOK.Angle = 90F;
            this.grBtnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grBtnOK.EndColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnOK.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grBtnOK.ForeColor = System.Drawing.Color.White;
            this.grBtnOK.Image = ((System.Drawing.Image)(resources.GetObject("grBtnOK.Image")));
            this.grBtnOK.Location = new System.Drawing.Point(7, 3);
            this.grBtnOK.Name = "grBtnOK";
            this.grBtnOK.Size = new System.Drawing.Size(95, 35);
            this.grBtnOK.StartColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnOK.TabIndex = 0;
            this.grBtnOK.Text = "OK";
            this.grBtnOK.UseVisualStyleBackColor = true;
            this.grBtnOK.Click += new System.EventHandler(this.grBtnOK_Click);
            // 
            // grBtnCancel
            // 
            this.grBtnCancel.Angle = 90F;
            this.grBtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grBtnCancel.EndColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnCancel.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grBtnCancel.ForeColor = System.Drawing.Color.White;
            this.grBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("grBtnCancel.Image")));
            this.grBtnCancel.Location = new System.Drawing.Point(108, 3);
            this.grBtnCancel.Name = "grBtnCancel";
            this.grBtnCancel.Size = new System.Drawing.Size(95, 35);
            this.grBtnCancel.StartColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnCancel.TabIndex = 1;
            this.grBtnCancel.Text = "キャンセル";
            this.grBtnCancel.UseVisualStyleBackColor = true;
            this.grBtnCancel.Click += new System.EventHandler(this.grBtnCancel_Click);
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(228, 205, 190);
            this.ClientSize = new System.Drawing.Size(429, 429);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblHoseiRUnit);
            this.Controls.Add(this.lblHoseiAUnit);
            this.Controls.Add(this.tbHoseiR);
            this.Controls.Add(this.tbHoseiA);
            this.Controls.Add(this.lblHoseiR);
            this.Controls.Add(this.lblHoseiA);
            this.Controls.Add(this.btnExe);
            this.Controls.Add(this.lblExe);
            this.Controls.Add(this.tbExe);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AlvaRa.GradationButton grBtnOK;
        private System.Windows.Forms.TextBox tbExe;
        private System.Windows.Forms.Label lblExe;
        private System.Windows.Forms.Button btnExe;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label lblHoseiA;
        private System.Windows.Forms.Label lblHoseiR;
        private System.Windows.Forms.TextBox tbHoseiA;
        private System.Windows.Forms.TextBox tbHoseiR;
        private System.Windows.Forms.Label lblHoseiAUnit;
        private System.Windows.Forms.Label lblHoseiRUnit;
        private AlvaRa.GradationButton grBtnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDelKey;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.Label lblNickName;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox tbComment;
        private System.Windows.Forms.TextBox tbEMail;
        private System.Windows.Forms.TextBox tbDelKey;
        private System.Windows.Forms.TextBox tbNickName;
    }
}
