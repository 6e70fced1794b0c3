namespace Kirigami
{
    partial class FormScale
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScale));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.gradBtn3DivR = new AlvaRa.GradationButton();
            this.gradBtn6Div = new AlvaRa.GradationButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gradBtn3DivR);
            this.panel1.Controls.Add(this.gradBtn6Div);
            this.panel1.Location = new System.Drawing.Point(12, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(315, 55);
            this.panel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 14.25F);
            this.label1.Location = new System.Drawing.Point(15, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(286, 19);
            this.label1.TabIndex = 8;
            this.label1.Text = "折るためのスケールを印刷します。";
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // gradBtn3DivR
            // 
            this.gradBtn3DivR.Angle = 90F;
            this.gradBtn3DivR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn3DivR.EndColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn3DivR.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gradBtn3DivR.ForeColor = System.Drawing.Color.White;
            this.gradBtn3DivR.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn3DivR.Image")));
            this.gradBtn3DivR.Location = new System.Drawing.Point(160, 3);
            this.gradBtn3DivR.Name = "gradBtn3DivR";
            this.gradBtn3DivR.Size = new System.Drawing.Size(151, 49);
            this.gradBtn3DivR.StartColor = System.Drawing.Color.FromArgb(1, 154, 162);
            this.gradBtn3DivR.TabIndex = 6;
            this.gradBtn3DivR.Tag = "1";
            this.gradBtn3DivR.Text = "四角型用";
            this.gradBtn3DivR.UseVisualStyleBackColor = true;
            this.gradBtn3DivR.Click += new System.EventHandler(this.gradBtnDiv_Click);
            // 
            // gradBtn6Div
            // 
            this.gradBtn6Div.Angle = 90F;
            this.gradBtn6Div.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradBtn6Div.EndColor = System.Drawing.Color.FromArgb(191, 67, 0);
            this.gradBtn6Div.Font = new System.Drawing.Font("HGP創英角ﾎﾟｯﾌﾟ体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gradBtn6Div.ForeColor = System.Drawing.Color.White;
            this.gradBtn6Div.Image = ((System.Drawing.Image)(resources.GetObject("gradBtn6Div.Image")));
            this.gradBtn6Div.Location = new System.Drawing.Point(3, 3);
            this.gradBtn6Div.Name = "gradBtn6Div";
            this.gradBtn6Div.Size = new System.Drawing.Size(151, 49);
            this.gradBtn6Div.StartColor = System.Drawing.Color.FromArgb(191, 67, 0);
            this.gradBtn6Div.TabIndex = 3;
            this.gradBtn6Div.Tag = "0";
            this.gradBtn6Div.Text = "三角型用";
            this.gradBtn6Div.UseVisualStyleBackColor = true;
            this.gradBtn6Div.Click += new System.EventHandler(this.gradBtnDiv_Click);
            // 
            // FormScale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(228, 205, 190);
            this.ClientSize = new System.Drawing.Size(340, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScale";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折りスケール";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AlvaRa.GradationButton gradBtn6Div;
        private AlvaRa.GradationButton gradBtn3DivR;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
    }
}
