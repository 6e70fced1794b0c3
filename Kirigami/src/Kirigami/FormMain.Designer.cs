namespace Kirigami
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.grBox3 = new System.Windows.Forms.GroupBox();
            this.gradBtn10Div = new AlvaRa.GradationButton();
            this.gradBtn8Div = new AlvaRa.GradationButton();
            this.gradBtn6Div = new AlvaRa.GradationButton();
            this.grBox4 = new System.Windows.Forms.GroupBox();
            this.gradBtn8DivR = new AlvaRa.GradationButton();
            this.gradBtn6DivR = new AlvaRa.GradationButton();
            this.gradBtn4DivR = new AlvaRa.GradationButton();
            this.gradBtn3DivR = new AlvaRa.GradationButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grBtnScale = new AlvaRa.GradationButton();
            this.grBtnSetting = new AlvaRa.GradationButton();
            this.StatusTimer = new System.Windows.Forms.Timer(this.components);
            this.grBox3.SuspendLayout();
            this.grBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grBox3
            // 
            this.grBox3.Controls.Add(this.gradBtn10Div);
            this.grBox3.Controls.Add(this.gradBtn8Div);
            this.grBox3.Controls.Add(this.gradBtn6Div);
            this.grBox3.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.grBox3.ForeColor = System.Drawing.Color.Black;
            this.grBox3.Location = new System.Drawing.Point(30, 17);
            this.grBox3.Name = "grBox3";
            this.grBox3.Size = new System.Drawing.Size(189, 207);
            this.grBox3.TabIndex = 8;
            this.grBox3.TabStop = false;
            this.grBox3.Text = "三角パターン";
            // 
            // gradBtn10Div
            // 
            this.gradBtn10Div.Angle = 90F;
            this.gradBtn10Div.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn10Div.EndColor = System.Drawing.Color.FromArgb(191, 67, 0);
            this.gradBtn10Div.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold);
            this.gradBtn10Div.ForeColor = System.Drawing.Color.White;
            this.gradBtn10Div.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn10Div.Image")));
            this.gradBtn10Div.Location = new System.Drawing.Point(21, 139);
            this.gradBtn10Div.Name = "gradBtn10Div";
            this.gradBtn10Div.Size = new System.Drawing.Size(151, 49);
            this.gradBtn10Div.StartColor = System.Drawing.Color.FromArgb(191, 67, 0);
            this.gradBtn10Div.TabIndex = 2;
            this.gradBtn10Div.Text = "１０分割";
            this.gradBtn10Div.UseVisualStyleBackColor = true;
            this.gradBtn10Div.Click += new System.EventHandler(this.gradBtn10Div_Click);
            // 
            // gradBtn8Div
            // 
            this.gradBtn8Div.Angle = 90F;
            this.gradBtn8Div.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn8Div.EndColor = System.Drawing.Color.FromArgb(191, 67, 0);
            this.gradBtn8Div.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold);
            this.gradBtn8Div.ForeColor = System.Drawing.Color.White;
            this.gradBtn8Div.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn8Div.Image")));
            this.gradBtn8Div.Location = new System.Drawing.Point(21, 84);
            this.gradBtn8Div.Name = "gradBtn8Div";
            this.gradBtn8Div.Size = new System.Drawing.Size(151, 49);
            this.gradBtn8Div.StartColor = System.Drawing.Color.FromArgb(191, 67, 0);
            this.gradBtn8Div.TabIndex = 1;
            this.gradBtn8Div.Text = "８分割";
            this.gradBtn8Div.UseVisualStyleBackColor = true;
            this.gradBtn8Div.Click += new System.EventHandler(this.gradBtn8Div_Click);
            // 
            // gradBtn6Div
            // 
            this.gradBtn6Div.Angle = 90F;
            this.gradBtn6Div.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn6Div.EndColor = System.Drawing.Color.FromArgb(191, 67, 0);
            this.gradBtn6Div.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold);
            this.gradBtn6Div.ForeColor = System.Drawing.Color.White;
            this.gradBtn6Div.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn6Div.Image")));
            this.gradBtn6Div.Location = new System.Drawing.Point(21, 29);
            this.gradBtn6Div.Name = "gradBtn6Div";
            this.gradBtn6Div.Size = new System.Drawing.Size(151, 49);
            this.gradBtn6Div.StartColor = System.Drawing.Color.FromArgb(191, 67, 0);
            this.gradBtn6Div.TabIndex = 0;
            this.gradBtn6Div.Text = "６分割";
            this.gradBtn6Div.UseVisualStyleBackColor = true;
            this.gradBtn6Div.Click += new System.EventHandler(this.gradBtn6Div_Click);
            // 
            // grBox4
            // 
            this.grBox4.Controls.Add(this.gradBtn8DivR);
            this.grBox4.Controls.Add(this.gradBtn6DivR);
            this.grBox4.Controls.Add(this.gradBtn4DivR);
            this.grBox4.Controls.Add(this.gradBtn3DivR);
            this.grBox4.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.grBox4.ForeColor = System.Drawing.Color.Black;
            this.grBox4.Location = new System.Drawing.Point(239, 17);
            this.grBox4.Name = "grBox4";
            this.grBox4.Size = new System.Drawing.Size(189, 259);
            this.grBox4.TabIndex = 9;
            this.grBox4.TabStop = false;
            this.grBox4.Text = "四角パターン";
            // 
            // gradBtn8DivR
            // 
            this.gradBtn8DivR.Angle = 90F;
            this.gradBtn8DivR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn8DivR.EndColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn8DivR.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold);
            this.gradBtn8DivR.ForeColor = System.Drawing.Color.White;
            this.gradBtn8DivR.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn8DivR.Image")));
            this.gradBtn8DivR.Location = new System.Drawing.Point(20, 194);
            this.gradBtn8DivR.Name = "gradBtn8DivR";
            this.gradBtn8DivR.Size = new System.Drawing.Size(151, 49);
            this.gradBtn8DivR.StartColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn8DivR.TabIndex = 3;
            this.gradBtn8DivR.Text = "８分割";
            this.gradBtn8DivR.UseVisualStyleBackColor = true;
            this.gradBtn8DivR.Click += new System.EventHandler(this.gradBtn8DivR_Click);
            // 
            // gradBtn6DivR
            // 
            this.gradBtn6DivR.Angle = 90F;
            this.gradBtn6DivR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn6DivR.EndColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn6DivR.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold);
            this.gradBtn6DivR.ForeColor = System.Drawing.Color.White;
            this.gradBtn6DivR.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn6DivR.Image")));
            this.gradBtn6DivR.Location = new System.Drawing.Point(20, 139);
            this.gradBtn6DivR.Name = "gradBtn6DivR";
            this.gradBtn6DivR.Size = new System.Drawing.Size(151, 49);
            this.gradBtn6DivR.StartColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn6DivR.TabIndex = 2;
            this.gradBtn6DivR.Text = "６分割";
            this.gradBtn6DivR.UseVisualStyleBackColor = true;
            this.gradBtn6DivR.Click += new System.EventHandler(this.gradBtn6DivR_Click);
            // 
            // gradBtn4DivR
            // 
            this.gradBtn4DivR.Angle = 90F;
            this.gradBtn4DivR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn4DivR.EndColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn4DivR.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold);
            this.gradBtn4DivR.ForeColor = System.Drawing.Color.White;
            this.gradBtn4DivR.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn4DivR.Image")));
            this.gradBtn4DivR.Location = new System.Drawing.Point(20, 84);
            this.gradBtn4DivR.Name = "gradBtn4DivR";
            this.gradBtn4DivR.Size = new System.Drawing.Size(151, 49);
            this.gradBtn4DivR.StartColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn4DivR.TabIndex = 1;
            this.gradBtn4DivR.Text = "４分割";
            this.gradBtn4DivR.UseVisualStyleBackColor = true;
            this.gradBtn4DivR.Click += new System.EventHandler(this.gradBtn4DivR_Click);
            // 
            // gradBtn3DivR
            // 
            this.gradBtn3DivR.Angle = 90F;
            this.gradBtn3DivR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn3DivR.EndColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn3DivR.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold);
            this.gradBtn3DivR.ForeColor = System.Drawing.Color.White;
            this.gradBtn3DivR.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn3DivR.Image")));
            this.gradBtn3DivR.Location = new System.Drawing.Point(20, 29);
            this.gradBtn3DivR.Name = "gradBtn3DivR";
            this.gradBtn3DivR.Size = new System.Drawing.Size(151, 49);
            this.gradBtn3DivR.StartColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn3DivR.TabIndex = 0;
            this.gradBtn3DivR.Text = "３分割";
            this.gradBtn3DivR.UseVisualStyleBackColor = true;
            this.gradBtn3DivR.Click += new System.EventHandler(this.gradBtn3DivR_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grBtnScale);
            this.panel1.Controls.Add(this.grBtnSetting);
            this.panel1.Location = new System.Drawing.Point(30, 234);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(189, 42);
            this.panel1.TabIndex = 11;
            // 
            // grBtnScale
            // 
            this.grBtnScale.Angle = 90F;
            this.grBtnScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grBtnScale.EndColor = System.Drawing.Color.FromArgb(140, 98, 57);
            this.grBtnScale.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grBtnScale.ForeColor = System.Drawing.Color.White;
            this.grBtnScale.Image = ((System.Drawing.Image)(resources.GetObject("grBtnScale.Image")));
            this.grBtnScale.Location = new System.Drawing.Point(93, 2);
            this.grBtnScale.Name = "grBtnScale";
            this.grBtnScale.Size = new System.Drawing.Size(93, 40);
            this.grBtnScale.StartColor = System.Drawing.Color.FromArgb(140, 98, 57);
            this.grBtnScale.TabIndex = 1;
            this.grBtnScale.Text = "スケール";
            this.grBtnScale.UseVisualStyleBackColor = true;
            this.grBtnScale.Click += new System.EventHandler(this.grBtnScale_Click);
            // 
            // grBtnSetting
            // 
            this.grBtnSetting.Angle = 90F;
            this.grBtnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grBtnSetting.EndColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnSetting.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grBtnSetting.ForeColor = System.Drawing.Color.White;
            this.grBtnSetting.Image = ((System.Drawing.Image)(resources.GetObject("grBtnSetting.Image")));
            this.grBtnSetting.Location = new System.Drawing.Point(17, 2);
            this.grBtnSetting.Name = "grBtnSetting";
            this.grBtnSetting.Size = new System.Drawing.Size(70, 40);
            this.grBtnSetting.StartColor = System.Drawing.Color.FromArgb(233, 168, 41);
            this.grBtnSetting.TabIndex = 0;
            this.grBtnSetting.Text = "設定";
            this.grBtnSetting.UseVisualStyleBackColor = true;
            this.grBtnSetting.Click += new System.EventHandler(this.grBtnSetting_Click);
            // 
            // StatusTimer
            // 
            this.StatusTimer.Interval = 500;
            this.StatusTimer.Tick += new System.EventHandler(this.StatusTimer_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(228, 205, 190);
            this.ClientSize = new System.Drawing.Size(450, 298);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grBox4);
            this.Controls.Add(this.grBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "切り紙デザイナー";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.grBox3.ResumeLayout(false);
            this.grBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private AlvaRa.GradationButton gradBtn6Div;
        private AlvaRa.GradationButton gradBtn8Div;
        private AlvaRa.GradationButton gradBtn10Div;
        private AlvaRa.GradationButton gradBtn6DivR;
        private AlvaRa.GradationButton gradBtn4DivR;
        private AlvaRa.GradationButton gradBtn3DivR;
        private AlvaRa.GradationButton gradBtn8DivR;
        private System.Windows.Forms.GroupBox grBox3;
        private System.Windows.Forms.GroupBox grBox4;
        private AlvaRa.GradationButton grBtnSetting;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer StatusTimer;
        private AlvaRa.GradationButton grBtnScale;
    }
}
