/*
 * Runs a 600 by 600 drawing window in which left-button drags stamp lines, circles, triangles or
 * squares onto a bitmap, over a red dotted frame drawn for the fold mode. Each mouse move adds a
 * segment to a pending list. Every repaint of the picture box draws that list into the bitmap, and
 * after a drag the bitmap is saved as a numbered PNG snapshot and the list is cleared. Undo and
 * Redo move an index through those snapshots in a WorkDir folder, which also holds the files
 * exchanged with an external editor, printing and web upload. ParamInfo and FoldMode must be set
 * before the form loads, because Load uses both.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;

namespace Kirigami
{
	/// <summary>
	/// FormDesigner の概要の説明です。
	/// </summary>
	public class FormDesigner : System.Windows.Forms.Form
	{
		/// <summary>
		/// The picture reaches the external editor and comes back through this file in the work
		/// folder, and each printed page is drawn from it.
		/// </summary>
		private const string PAINT_IF_FILE = "PaintWork.png";
		/// <summary>
		/// A copy of the picture is saved under this name in the work folder for the web upload
		/// form, which receives its full path.
		/// </summary>
		private const string WEB_IF_FILE = "WebWork.png";
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picWork;
		private AlvaRa.GradationButton gradBtnUndo;
		private AlvaRa.GradationButton gradBtnRedo;
		private AlvaRa.GradationButton gradBtnLoad;
		private AlvaRa.GradationButton gradBtnSave;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private AlvaRa.GradationButton gradBtnPreView;
		private System.Windows.Forms.GroupBox groupBoxColor;
		private System.Windows.Forms.RadioButton rBtnColor0;
		private System.Windows.Forms.RadioButton rBtnColor5;
		private System.Windows.Forms.RadioButton rBtnColor4;
		private System.Windows.Forms.RadioButton rBtnColor3;
		private System.Windows.Forms.RadioButton rBtnColor2;
		private System.Windows.Forms.RadioButton rBtnColor1;
		private System.Windows.Forms.GroupBox groupBoxWidth;
		private System.Windows.Forms.RadioButton rBtnWidth4;
		private System.Windows.Forms.RadioButton rBtnWidth3;
		private System.Windows.Forms.RadioButton rBtnWidth2;
		private System.Windows.Forms.RadioButton rBtnWidth1;
		private System.Windows.Forms.RadioButton rBtnWidth0;
		private System.Windows.Forms.GroupBox groupBoxKind;
		private System.Windows.Forms.RadioButton rBtnKind3;
		private System.Windows.Forms.RadioButton rBtnKind2;
		private System.Windows.Forms.RadioButton rBtnKind1;
		private System.Windows.Forms.RadioButton rBtnKind0;
		private System.Windows.Forms.Panel pnlColor;
		private System.Windows.Forms.Panel pnlWidth;
		private System.Windows.Forms.Panel pnlKind;
		/// <summary>
		/// InitializeComponent sets it to raise Exited on this form's thread. gradBtnPaint_Click
		/// reuses this one object for every editor launch.
		/// </summary>
		private System.Diagnostics.Process process;
		private AlvaRa.GradationButton gradBtnPaint;
		private AlvaRa.GradationButton gradBtnPrintS;
		/// <summary>
		/// gradBtnPrint_Click binds this dialog to printDocument before showing it.
		/// </summary>
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private AlvaRa.GradationButton gradBtnPrintL;
		private System.Windows.Forms.Panel panel1;
		private AlvaRa.GradationButton gradBtnWaku;
		private AlvaRa.GradationButton gradBtnWeb;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblSize;
		private System.Windows.Forms.Label lblColor;

		private ClsInitInfo m_clsInitInfo;		// 初期情報クラス
		private ClsParamInfo m_clsParamInfo;	// 保持情報クラス
		/// <summary>
		/// Holds the preview window opened by the button, or null. Undo, Redo and the editor reload
		/// pass the new bitmap into it.
		/// </summary>
		private FormPreview m_formPre;

		/// <summary>
		/// Code compares it only against AppData.PATTERN_MODE_0. DrawWaku, SetDivision and printing
		/// treat any other value as up-down mode.
		/// </summary>
		private int m_iFoldMode;			// 0:回転モード 1:上下モード
		/// <summary>
		/// SetDivision keeps this at least 1. The default 6 matches the default m_iArg of 60, since
		/// 360/6 is 60.
		/// </summary>
		private int m_iDivision = 6;		// 分割数
		/// <summary>
		/// DrawWaku uses this wedge angle in degrees. SetDivision recomputes it, but only in
		/// rotation mode.
		/// </summary>
		private int m_iArg = 60;				// 回転角度

		/// <summary>
		/// Load sets this to twice the picture box size minus 40, which is 1160 for the 600-pixel
		/// box.
		/// </summary>
		private int m_iWidth;
		private int m_iHeight;

		/// <summary>
		/// True only between a left-button MouseDown and the next MouseUp of any button; while
		/// false, MouseMove records nothing.
		/// </summary>
		private bool			m_bDrawing;
		/// <summary>
		/// Holds the segment being built. MouseDown sets its start and pen, each MouseMove sets its
		/// end, and a copy of it is appended to m_arData.
		/// </summary>
		private DrawData		m_pos;
		/// <summary>
		/// Holds segments that are not yet in a snapshot. Every Paint draws them into the bitmap,
		/// and SaveBmp clears the list.
		/// </summary>
		private ArrayList		m_arData;

		private Pen				m_Pen;
		/// <summary>
		/// DrawWaku uses this dotted frame pen. Under DrawWaku's millimetre page unit its width of
		/// 1 is one millimetre.
		/// </summary>
		private Pen				m_PenRed;
		private Pen				m_PenBlue;
		private Pen				m_PenBrush;
		/// <summary>
		/// This colour is copied into m_pos at each MouseDown, so a colour change affects only
		/// strokes started later.
		/// </summary>
		private Color			m_PenColor = Color.Black;
		private int				m_PenMode = 0;  //	0:線	1:丸	2:三角		3:四角
		/// <summary>
		/// Width in pixels, set from the width button's Tag. It is copied into each segment at
		/// MouseDown.
		/// </summary>
		private int				m_PenWidth = 3;

		public bool				m_bUndoChk = true;

		/// <summary>
		/// Index of the snapshot now shown; 0 is the starting picture written by Load or 読込.
		/// </summary>
		private int				m_iUndoCnt;		// Undo回数
		private string			m_UndoRedoFolder;	// Undo用フォルダ
		/// <summary>
		/// Redo can go no higher than this snapshot index. Right after each stroke or load it
		/// equals m_iUndoCnt.
		/// </summary>
		private int				m_iRedoMax;		// Redo可能の最大
		/// <summary>
		/// Holds 0 or 1 from the print button's Tag. printDocument_PrintPage reads it to choose the
		/// scale.
		/// </summary>
		private int				m_iPrintSize;	// プリントサイズ

		/// <summary>
		/// One recorded segment in picture-box pixels; in this form iDrawMode and iPenColor are
		/// always set to 0.
		/// </summary>
		[System.Serializable]
		private struct DrawData
		{
			public int	iDrawMode;
			public int	isttX;
			public int	isttY;
			public int	iendX;
			public int	iendY;
			/// <summary>
			/// Paint builds this entry's pen from this colour and iPenWidth; iPenColor takes no
			/// part in drawing.
			/// </summary>
			public Color colorPenColor;
			public int	iPenColor;
			public int	iPenWidth;

			/// <summary>
			/// Copies each field of another entry. MouseMove and MouseUp append such copies of
			/// m_pos.
			/// </summary>
			public DrawData( DrawData pos )
			{
				this.iDrawMode	= pos.iDrawMode;
				this.isttX		= pos.isttX;
				this.isttY		= pos.isttY;
				this.iendX		= pos.iendX;
				this.iendY		= pos.iendY;;
				this.iPenColor	= pos.iPenColor;
				this.colorPenColor = pos.colorPenColor;
				this.iPenWidth	= pos.iPenWidth;
			}
		}

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDesigner));
			this.picWork = new System.Windows.Forms.PictureBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.groupBoxColor = new System.Windows.Forms.GroupBox();
			this.rBtnColor5 = new System.Windows.Forms.RadioButton();
			this.rBtnColor4 = new System.Windows.Forms.RadioButton();
			this.rBtnColor3 = new System.Windows.Forms.RadioButton();
			this.rBtnColor2 = new System.Windows.Forms.RadioButton();
			this.rBtnColor1 = new System.Windows.Forms.RadioButton();
			this.rBtnColor0 = new System.Windows.Forms.RadioButton();
			this.pnlColor = new System.Windows.Forms.Panel();
			this.groupBoxWidth = new System.Windows.Forms.GroupBox();
			this.rBtnWidth4 = new System.Windows.Forms.RadioButton();
			this.rBtnWidth3 = new System.Windows.Forms.RadioButton();
			this.rBtnWidth2 = new System.Windows.Forms.RadioButton();
			this.rBtnWidth1 = new System.Windows.Forms.RadioButton();
			this.rBtnWidth0 = new System.Windows.Forms.RadioButton();
			this.pnlWidth = new System.Windows.Forms.Panel();
			this.groupBoxKind = new System.Windows.Forms.GroupBox();
			this.rBtnKind3 = new System.Windows.Forms.RadioButton();
			this.rBtnKind2 = new System.Windows.Forms.RadioButton();
			this.rBtnKind1 = new System.Windows.Forms.RadioButton();
			this.rBtnKind0 = new System.Windows.Forms.RadioButton();
			this.pnlKind = new System.Windows.Forms.Panel();
			this.process = new System.Diagnostics.Process();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblColor = new System.Windows.Forms.Label();
			this.lblSize = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.gradBtnWaku = new AlvaRa.GradationButton();
			this.gradBtnWeb = new AlvaRa.GradationButton();
			this.gradBtnPrintL = new AlvaRa.GradationButton();
			this.gradBtnPrintS = new AlvaRa.GradationButton();
			this.gradBtnPaint = new AlvaRa.GradationButton();
			this.gradBtnPreView = new AlvaRa.GradationButton();
			this.gradBtnSave = new AlvaRa.GradationButton();
			this.gradBtnLoad = new AlvaRa.GradationButton();
			this.gradBtnRedo = new AlvaRa.GradationButton();
			this.gradBtnUndo = new AlvaRa.GradationButton();
			((System.ComponentModel.ISupportInitialize)(this.picWork)).BeginInit();
			this.groupBoxColor.SuspendLayout();
			this.groupBoxWidth.SuspendLayout();
			this.groupBoxKind.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// picWork
			// 
			this.picWork.BackColor = System.Drawing.Color.White;
			this.picWork.Location = new System.Drawing.Point(12, 64);
			this.picWork.Name = "picWork";
			this.picWork.Size = new System.Drawing.Size(600, 600);
			this.picWork.TabIndex = 0;
			this.picWork.TabStop = false;
			this.picWork.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picWork_MouseMove);
			this.picWork.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picWork_MouseDown);
			this.picWork.Paint += new System.Windows.Forms.PaintEventHandler(this.picWork_Paint);
			this.picWork.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picWork_MouseUp);
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "png";
			this.openFileDialog.FileName = "Kirigami.bmp";
			this.openFileDialog.Filter = "PNGファイル|*.png|JPEGファイル|*.jpg;*.jpeg|BMPファイル|*.bmp";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "png";
			this.saveFileDialog.Filter = "PNGファイル|*.png|JPEGファイル|*.jpg;*.jpeg|BMPファイル|*.bmp";
			// 
			// groupBoxColor
			// 
			this.groupBoxColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.groupBoxColor.Controls.Add(this.rBtnColor5);
			this.groupBoxColor.Controls.Add(this.rBtnColor4);
			this.groupBoxColor.Controls.Add(this.rBtnColor3);
			this.groupBoxColor.Controls.Add(this.rBtnColor2);
			this.groupBoxColor.Controls.Add(this.rBtnColor1);
			this.groupBoxColor.Controls.Add(this.rBtnColor0);
			this.groupBoxColor.Controls.Add(this.pnlColor);
			this.groupBoxColor.Location = new System.Drawing.Point(621, 96);
			this.groupBoxColor.Name = "groupBoxColor";
			this.groupBoxColor.Size = new System.Drawing.Size(42, 193);
			this.groupBoxColor.TabIndex = 6;
			this.groupBoxColor.TabStop = false;
			// 
			// rBtnColor5
			// 
			this.rBtnColor5.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnColor5.BackColor = System.Drawing.Color.White;
			this.rBtnColor5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnColor5.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 14.25F);
			this.rBtnColor5.ForeColor = System.Drawing.Color.Black;
			this.rBtnColor5.Location = new System.Drawing.Point(6, 161);
			this.rBtnColor5.Name = "rBtnColor5";
			this.rBtnColor5.Size = new System.Drawing.Size(30, 30);
			this.rBtnColor5.TabIndex = 5;
			this.rBtnColor5.Tag = "5";
			this.rBtnColor5.Text = "白";
			this.rBtnColor5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor5.UseVisualStyleBackColor = false;
			this.rBtnColor5.Click += new System.EventHandler(this.rBtnColor_Click);
			// 
			// rBtnColor4
			// 
			this.rBtnColor4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnColor4.BackColor = System.Drawing.Color.Yellow;
			this.rBtnColor4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnColor4.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 14.25F);
			this.rBtnColor4.ForeColor = System.Drawing.Color.Black;
			this.rBtnColor4.Location = new System.Drawing.Point(6, 130);
			this.rBtnColor4.Name = "rBtnColor4";
			this.rBtnColor4.Size = new System.Drawing.Size(30, 30);
			this.rBtnColor4.TabIndex = 4;
			this.rBtnColor4.Tag = "4";
			this.rBtnColor4.Text = "黄";
			this.rBtnColor4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor4.UseVisualStyleBackColor = false;
			this.rBtnColor4.Click += new System.EventHandler(this.rBtnColor_Click);
			// 
			// rBtnColor3
			// 
			this.rBtnColor3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnColor3.BackColor = System.Drawing.Color.Green;
			this.rBtnColor3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnColor3.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 14.25F);
			this.rBtnColor3.ForeColor = System.Drawing.Color.White;
			this.rBtnColor3.Location = new System.Drawing.Point(6, 99);
			this.rBtnColor3.Name = "rBtnColor3";
			this.rBtnColor3.Size = new System.Drawing.Size(30, 30);
			this.rBtnColor3.TabIndex = 3;
			this.rBtnColor3.Tag = "3";
			this.rBtnColor3.Text = "緑";
			this.rBtnColor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor3.UseVisualStyleBackColor = false;
			this.rBtnColor3.Click += new System.EventHandler(this.rBtnColor_Click);
			// 
			// rBtnColor2
			// 
			this.rBtnColor2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnColor2.BackColor = System.Drawing.Color.Blue;
			this.rBtnColor2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnColor2.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 14.25F);
			this.rBtnColor2.ForeColor = System.Drawing.Color.White;
			this.rBtnColor2.Location = new System.Drawing.Point(6, 68);
			this.rBtnColor2.Name = "rBtnColor2";
			this.rBtnColor2.Size = new System.Drawing.Size(30, 30);
			this.rBtnColor2.TabIndex = 2;
			this.rBtnColor2.Tag = "2";
			this.rBtnColor2.Text = "青";
			this.rBtnColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor2.UseVisualStyleBackColor = false;
			this.rBtnColor2.Click += new System.EventHandler(this.rBtnColor_Click);
			// 
			// rBtnColor1
			// 
			this.rBtnColor1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnColor1.BackColor = System.Drawing.Color.Red;
			this.rBtnColor1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnColor1.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 14.25F);
			this.rBtnColor1.ForeColor = System.Drawing.Color.White;
			this.rBtnColor1.Location = new System.Drawing.Point(6, 37);
			this.rBtnColor1.Name = "rBtnColor1";
			this.rBtnColor1.Size = new System.Drawing.Size(30, 30);
			this.rBtnColor1.TabIndex = 1;
			this.rBtnColor1.Tag = "1";
			this.rBtnColor1.Text = "赤";
			this.rBtnColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor1.UseVisualStyleBackColor = false;
			this.rBtnColor1.Click += new System.EventHandler(this.rBtnColor_Click);
			// 
			// rBtnColor0
			// 
			this.rBtnColor0.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnColor0.BackColor = System.Drawing.Color.Black;
			this.rBtnColor0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor0.Checked = true;
			this.rBtnColor0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnColor0.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 14.25F);
			this.rBtnColor0.ForeColor = System.Drawing.Color.White;
			this.rBtnColor0.Location = new System.Drawing.Point(6, 6);
			this.rBtnColor0.Name = "rBtnColor0";
			this.rBtnColor0.Size = new System.Drawing.Size(30, 30);
			this.rBtnColor0.TabIndex = 0;
			this.rBtnColor0.TabStop = true;
			this.rBtnColor0.Tag = "0";
			this.rBtnColor0.Text = "黒";
			this.rBtnColor0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnColor0.UseVisualStyleBackColor = false;
			this.rBtnColor0.Click += new System.EventHandler(this.rBtnColor_Click);
			// 
			// pnlColor
			// 
			this.pnlColor.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.pnlColor.Location = new System.Drawing.Point(2, 2);
			this.pnlColor.Name = "pnlColor";
			this.pnlColor.Size = new System.Drawing.Size(38, 38);
			this.pnlColor.TabIndex = 6;
			// 
			// groupBoxWidth
			// 
			this.groupBoxWidth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.groupBoxWidth.Controls.Add(this.rBtnWidth4);
			this.groupBoxWidth.Controls.Add(this.rBtnWidth3);
			this.groupBoxWidth.Controls.Add(this.rBtnWidth2);
			this.groupBoxWidth.Controls.Add(this.rBtnWidth1);
			this.groupBoxWidth.Controls.Add(this.rBtnWidth0);
			this.groupBoxWidth.Controls.Add(this.pnlWidth);
			this.groupBoxWidth.Location = new System.Drawing.Point(621, 329);
			this.groupBoxWidth.Name = "groupBoxWidth";
			this.groupBoxWidth.Size = new System.Drawing.Size(42, 161);
			this.groupBoxWidth.TabIndex = 7;
			this.groupBoxWidth.TabStop = false;
			// 
			// rBtnWidth4
			// 
			this.rBtnWidth4.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnWidth4.BackColor = System.Drawing.Color.White;
			this.rBtnWidth4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnWidth4.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnWidth4.ForeColor = System.Drawing.Color.Black;
			this.rBtnWidth4.Location = new System.Drawing.Point(6, 130);
			this.rBtnWidth4.Name = "rBtnWidth4";
			this.rBtnWidth4.Size = new System.Drawing.Size(30, 30);
			this.rBtnWidth4.TabIndex = 4;
			this.rBtnWidth4.Tag = "30";
			this.rBtnWidth4.Text = "●30";
			this.rBtnWidth4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth4.UseVisualStyleBackColor = false;
			this.rBtnWidth4.Click += new System.EventHandler(this.rBtnWidth_Click);
			// 
			// rBtnWidth3
			// 
			this.rBtnWidth3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnWidth3.BackColor = System.Drawing.Color.White;
			this.rBtnWidth3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnWidth3.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnWidth3.ForeColor = System.Drawing.Color.Black;
			this.rBtnWidth3.Location = new System.Drawing.Point(6, 99);
			this.rBtnWidth3.Name = "rBtnWidth3";
			this.rBtnWidth3.Size = new System.Drawing.Size(30, 30);
			this.rBtnWidth3.TabIndex = 3;
			this.rBtnWidth3.Tag = "18";
			this.rBtnWidth3.Text = "●";
			this.rBtnWidth3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth3.UseVisualStyleBackColor = false;
			this.rBtnWidth3.Click += new System.EventHandler(this.rBtnWidth_Click);
			// 
			// rBtnWidth2
			// 
			this.rBtnWidth2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnWidth2.BackColor = System.Drawing.Color.White;
			this.rBtnWidth2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnWidth2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnWidth2.ForeColor = System.Drawing.Color.Black;
			this.rBtnWidth2.Location = new System.Drawing.Point(6, 68);
			this.rBtnWidth2.Name = "rBtnWidth2";
			this.rBtnWidth2.Size = new System.Drawing.Size(30, 30);
			this.rBtnWidth2.TabIndex = 2;
			this.rBtnWidth2.Tag = "10";
			this.rBtnWidth2.Text = "●";
			this.rBtnWidth2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth2.UseVisualStyleBackColor = false;
			this.rBtnWidth2.Click += new System.EventHandler(this.rBtnWidth_Click);
			// 
			// rBtnWidth1
			// 
			this.rBtnWidth1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnWidth1.BackColor = System.Drawing.Color.White;
			this.rBtnWidth1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnWidth1.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnWidth1.ForeColor = System.Drawing.Color.Black;
			this.rBtnWidth1.Location = new System.Drawing.Point(6, 37);
			this.rBtnWidth1.Name = "rBtnWidth1";
			this.rBtnWidth1.Size = new System.Drawing.Size(30, 30);
			this.rBtnWidth1.TabIndex = 1;
			this.rBtnWidth1.Tag = "6";
			this.rBtnWidth1.Text = "●";
			this.rBtnWidth1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth1.UseVisualStyleBackColor = false;
			this.rBtnWidth1.Click += new System.EventHandler(this.rBtnWidth_Click);
			// 
			// rBtnWidth0
			// 
			this.rBtnWidth0.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnWidth0.BackColor = System.Drawing.Color.White;
			this.rBtnWidth0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth0.Checked = true;
			this.rBtnWidth0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnWidth0.Font = new System.Drawing.Font("MS UI Gothic", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnWidth0.ForeColor = System.Drawing.Color.Black;
			this.rBtnWidth0.Location = new System.Drawing.Point(6, 6);
			this.rBtnWidth0.Name = "rBtnWidth0";
			this.rBtnWidth0.Size = new System.Drawing.Size(30, 30);
			this.rBtnWidth0.TabIndex = 0;
			this.rBtnWidth0.TabStop = true;
			this.rBtnWidth0.Tag = "3";
			this.rBtnWidth0.Text = "●";
			this.rBtnWidth0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnWidth0.UseVisualStyleBackColor = false;
			this.rBtnWidth0.Click += new System.EventHandler(this.rBtnWidth_Click);
			// 
			// pnlWidth
			// 
			this.pnlWidth.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.pnlWidth.Location = new System.Drawing.Point(2, 2);
			this.pnlWidth.Name = "pnlWidth";
			this.pnlWidth.Size = new System.Drawing.Size(38, 38);
			this.pnlWidth.TabIndex = 7;
			// 
			// groupBoxKind
			// 
			this.groupBoxKind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.groupBoxKind.Controls.Add(this.rBtnKind3);
			this.groupBoxKind.Controls.Add(this.rBtnKind2);
			this.groupBoxKind.Controls.Add(this.rBtnKind1);
			this.groupBoxKind.Controls.Add(this.rBtnKind0);
			this.groupBoxKind.Controls.Add(this.pnlKind);
			this.groupBoxKind.Location = new System.Drawing.Point(621, 531);
			this.groupBoxKind.Name = "groupBoxKind";
			this.groupBoxKind.Size = new System.Drawing.Size(42, 130);
			this.groupBoxKind.TabIndex = 8;
			this.groupBoxKind.TabStop = false;
			// 
			// rBtnKind3
			// 
			this.rBtnKind3.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnKind3.BackColor = System.Drawing.Color.White;
			this.rBtnKind3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnKind3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnKind3.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnKind3.ForeColor = System.Drawing.Color.Black;
			this.rBtnKind3.Location = new System.Drawing.Point(6, 99);
			this.rBtnKind3.Name = "rBtnKind3";
			this.rBtnKind3.Size = new System.Drawing.Size(30, 30);
			this.rBtnKind3.TabIndex = 3;
			this.rBtnKind3.Tag = "3";
			this.rBtnKind3.Text = "■";
			this.rBtnKind3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnKind3.UseVisualStyleBackColor = false;
			this.rBtnKind3.Click += new System.EventHandler(this.rBtnKind_Click);
			// 
			// rBtnKind2
			// 
			this.rBtnKind2.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnKind2.BackColor = System.Drawing.Color.White;
			this.rBtnKind2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnKind2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnKind2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnKind2.ForeColor = System.Drawing.Color.Black;
			this.rBtnKind2.Location = new System.Drawing.Point(6, 68);
			this.rBtnKind2.Name = "rBtnKind2";
			this.rBtnKind2.Size = new System.Drawing.Size(30, 30);
			this.rBtnKind2.TabIndex = 2;
			this.rBtnKind2.Tag = "2";
			this.rBtnKind2.Text = "▲";
			this.rBtnKind2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnKind2.UseVisualStyleBackColor = false;
			this.rBtnKind2.Click += new System.EventHandler(this.rBtnKind_Click);
			// 
			// rBtnKind1
			// 
			this.rBtnKind1.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnKind1.BackColor = System.Drawing.Color.White;
			this.rBtnKind1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnKind1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnKind1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnKind1.ForeColor = System.Drawing.Color.Black;
			this.rBtnKind1.Location = new System.Drawing.Point(6, 37);
			this.rBtnKind1.Name = "rBtnKind1";
			this.rBtnKind1.Size = new System.Drawing.Size(30, 30);
			this.rBtnKind1.TabIndex = 1;
			this.rBtnKind1.Tag = "1";
			this.rBtnKind1.Text = "●";
			this.rBtnKind1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnKind1.UseVisualStyleBackColor = false;
			this.rBtnKind1.Click += new System.EventHandler(this.rBtnKind_Click);
			// 
			// rBtnKind0
			// 
			this.rBtnKind0.Appearance = System.Windows.Forms.Appearance.Button;
			this.rBtnKind0.BackColor = System.Drawing.Color.White;
			this.rBtnKind0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnKind0.Checked = true;
			this.rBtnKind0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rBtnKind0.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rBtnKind0.ForeColor = System.Drawing.Color.Black;
			this.rBtnKind0.Location = new System.Drawing.Point(6, 6);
			this.rBtnKind0.Name = "rBtnKind0";
			this.rBtnKind0.Size = new System.Drawing.Size(30, 30);
			this.rBtnKind0.TabIndex = 0;
			this.rBtnKind0.TabStop = true;
			this.rBtnKind0.Tag = "0";
			this.rBtnKind0.Text = "F";
			this.rBtnKind0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rBtnKind0.UseVisualStyleBackColor = false;
			this.rBtnKind0.Click += new System.EventHandler(this.rBtnKind_Click);
			// 
			// pnlKind
			// 
			this.pnlKind.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.pnlKind.Location = new System.Drawing.Point(2, 2);
			this.pnlKind.Name = "pnlKind";
			this.pnlKind.Size = new System.Drawing.Size(38, 38);
			this.pnlKind.TabIndex = 7;
			// 
			// process
			// 
			this.process.EnableRaisingEvents = true;
			this.process.StartInfo.Domain = "";
			this.process.StartInfo.LoadUserProfile = false;
			this.process.StartInfo.Password = null;
			this.process.StartInfo.StandardErrorEncoding = null;
			this.process.StartInfo.StandardOutputEncoding = null;
			this.process.StartInfo.UserName = "";
			this.process.SynchronizingObject = this;
			this.process.Exited += new System.EventHandler(this.process_Exited);
			// 
			// printDialog
			// 
			this.printDialog.UseEXDialog = true;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.gradBtnWaku);
			this.panel1.Controls.Add(this.gradBtnWeb);
			this.panel1.Controls.Add(this.gradBtnPrintL);
			this.panel1.Controls.Add(this.gradBtnPrintS);
			this.panel1.Controls.Add(this.gradBtnPaint);
			this.panel1.Controls.Add(this.gradBtnPreView);
			this.panel1.Controls.Add(this.gradBtnSave);
			this.panel1.Controls.Add(this.gradBtnLoad);
			this.panel1.Controls.Add(this.gradBtnRedo);
			this.panel1.Controls.Add(this.gradBtnUndo);
			this.panel1.Location = new System.Drawing.Point(12, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(657, 52);
			this.panel1.TabIndex = 11;
			// 
			// lblColor
			// 
			this.lblColor.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblColor.Location = new System.Drawing.Point(619, 72);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(44, 23);
			this.lblColor.TabIndex = 12;
			this.lblColor.Text = "色";
			this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSize
			// 
			this.lblSize.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSize.Location = new System.Drawing.Point(619, 305);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(44, 23);
			this.lblSize.TabIndex = 12;
			this.lblSize.Text = "太さ";
			this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(619, 505);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 23);
			this.label2.TabIndex = 12;
			this.label2.Text = "形状";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gradBtnWaku
			// 
			this.gradBtnWaku.Angle = 90F;
			this.gradBtnWaku.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnWaku.EndColor = System.Drawing.Color.FromArgb(1, 154, 162);
			this.gradBtnWaku.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnWaku.ForeColor = System.Drawing.Color.White;
			this.gradBtnWaku.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnWaku.Image")));
			this.gradBtnWaku.Location = new System.Drawing.Point(263, 4);
			this.gradBtnWaku.Name = "gradBtnWaku";
			this.gradBtnWaku.Size = new System.Drawing.Size(60, 45);
			this.gradBtnWaku.StartColor = System.Drawing.Color.FromArgb(1, 154, 162);
			this.gradBtnWaku.TabIndex = 4;
			this.gradBtnWaku.Text = "枠の\r\n描画";
			this.gradBtnWaku.UseVisualStyleBackColor = true;
			this.gradBtnWaku.Click += new System.EventHandler(this.gradBtnWaku_Click);
			// 
			// gradBtnWeb
			// 
			this.gradBtnWeb.Angle = 90F;
			this.gradBtnWeb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnWeb.EndColor = System.Drawing.Color.LightPink;
			this.gradBtnWeb.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnWeb.ForeColor = System.Drawing.Color.White;
			this.gradBtnWeb.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnWeb.Image")));
			this.gradBtnWeb.Location = new System.Drawing.Point(588, 3);
			this.gradBtnWeb.Name = "gradBtnWeb";
			this.gradBtnWeb.Size = new System.Drawing.Size(60, 45);
			this.gradBtnWeb.StartColor = System.Drawing.Color.LightPink;
			this.gradBtnWeb.TabIndex = 9;
			this.gradBtnWeb.Tag = "1";
			this.gradBtnWeb.Text = "Web\r\nUp";
			this.gradBtnWeb.UseVisualStyleBackColor = true;
			this.gradBtnWeb.Click += new System.EventHandler(this.gradBtnWeb_Click);
			// 
			// gradBtnPrintL
			// 
			this.gradBtnPrintL.Angle = 90F;
			this.gradBtnPrintL.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnPrintL.EndColor = System.Drawing.Color.FromArgb(140, 98, 57);
			this.gradBtnPrintL.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnPrintL.ForeColor = System.Drawing.Color.White;
			this.gradBtnPrintL.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnPrintL.Image")));
			this.gradBtnPrintL.Location = new System.Drawing.Point(523, 3);
			this.gradBtnPrintL.Name = "gradBtnPrintL";
			this.gradBtnPrintL.Size = new System.Drawing.Size(60, 45);
			this.gradBtnPrintL.StartColor = System.Drawing.Color.FromArgb(140, 98, 57);
			this.gradBtnPrintL.TabIndex = 8;
			this.gradBtnPrintL.Tag = "1";
			this.gradBtnPrintL.Text = "印刷\r\n15cm";
			this.gradBtnPrintL.UseVisualStyleBackColor = true;
			this.gradBtnPrintL.Click += new System.EventHandler(this.gradBtnPrint_Click);
			// 
			// gradBtnPrintS
			// 
			this.gradBtnPrintS.Angle = 90F;
			this.gradBtnPrintS.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnPrintS.EndColor = System.Drawing.Color.FromArgb(140, 98, 57);
			this.gradBtnPrintS.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnPrintS.ForeColor = System.Drawing.Color.White;
			this.gradBtnPrintS.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnPrintS.Image")));
			this.gradBtnPrintS.Location = new System.Drawing.Point(458, 3);
			this.gradBtnPrintS.Name = "gradBtnPrintS";
			this.gradBtnPrintS.Size = new System.Drawing.Size(60, 45);
			this.gradBtnPrintS.StartColor = System.Drawing.Color.FromArgb(140, 98, 57);
			this.gradBtnPrintS.TabIndex = 7;
			this.gradBtnPrintS.Tag = "0";
			this.gradBtnPrintS.Text = "印刷\r\n7.5cm";
			this.gradBtnPrintS.UseVisualStyleBackColor = true;
			this.gradBtnPrintS.Click += new System.EventHandler(this.gradBtnPrint_Click);
			// 
			// gradBtnPaint
			// 
			this.gradBtnPaint.Angle = 90F;
			this.gradBtnPaint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnPaint.EndColor = System.Drawing.Color.FromArgb(233, 168, 41);
			this.gradBtnPaint.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnPaint.ForeColor = System.Drawing.Color.White;
			this.gradBtnPaint.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnPaint.Image")));
			this.gradBtnPaint.Location = new System.Drawing.Point(393, 4);
			this.gradBtnPaint.Name = "gradBtnPaint";
			this.gradBtnPaint.Size = new System.Drawing.Size(60, 45);
			this.gradBtnPaint.StartColor = System.Drawing.Color.FromArgb(233, 168, 41);
			this.gradBtnPaint.TabIndex = 6;
			this.gradBtnPaint.Text = "編集";
			this.gradBtnPaint.UseVisualStyleBackColor = true;
			this.gradBtnPaint.Click += new System.EventHandler(this.gradBtnPaint_Click);
			// 
			// gradBtnPreView
			// 
			this.gradBtnPreView.Angle = 90F;
			this.gradBtnPreView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnPreView.EndColor = System.Drawing.Color.FromArgb(1, 154, 162);
			this.gradBtnPreView.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnPreView.ForeColor = System.Drawing.Color.White;
			this.gradBtnPreView.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnPreView.Image")));
			this.gradBtnPreView.Location = new System.Drawing.Point(328, 4);
			this.gradBtnPreView.Name = "gradBtnPreView";
			this.gradBtnPreView.Size = new System.Drawing.Size(60, 45);
			this.gradBtnPreView.StartColor = System.Drawing.Color.FromArgb(1, 154, 162);
			this.gradBtnPreView.TabIndex = 5;
			this.gradBtnPreView.Text = "プレ\r\nビュー";
			this.gradBtnPreView.UseVisualStyleBackColor = true;
			this.gradBtnPreView.Click += new System.EventHandler(this.gradBtnPreView_Click);
			// 
			// gradBtnSave
			// 
			this.gradBtnSave.Angle = 90F;
			this.gradBtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnSave.EndColor = System.Drawing.Color.FromArgb(191, 67, 0);
			this.gradBtnSave.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnSave.ForeColor = System.Drawing.Color.White;
			this.gradBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnSave.Image")));
			this.gradBtnSave.Location = new System.Drawing.Point(68, 4);
			this.gradBtnSave.Name = "gradBtnSave";
			this.gradBtnSave.Size = new System.Drawing.Size(60, 45);
			this.gradBtnSave.StartColor = System.Drawing.Color.FromArgb(191, 67, 0);
			this.gradBtnSave.TabIndex = 1;
			this.gradBtnSave.Text = "保存";
			this.gradBtnSave.UseVisualStyleBackColor = true;
			this.gradBtnSave.Click += new System.EventHandler(this.gradBtnSave_Click);
			// 
			// gradBtnLoad
			// 
			this.gradBtnLoad.Angle = 90F;
			this.gradBtnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnLoad.EndColor = System.Drawing.Color.FromArgb(191, 67, 0);
			this.gradBtnLoad.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnLoad.ForeColor = System.Drawing.Color.White;
			this.gradBtnLoad.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnLoad.Image")));
			this.gradBtnLoad.Location = new System.Drawing.Point(3, 4);
			this.gradBtnLoad.Name = "gradBtnLoad";
			this.gradBtnLoad.Size = new System.Drawing.Size(60, 45);
			this.gradBtnLoad.StartColor = System.Drawing.Color.FromArgb(191, 67, 0);
			this.gradBtnLoad.TabIndex = 0;
			this.gradBtnLoad.Text = "読込";
			this.gradBtnLoad.UseVisualStyleBackColor = true;
			this.gradBtnLoad.Click += new System.EventHandler(this.gradBtnLoad_Click);
			// 
			// gradBtnRedo
			// 
			this.gradBtnRedo.Angle = 90F;
			this.gradBtnRedo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnRedo.Enabled = false;
			this.gradBtnRedo.EndColor = System.Drawing.Color.FromArgb(140, 98, 57);
			this.gradBtnRedo.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnRedo.ForeColor = System.Drawing.Color.White;
			this.gradBtnRedo.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnRedo.Image")));
			this.gradBtnRedo.Location = new System.Drawing.Point(198, 4);
			this.gradBtnRedo.Name = "gradBtnRedo";
			this.gradBtnRedo.Size = new System.Drawing.Size(60, 45);
			this.gradBtnRedo.StartColor = System.Drawing.Color.FromArgb(140, 98, 57);
			this.gradBtnRedo.TabIndex = 3;
			this.gradBtnRedo.Text = "進む\r\n→";
			this.gradBtnRedo.UseVisualStyleBackColor = true;
			this.gradBtnRedo.Click += new System.EventHandler(this.gradBtnRedo_Click);
			// 
			// gradBtnUndo
			// 
			this.gradBtnUndo.Angle = 90F;
			this.gradBtnUndo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gradBtnUndo.Enabled = false;
			this.gradBtnUndo.EndColor = System.Drawing.Color.FromArgb(140, 98, 57);
			this.gradBtnUndo.Font = new System.Drawing.Font("HGS創英角ﾎﾟｯﾌﾟ体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gradBtnUndo.ForeColor = System.Drawing.Color.White;
			this.gradBtnUndo.Image = ((System.Drawing.Image)(resources.GetObject("gradBtnUndo.Image")));
			this.gradBtnUndo.Location = new System.Drawing.Point(133, 4);
			this.gradBtnUndo.Name = "gradBtnUndo";
			this.gradBtnUndo.Size = new System.Drawing.Size(60, 45);
			this.gradBtnUndo.StartColor = System.Drawing.Color.FromArgb(140, 98, 57);
			this.gradBtnUndo.TabIndex = 2;
			this.gradBtnUndo.Text = "戻す\r\n←";
			this.gradBtnUndo.UseVisualStyleBackColor = true;
			this.gradBtnUndo.Click += new System.EventHandler(this.gradBtnUndo_Click);
			// 
			// FormDesigner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(228, 205, 190);
			this.ClientSize = new System.Drawing.Size(675, 673);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblSize);
			this.Controls.Add(this.lblColor);
			this.Controls.Add(this.groupBoxKind);
			this.Controls.Add(this.groupBoxWidth);
			this.Controls.Add(this.groupBoxColor);
			this.Controls.Add(this.picWork);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormDesigner";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "デザイナー";
			this.Load += new System.EventHandler(this.FormDesigner_Load);
			this.Shown += new System.EventHandler(this.FormDesigner_Shown);
			((System.ComponentModel.ISupportInitialize)(this.picWork)).EndInit();
			this.groupBoxColor.ResumeLayout(false);
			this.groupBoxWidth.ResumeLayout(false);
			this.groupBoxKind.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// Image(Get)
		/// </summary>
		[Bindable(false)]
		public Image PicWork
		{
			// This is the live bitmap. Undo, Redo, loading and the editor reload replace it, and
			// Undo and Redo dispose the old one.
			get { return this.picWork.Image; }
		}
		/// <summary>
		/// FoldMode(Get/Set)
		/// </summary>
		[Bindable(false)]
		public int FoldMode
		{
			get { return this.m_iFoldMode; }
			// Set this before the form loads and before SetDivision, because Load draws the frame
			// from it and SetDivision branches on it.
			set { this.m_iFoldMode = value; }
		}
		/// <summary>
		/// InitInfo(Get/Set)
		/// </summary>
		[Bindable(false)]
		public ClsInitInfo InitInfo
		{
			get {return this.m_clsInitInfo;}
			// strGaibuExe is read from this as the editor program to run. The object is also
			// handed unchanged to the preview and upload forms.
			set {this.m_clsInitInfo = value;}
		}
		/// <summary>
		/// ParamInfo(Get/Set)
		/// </summary>
		[Bindable(false)]
		public ClsParamInfo ParamInfo
		{
			get {return this.m_clsParamInfo;}
			// Set this before the form is shown, because Load reads strWorkPath from it.
			// EnablePreview reads strReadFile and writes iErrStatus here.
			set {this.m_clsParamInfo = value;}
		}
		#endregion

		#region 初期化
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormDesigner()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The pending list and the current segment start empty, and no preview window exists
			// yet.
			this.m_pos = new DrawData();
			this.m_arData = new ArrayList(); 
			this.m_formPre = null;

			this.m_Pen		 = new Pen(Color.Black, 3F);
			this.m_PenRed	 = new Pen(Color.Red, 1F);
			this.m_PenRed.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.m_PenBlue	 = new Pen(Color.Blue, 3F);
			this.m_PenBrush  = new Pen(Color.Black, 3F);

			// The bitmap matches the 600 by 600 picture box, so mouse coordinates land on the same
			// bitmap pixels.
			Bitmap bmp = new Bitmap( picWork.Width, picWork.Height,
				System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			picWork.Image = bmp;
		}

		/// <summary>
		/// ロードイベント(枠線、アンドゥ用初期状態)
		/// </summary>
		private void FormDesigner_Load(object sender, System.EventArgs e)
		{
			// ワークフォルダからUndoRedoフォルダを検索＆設定
			m_UndoRedoFolder = m_clsParamInfo.strWorkPath;
			// The snapshots and the files exchanged with the editor, printing and web upload all
			// live in this folder.
			m_UndoRedoFolder = System.IO.Path.Combine( m_UndoRedoFolder, "WorkDir" ) + System.IO.Path.DirectorySeparatorChar;

			// フォルダが存在しなければ作成
			if ( false == System.IO.Directory.Exists( m_UndoRedoFolder ) )
			{
				// CreateDirectory also creates any missing parent folders of the path.
				System.IO.Directory.CreateDirectory( m_UndoRedoFolder );
			}

			m_iWidth  = this.picWork.Width * 2 - 40;
			m_iHeight = this.picWork.Height * 2 - 40;

			// グラフィックオブジェクト生成
			Graphics g = Graphics.FromImage(picWork.Image);
			// 背景を白く塗りつぶしする。
			g.Clear(Color.White);
			// デバイスコンテキストハンドルを解放
			g.Dispose();

			// 赤枠線を描く
			this.DrawWaku();

			// Undo用の初期状態のイメージを保存
			string strFile = String.Format( m_UndoRedoFolder + "ImageUndo{0:d2}.png", m_iUndoCnt );
			
			// m_iUndoCnt is still 0 here, so this writes ImageUndo00.png, the starting point Undo
			// returns to.
			picWork.Image.Save( strFile, System.Drawing.Imaging.ImageFormat.Png );
		}

		/// <summary>
		/// ShownEventハンドラ
		/// </summary>
		private void FormDesigner_Shown(object sender, System.EventArgs e)
		{
			this.gradBtnPreView.Angle = 60;
		}
		#endregion

		#region 赤枠線を描画
		/// <summary>
		/// 赤枠線を描画
		/// </summary>
		private void DrawWaku()
		{
			// Coordinates are in millimetres. Rotation mode draws a 150 mm radius wedge centred at
			// (10, 155) that starts straight up and sweeps m_iArg degrees clockwise. Up-down mode
			// draws a strip 150 mm tall and 150/m_iDivision wide whose right edge sits at 75 mm;
			// with 6 divisions it is 25 mm wide starting at 50 mm.
			if ( this.m_iFoldMode == AppData.PATTERN_MODE_0 )
			{
				// グラフィックオブジェクト生成
				Graphics g = Graphics.FromImage(picWork.Image);

				// 単位指定
				g.PageUnit = GraphicsUnit.Millimeter;

				// 描画基準値設定
				g.TranslateTransform( 10, 5);

				// 回転モード
				g.DrawPie( this.m_PenRed, -150, 0, 300, 300, -1*90, this.m_iArg );

				// デバイスコンテキストハンドルを解放
				g.Dispose();
			}
			else
			{
				// グラフィックオブジェクト生成
				Graphics g = Graphics.FromImage(picWork.Image);

				// 単位指定
				g.PageUnit = GraphicsUnit.Millimeter;

				// 描画基準値設定
				g.TranslateTransform( 75 - 150/m_iDivision, 5);

				// 上下モード
				g.DrawRectangle( this.m_PenRed, 0, 0, 150/m_iDivision, 150 );

				// デバイスコンテキストハンドルを解放
				g.Dispose();
			}

			// ピクチャーボックス再描画
			picWork.Invalidate();

		}
		#endregion

		#region 分割数設定
		/// <summary>
		/// 分割数設定
		/// </summary>
		public void SetDivision( int iDiv )
		{
			// A division of 0 becomes 1 so that 360/iDiv here and 150/m_iDivision in DrawWaku
			// never divide by zero.
			if ( iDiv == 0 )
			{
				iDiv = 1;
			}

			this.m_iDivision = iDiv;
			// m_iArg is recomputed only in rotation mode, so FoldMode must be set before this is
			// called. 6 gives 60 degrees, and 7 gives 51 by integer division.
			if ( this.m_iFoldMode == AppData.PATTERN_MODE_0 )
			{
				// 回転モード
				m_iArg = 360 / iDiv;
			}
		}
		#endregion

		#region ArrayListクリア
		/// <summary>
		/// ArrayListクリア
		/// </summary>
		public void ClearDrawData()
		{
			// Drops pending segments without drawing them. SaveBmp calls this right after writing
			// a snapshot.
			m_arData.Clear();
		}
		#endregion

		#region ドラッグイベント(MouseDown、MouseMove、MouseUp)
		/// <summary>
		/// MouseDownイベント
		/// </summary>
		private void picWork_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the left button starts a stroke; other buttons leave m_bDrawing as it was.
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				m_pos.isttX = e.X;
				m_pos.isttY = e.Y;
				m_pos.iendX = 0;
				m_pos.iendY = 0;
				m_pos.colorPenColor = this.m_PenColor;
				m_pos.iPenColor = 0;
				m_pos.iPenWidth = m_PenWidth;

				m_bDrawing = true;
			}
		}

		/// <summary>
		/// MouseMoveイベント
		/// </summary>
		private void picWork_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (m_bDrawing == false)
			{
				return;
			}

			m_pos.iDrawMode = 0;
			m_pos.iendX = e.X;
			m_pos.iendY = e.Y;
			// Each move stores one short segment from the previous pointer position to the current
			// one, then makes the current position the next start, so a drag becomes a chain of
			// segments.
			m_arData.Add (new DrawData(m_pos));
			m_pos.isttX = e.X;
			m_pos.isttY = e.Y;
			// Refresh repaints at once, which runs picWork_Paint and draws the new segment into
			// the bitmap.
			this.Refresh();
		}

		/// <summary>
		/// MouseUpイベント
		/// </summary>
		private void picWork_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (m_bDrawing == false)
			{
				return;
			}

			m_bDrawing = false;

			// MouseDown zeroes the end point and only MouseMove sets it. So both still being zero
			// means a click without a drag, and such a click adds no entry, writes no snapshot and
			// leaves the buttons as they were.
			if ((m_pos.iendX == 0) && (m_pos.iendY == 0))
			{
				return;
			}

			// After the last move the start and end both hold the final pointer position. This
			// entry is therefore a zero-length line, or one more shape stamped at the release
			// point.
			m_arData.Add (new DrawData(m_pos));
			// The repaint must finish before SaveBmp, so the snapshot holds this stroke and the
			// list can then be cleared without losing it.
			this.Refresh();

			// ビットマップに保存
			SaveBmp();
			// 戻す有効化
			this.gradBtnUndo.Enabled = true;
			// 最大操作後は、進む無効
			if ( m_iUndoCnt == m_iRedoMax )
			{
				// 進む無効化
				gradBtnRedo.Enabled = false;
			}
		}
		#endregion

		#region picWork_Paintイベント
		/// <summary>
		/// picWork_Paintイベント
		/// </summary>
		private void picWork_Paint(object sender, PaintEventArgs e)
		{
			// 加筆スタンプの描画
			if ( picWork.Image != null )
			{
				// 描画先指定
				Graphics gfx = Graphics.FromImage(picWork.Image);

				int i;
				// Entries are drawn into the bitmap itself, not onto e.Graphics, so they become
				// part of the image that is saved and snapshotted.
				for (i=0; i < m_arData.Count; i++)
				{
					// ペン作成
					DrawData d = (DrawData)m_arData[i];
					// 始点終点設定
					Point ptSt = new Point( d.isttX, d.isttY);
					Point ptEd = new Point( d.iendX, d.iendY);
					// Each entry gets a new pen with its own colour and width, and the pen is
					// disposed after the stamp.
					Pen p = new Pen( d.colorPenColor, d.iPenWidth);

					// スタンプ描画
					DrawStamp( p, ptSt, ptEd, gfx );
					p.Dispose();
				}
				// Only the bitmap's Graphics is released here; e.Graphics belongs to the paint
				// event.
				gfx.Dispose();

			}
		}
		#endregion

		#region ビットマップにスタンプ描画
		/// <summary>
		/// ビットマップにスタンプ描画
		/// </summary>
		private void DrawStamp(Pen myPen, Point pt1, Point pt2, Graphics gfx)
		{
			// Shape size and kind come from the current m_PenWidth and m_PenMode, not from the
			// stored entry, which supplies only the pen. With width 10 the circle and square fill
			// a 10 by 10 box from (x-5, y-5).
			int iStX = pt1.X - m_PenWidth/2;
			// With width 3, 3/2 is 1, so the circle or square box starts one pixel up and left of
			// pt1.
			int iStY = pt1.Y - m_PenWidth/2;
			if ( m_PenMode == 0 ) //	0:線
			{
				// Only line mode uses pt2. The shape modes stamp at pt1, the start of the segment.
				gfx.DrawLine( myPen, pt1, pt2);
			}
			else if ( m_PenMode == 1 ) //	1:丸
			{
				gfx.FillEllipse( myPen.Brush, new Rectangle(
					iStX, //  ペンの真ん中が書き終わりの場所なのでそのままX座標を代入
					iStY,
					m_PenWidth,m_PenWidth));		// width,height
			}
			else if ( m_PenMode == 2 ) //	2:三角
			{
				// This is an equilateral triangle centred on pt1, with 1.732 standing for √3. With
				// width 10 the apex is 5.77 above pt1 and the base 2.89 below, running from x-5 to
				// x+5. m_PenWidth/2 is integer division, so width 3 gives a half base of 1.
				PointF ptf0 = new PointF( pt1.X, (float)(pt1.Y - m_PenWidth/1.732) );
				PointF ptf1 = new PointF( pt1.X - (m_PenWidth/2), (float)(pt1.Y + m_PenWidth/2/1.732) );
				PointF ptf2 = new PointF( pt1.X + (m_PenWidth/2), (float)(pt1.Y + m_PenWidth/2/1.732) );
				PointF[] ptfTriangle = {ptf0,ptf1,ptf2};
				gfx.FillPolygon( myPen.Brush, ptfTriangle);
			}
			else if (m_PenMode == 3 ) //	3:四角
			{
				gfx.FillRectangle(
					myPen.Brush,
					new Rectangle( iStX, //  ペンの真ん中が書き終わりの場所なのでそのままX座標を代入
					iStY,
					m_PenWidth,
					m_PenWidth));		// width,height
			}

			picWork.Invalidate();
		}
		#endregion

		#region Bmpの作成、Undo、Redo
		/// <summary>
		/// Bmpの作成
		/// </summary>
		public void SaveBmp()
		{
			// The count is raised before saving, so file n holds the picture after the n-th stroke
			// and ImageUndo00.png stays the starting picture. {0:d2} gives ImageUndo07.png, and
			// counts above 99 give three digits. The redo limit is then set to this count, which
			// leaves any later snapshots unreachable.
			this.m_iUndoCnt++;

			// Undo用のイメージを保存
			string strFile = String.Format( m_UndoRedoFolder + "ImageUndo{0:d2}.png", m_iUndoCnt );

			// Any older file with this number is overwritten. That is how a new stroke after some
			// undos replaces the abandoned branch.
			picWork.Image.Save( strFile, System.Drawing.Imaging.ImageFormat.Png );

			// 進む操作の最大を現在位置にする
			this.m_iRedoMax			= m_iUndoCnt;

			// Clearing the list after the snapshot keeps strokes already in the bitmap from being
			// drawn into it again.
			this.ClearDrawData();
		}

		/// <summary>
		/// Undo
		/// </summary>
		public int Undo()
		{
			// 戻す回数を取得
			if ( m_iUndoCnt == 0 )
			{
				// Returning 0 here and also after stepping back to the starting picture lets the
				// button handler disable 戻す in either case.
				return 0;
			}
			// The index drops first, so the file loaded is the previous snapshot. From 1 this
			// loads ImageUndo00.png and returns 0.
			this.m_iUndoCnt--;

			// イメージの解放
			picWork.Image.Dispose();

			// 一つ前のイメージを設定
			string strFile = String.Format( m_UndoRedoFolder + "ImageUndo{0:d2}.png", m_iUndoCnt );
			Image img = Bitmap.FromFile( strFile );
			// The loaded image is copied and then disposed because an image from FromFile keeps
			// its file locked, which would block later saves under the same snapshot name.
			Bitmap bmp = new Bitmap(img);
			// 画像反映
			picWork.Image = bmp;
			img.Dispose();

			// 戻ったイメージをプレビューにも反映する。
			if ( m_formPre != null )
			{
				// The preview was handed the picture box's image object, which was disposed above,
				// so it is given the new one.
				m_formPre.ImageWk = picWork.Image;
			}

			// Returns the new index. Stepping back from 3 returns 2, so 戻す stays enabled.
			return m_iUndoCnt;

		}

		/// <summary>
		/// Redo
		/// </summary>
		public int Redo()
		{
			// The return value is how many snapshots remain ahead. 0 means either nothing to redo
			// or that this step reached the last one, and both cases disable 進む.
			if ( m_iUndoCnt == m_iRedoMax )
			{
				return 0;
			}
			// With m_iUndoCnt 2 and m_iRedoMax 4, this loads ImageUndo03.png and returns 1, so 進む
			// stays enabled.
			this.m_iUndoCnt++;

			// イメージの解放
			picWork.Image.Dispose();

			// 一つ後のイメージを設定（進む）
			string strFile = String.Format( m_UndoRedoFolder + "ImageUndo{0:d2}.png", m_iUndoCnt );
			Image img = Bitmap.FromFile( strFile );
			Bitmap bmp = new Bitmap(img);
			// 画像反映
			picWork.Image = bmp;
			img.Dispose();

			// 戻ったイメージをプレビューにも反映する。
			if ( m_formPre != null )
			{
				m_formPre.ImageWk = picWork.Image;
			}

			// 残りの操作回数
			return (m_iRedoMax - m_iUndoCnt);
		}
		#endregion
		#region ボタンイベント
		/// <summary>
		/// ボタンイベント(戻す)
		/// </summary>
		private void gradBtnUndo_Click(object sender, System.EventArgs e)
		{
			// 戻る
			int iCnt = Undo();
			// 戻す操作回数の確認
			if ( iCnt == 0 )
			{
				// The index is back at the starting picture, so there is nothing left to undo.
				gradBtnUndo.Enabled = false;
			}
			// 進む回数
			gradBtnRedo.Enabled = true;
		}
		/// <summary>
		/// ボタンイベント(進む)
		/// </summary>
		private void gradBtnRedo_Click(object sender, System.EventArgs e)
		{
			// 進む
			int iCnt = Redo();
			// 進む操作回数の確認
			if ( iCnt == 0 )
			{
				// The newest snapshot is shown, so nothing is left to redo.
				gradBtnRedo.Enabled = false;
			}
			// 戻す操作小回数
			gradBtnUndo.Enabled = true;
		}
		/// <summary>
		/// ボタンイベント(読込)
		/// </summary>
		private void gradBtnLoad_Click(object sender, System.EventArgs e)
		{
			// Cancelling the dialog leaves the picture and the snapshot history untouched.
			DialogResult dr = this.openFileDialog.ShowDialog();
			if (dr == DialogResult.OK)
			{
				// 画像ファイル読込
				Image img = Bitmap.FromFile( openFileDialog.FileName );
				// The image is copied and the original disposed, as in Undo, so the chosen file is
				// not held open.
				Bitmap bmp = new Bitmap(img);
				// 画像反映
				picWork.Image = bmp;
				img.Dispose();

				// ピクチャーボックス再描画
				picWork.Invalidate();

				// 赤枠線を描く
				this.DrawWaku();

				// Loading starts a new history. The loaded picture with its red frame replaces
				// ImageUndo00.png, and higher snapshots become unreachable.
				this.m_iUndoCnt = 0;
				this.m_iRedoMax = 0;

				// Undo用の初期状態のイメージを保存
				string strFile = String.Format( m_UndoRedoFolder + "ImageUndo{0:d2}.png", m_iUndoCnt );
				
				picWork.Image.Save( strFile, System.Drawing.Imaging.ImageFormat.Png );
			}
		}
		/// <summary>
		/// ボタンイベント(保存)
		/// </summary>
		private void gradBtnSave_Click(object sender, System.EventArgs e)
		{
			if ( picWork.Image != null )
			{
				// ピクチャーボックス再描画
				picWork.Invalidate();
				DialogResult dr = this.saveFileDialog.ShowDialog();
				if (dr == DialogResult.OK)
				{
					// ファイルの種類(拡張子)に合う形式で保存する(JPEG,BMPでなければPNG)
					ImageFormat format = ImageFormat.Png;
					// The extension is lower-cased before the comparison, so a name ending in .JPG
					// saves as JPEG. Any other extension, or none, saves as PNG.
					string strExt = System.IO.Path.GetExtension( saveFileDialog.FileName ).ToLower();
					if ( strExt == ".jpg" || strExt == ".jpeg" )
					{
						format = ImageFormat.Jpeg;
					}
					else if ( strExt == ".bmp" )
					{
						format = ImageFormat.Bmp;
					}
					picWork.Image.Save( saveFileDialog.FileName, format );
				}
			}
		}
		/// <summary>
		/// ボタンイベント(プレビュー)
		/// </summary>
		private void gradBtnPreView_Click(object sender, System.EventArgs e)
		{
			// 設定パラメータを設定する。

			if ( m_formPre != null )
			{
				// Only one preview window is kept; opening a new one disposes the previous one.
				m_formPre.Dispose();
			}

			// The preview gets the division for both of its division properties, the mode, both
			// settings objects and the live bitmap object itself.
			m_formPre = new FormPreview();
			m_formPre.ArgDivision	= m_iDivision;
			m_formPre.Division		= m_iDivision;
			m_formPre.FoldMode		= this.FoldMode;
			m_formPre.InitInfo		= this.m_clsInitInfo;
			m_formPre.ParamInfo		= this.m_clsParamInfo;
			m_formPre.ImageWk		= picWork.Image;
			// 表示する
			m_formPre.Show();
		}
		
		/// <summary>
		/// ボタンイベント(枠線)
		/// </summary>
		private void gradBtnWaku_Click(object sender, System.EventArgs e)
		{
			// 赤枠線を描く
			this.DrawWaku();
		}
		/// <summary>
		/// ボタンイベント(色)
		/// </summary>
		private void rBtnColor_Click(object sender, System.EventArgs e)
		{
			// The orange panel is 38 pixels square and each button is 30. Moving the panel 4
			// pixels up and left of the clicked button frames that button as the current choice.
			RadioButton rBtn = sender as RadioButton;
			int iCode = 0;
			// Tags "0" to "5" pick the colour; a Tag that does not parse leaves 0, which is black.
			Int32.TryParse( rBtn.Tag.ToString(), out iCode );

			// スタンプの色を取得
			switch (iCode)
			{
				case 0:		//	黒
					this.m_PenColor = Color.Black;
					break;
				case 1:		//	赤
					this.m_PenColor = Color.Red;
					break;
				case 2:		//	青
					this.m_PenColor = Color.Blue;
					break;
				case 3:		//	緑
					this.m_PenColor = Color.Green;
					break;
				case 4:		//	黄
					this.m_PenColor = Color.Yellow;
					break;
				case 5:		//	白
					this.m_PenColor = Color.White;
					break;
				// A code outside 0 to 5 also falls back to black.
				default:
					this.m_PenColor = Color.Black;
					break;
			}

			// 色表示位置
			pnlColor.Location = new Point( rBtn.Location.X - 4, rBtn.Location.Y - 4 );
		}
		/// <summary>
		/// ボタンイベント(太さ)
		/// </summary>
		private void rBtnWidth_Click(object sender, System.EventArgs e)
		{
			RadioButton rBtn = sender as RadioButton;
			int iCode = 0;
			// The Tag is the pen width in pixels (3, 6, 10, 18 or 30); a Tag that does not parse
			// gives width 0.
			Int32.TryParse( rBtn.Tag.ToString(), out iCode );

			// スタンプの太さを取得
			this.m_PenWidth = iCode;

			// 選択表示位置
			pnlWidth.Location = new Point( rBtn.Location.X - 4, rBtn.Location.Y - 4 );
		}
		/// <summary>
		/// ボタンイベント(種類)
		/// </summary>
		private void rBtnKind_Click(object sender, System.EventArgs e)
		{
			RadioButton rBtn = sender as RadioButton;
			int iCode = 0;
			// Tags "0" to "3" match the m_PenMode values listed at its declaration.
			Int32.TryParse( rBtn.Tag.ToString(), out iCode );

			// スタンプの種類を取得
			this.m_PenMode = iCode;

			// 選択表示位置
			pnlKind.Location = new Point( rBtn.Location.X - 4, rBtn.Location.Y - 4 );
		}
		/// <summary>
		/// ボタンイベント(編集)
		/// </summary>
		private void gradBtnPaint_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 一時ファイルパスに保存
				this.picWork.Image.Save( m_UndoRedoFolder + PAINT_IF_FILE, ImageFormat.Png );

				// strGaibuExe from the init settings names the program to run.
				process.StartInfo.FileName = m_clsInitInfo.strGaibuExe;
				// The bare file name works because the working directory is the folder it was just
				// saved to. process_Exited reads the same file back.
				process.StartInfo.Arguments = PAINT_IF_FILE;
				process.StartInfo.WorkingDirectory = m_UndoRedoFolder;
				// Start returns at once. The edited picture is picked up later in process_Exited.
				process.Start ();
			}
			catch (Exception)
			{
				// A failure in either the save or the start ends here with a message, and the
				// picture is left unchanged.
				System.Windows.Forms.MessageBox.Show("画像編集ソフトの起動に失敗しました。");
				return;
			}
		}
		/// <summary>
		/// プロセス終了で、編集された作品を貰い受ける
		/// </summary>
		private void process_Exited(object sender, System.EventArgs e)
		{
			System.Diagnostics.Trace.WriteLine( "おわり" );
			// Exited runs on the UI thread because SynchronizingObject is the form, so the picture
			// box can be touched here. The editor's result replaces the picture without writing an
			// undo snapshot.
			Image img = Bitmap.FromFile( this.m_UndoRedoFolder + PAINT_IF_FILE );
			// The image is copied and the loaded one disposed, so the exchange file is free for
			// the next edit or print save.
			Bitmap bmp = new Bitmap(img);
			// 画像反映
			picWork.Image = bmp;
			img.Dispose();

			// プレビューがある場合は、プレビューにもイメージを反映
			if ( m_formPre != null )
			{
				m_formPre.ImageWk = this.picWork.Image;
			}
		}
		/// <summary>
		/// 印刷処理
		/// </summary>
		private void gradBtnPrint_Click(object sender, System.EventArgs e)
		{
			// 作品を一時ファイルとして保存
			this.picWork.Image.Save( m_UndoRedoFolder + PAINT_IF_FILE, ImageFormat.Png );

			// 印刷サイズを保持(0:7.5cm 1:15cm)
			Button btn = sender as Button;
			// Tag "0" is the small print and "1" the large one; a Tag that fails to parse leaves
			// 0.
			Int32.TryParse( btn.Tag.ToString(), out m_iPrintSize );

			// Binding the document each time makes the printer settings chosen in the dialog apply
			// to printDocument.
			printDialog.Document = printDocument;
			if ( printDialog.ShowDialog() == DialogResult.OK )
			{
				// Print raises PrintPage, which reads the m_iPrintSize set above.
				printDocument.Print();
			}
		}
		/// <summary>
		/// 印刷ドキュメント印刷実施
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
 			int iRatio;		// 表示比率

			// For the same button, rotation mode prints at half the scale of up-down mode. The 600
			// pixel image becomes 150, 300 or 600 units square and is drawn 10 units in from the
			// page corner.
			if ( m_iFoldMode == AppData.PATTERN_MODE_0 )
			{	// 回転モード
				if ( m_iPrintSize == 0 )
				{
					iRatio = 4;		// 縦横0.25
				}
				else
				{
					iRatio = 2;		// 縦横0.5
				}
			}
			else
			{	// 上下モード
				if ( m_iPrintSize == 0 )
				{
					iRatio = 2;		// 縦横0.5
				}
				else
				{
					iRatio = 1;		// 縦横1倍
				}
			}
			// 描画先指定
			Graphics	gfx = e.Graphics;
			// The page is drawn from the file saved in gradBtnPrint_Click, so that save must
			// happen before Print.
			Image img = Bitmap.FromFile( m_UndoRedoFolder + PAINT_IF_FILE );
			// The size follows the saved image, which after 読込 or the editor need not be 600
			// pixels. An 800-pixel image at ratio 4 gives 200 by integer division.
			Rectangle rect = new Rectangle( 10, 10, img.Width / iRatio, img.Height / iRatio );
			gfx.DrawImage( img, rect );
			// 印刷ページ終了
			e.HasMorePages = false;

			// ページのGraphicsは印刷側が後で使うので解放しない
			img.Dispose();
		}
		#endregion
		#region プレビュー画像作成
		/// <summary>
		/// プレビュー画像作成
		/// </summary>
		public void EnablePreview()
		{
			try
			{
				// Runs without showing this form. It loads strReadFile into the picture box, then
				// asks a preview form to build its output, and records failures in iErrStatus
				// instead of throwing.
				Image img = Bitmap.FromFile( m_clsParamInfo.strReadFile );
				Bitmap bmp = new Bitmap(img);
				// 画像反映
				picWork.Image = bmp;
				img.Dispose();

				// ピクチャーボックス再描画
				picWork.Invalidate();
			}
			catch (System.Exception)
			{
				// 201 means the file named in strReadFile could not be read, and no preview is
				// attempted.
				m_clsParamInfo.iErrStatus = AppError.ERROR_201;
				return;
			}

			try
			{
				// This preview form is not shown. It gets the same settings as the button's
				// preview, so FoldMode and SetDivision must be applied before this call.
				FormPreview formPre = new FormPreview();
				formPre.ArgDivision	= m_iDivision;
				formPre.Division	= m_iDivision;
				formPre.FoldMode	= this.FoldMode;
				formPre.ImageWk		= picWork.Image;
				formPre.InitInfo	= this.m_clsInitInfo;
				formPre.ParamInfo	= this.m_clsParamInfo;
				formPre.CreatePreview();
			}
			catch (System.Exception)
			{
				// 202 is written only when no error code is set yet, so a nonzero code recorded
				// earlier is kept.
				if ( m_clsParamInfo.iErrStatus == AppError.ERROR_000 )
				{
					m_clsParamInfo.iErrStatus = AppError.ERROR_202;
				}
				return;
			}
		}
		#endregion
		/// <summary>
		/// ボタンイベント(Web)
		/// </summary>
		private void gradBtnWeb_Click(object sender, System.EventArgs e)
		{
			// Web連携へ送信するデータの作成
			FormWebUpload frm = new FormWebUpload();

			// The copy is saved under a fixed name, so each upload overwrites the previous one.
			string strSource = m_UndoRedoFolder + WEB_IF_FILE;
			this.picWork.Image.Save( strSource, ImageFormat.Png );

			// パス(スペース付き)
			frm.FilePath	= " " + strSource;
			frm.FoldMode	= this.m_iFoldMode;
			frm.Division	= this.m_iDivision;
			frm.InitInfo	= this.m_clsInitInfo;

			// Web連携ボタンを表示
			frm.ShowDialog();
			// ShowDialog blocks until the upload form closes, and then the form is disposed. The
			// saved copy stays in the work folder.
			frm.Dispose();

		}
	}
}
