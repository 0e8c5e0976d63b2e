namespace RadioCps
{
	partial class MainForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ToolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_New = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Quit = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_SelectInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_sComport = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Default = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Program = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Write = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Read = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_New = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Open = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Save = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Print = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_Write2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Read2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_Set = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel_PortName = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_VersionInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenuItem_File,
			this.ToolStripMenuItem_Edit,
			this.ToolStripMenuItem_Program});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(611, 25);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// ToolStripMenuItem_File
			// 
			this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenuItem_New,
			this.ToolStripMenuItem_Open,
			this.ToolStripMenuItem_Save,
			this.toolStripMenuItem_Print,
			this.ToolStripMenuItem_Quit});
			this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
			this.ToolStripMenuItem_File.Size = new System.Drawing.Size(44, 21);
			this.ToolStripMenuItem_File.Text = "文件";
			// 
			// ToolStripMenuItem_New
			// 
			this.ToolStripMenuItem_New.Name = "ToolStripMenuItem_New";
			this.ToolStripMenuItem_New.Size = new System.Drawing.Size(100, 22);
			this.ToolStripMenuItem_New.Text = "新建";
			this.ToolStripMenuItem_New.Click += new System.EventHandler(this.ToolStripMenuItem_New_Click);
			// 
			// ToolStripMenuItem_Open
			// 
			this.ToolStripMenuItem_Open.Name = "ToolStripMenuItem_Open";
			this.ToolStripMenuItem_Open.Size = new System.Drawing.Size(100, 22);
			this.ToolStripMenuItem_Open.Text = "打开";
			this.ToolStripMenuItem_Open.Click += new System.EventHandler(this.ToolStripMenuItem_Open_Click);
			// 
			// ToolStripMenuItem_Save
			// 
			this.ToolStripMenuItem_Save.Name = "ToolStripMenuItem_Save";
			this.ToolStripMenuItem_Save.Size = new System.Drawing.Size(100, 22);
			this.ToolStripMenuItem_Save.Text = "保存";
			this.ToolStripMenuItem_Save.Click += new System.EventHandler(this.ToolStripMenuItem_Save_Click);
			// 
			// toolStripMenuItem_Print
			// 
			this.toolStripMenuItem_Print.Name = "toolStripMenuItem_Print";
			this.toolStripMenuItem_Print.Size = new System.Drawing.Size(100, 22);
			this.toolStripMenuItem_Print.Text = "打印";
			this.toolStripMenuItem_Print.Click += new System.EventHandler(this.toolStripMenuItem_Print_Click);
			// 
			// ToolStripMenuItem_Quit
			// 
			this.ToolStripMenuItem_Quit.Name = "ToolStripMenuItem_Quit";
			this.ToolStripMenuItem_Quit.Size = new System.Drawing.Size(100, 22);
			this.ToolStripMenuItem_Quit.Text = "退出";
			this.ToolStripMenuItem_Quit.Click += new System.EventHandler(this.ToolStripMenuItem_Quit_Click);
			// 
			// ToolStripMenuItem_Edit
			// 
			this.ToolStripMenuItem_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenuItem_SelectInfo,
			this.toolStripMenuItem_sComport,
			this.ToolStripMenuItem_Default});
			this.ToolStripMenuItem_Edit.Name = "ToolStripMenuItem_Edit";
			this.ToolStripMenuItem_Edit.Size = new System.Drawing.Size(44, 21);
			this.ToolStripMenuItem_Edit.Text = "编辑";
			// 
			// ToolStripMenuItem_SelectInfo
			// 
			this.ToolStripMenuItem_SelectInfo.Name = "ToolStripMenuItem_SelectInfo";
			this.ToolStripMenuItem_SelectInfo.Size = new System.Drawing.Size(134, 22);
			this.ToolStripMenuItem_SelectInfo.Text = "可选功能";
			this.ToolStripMenuItem_SelectInfo.Click += new System.EventHandler(this.ToolStripMenuItem_SelectInfo_Click);
			// 
			// toolStripMenuItem_sComport
			// 
			this.toolStripMenuItem_sComport.Name = "toolStripMenuItem_sComport";
			this.toolStripMenuItem_sComport.Size = new System.Drawing.Size(134, 22);
			this.toolStripMenuItem_sComport.Text = "COM Port";
			this.toolStripMenuItem_sComport.Click += new System.EventHandler(this.ToolStripMenuItem_Port_Click);
			// 
			// ToolStripMenuItem_Default
			// 
			this.ToolStripMenuItem_Default.Name = "ToolStripMenuItem_Default";
			this.ToolStripMenuItem_Default.Size = new System.Drawing.Size(134, 22);
			this.ToolStripMenuItem_Default.Text = "扫描信息";
			this.ToolStripMenuItem_Default.Click += new System.EventHandler(this.ToolStripMenuItem_ScanInfo_Click);
			// 
			// ToolStripMenuItem_Program
			// 
			this.ToolStripMenuItem_Program.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenuItem_Write,
			this.ToolStripMenuItem_Read});
			this.ToolStripMenuItem_Program.Name = "ToolStripMenuItem_Program";
			this.ToolStripMenuItem_Program.Size = new System.Drawing.Size(44, 21);
			this.ToolStripMenuItem_Program.Text = "编程";
			// 
			// ToolStripMenuItem_Write
			// 
			this.ToolStripMenuItem_Write.Name = "ToolStripMenuItem_Write";
			this.ToolStripMenuItem_Write.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItem_Write.Text = "写数据到对讲机";
			this.ToolStripMenuItem_Write.Click += new System.EventHandler(this.ToolStripMenuItem_Write_Click);
			// 
			// ToolStripMenuItem_Read
			// 
			this.ToolStripMenuItem_Read.Name = "ToolStripMenuItem_Read";
			this.ToolStripMenuItem_Read.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItem_Read.Text = "从对讲机读数据";
			this.ToolStripMenuItem_Read.Click += new System.EventHandler(this.ToolStripMenuItem_Read_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSeparator1,
			this.toolStripButton_New,
			this.toolStripButton_Open,
			this.toolStripButton_Save,
			this.toolStripButton_Print,
			this.toolStripSeparator2,
			this.toolStripButton_Write2,
			this.toolStripButton_Read2,
			this.toolStripSeparator3,
			this.toolStripButton_Set});
			this.toolStrip1.Location = new System.Drawing.Point(0, 25);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(611, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_New
			// 
			this.toolStripButton_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_New.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_New.Image")));
			this.toolStripButton_New.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_New.Name = "toolStripButton_New";
			this.toolStripButton_New.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_New.Text = "New";
			this.toolStripButton_New.Click += new System.EventHandler(this.ToolStripMenuItem_New_Click);
			// 
			// toolStripButton_Open
			// 
			this.toolStripButton_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Open.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Open.Image")));
			this.toolStripButton_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Open.Name = "toolStripButton_Open";
			this.toolStripButton_Open.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Open.Text = "Open";
			this.toolStripButton_Open.Click += new System.EventHandler(this.ToolStripMenuItem_Open_Click);
			// 
			// toolStripButton_Save
			// 
			this.toolStripButton_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Save.Image")));
			this.toolStripButton_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Save.Name = "toolStripButton_Save";
			this.toolStripButton_Save.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Save.Text = "Save";
			this.toolStripButton_Save.Click += new System.EventHandler(this.ToolStripMenuItem_Save_Click);
			// 
			// toolStripButton_Print
			// 
			this.toolStripButton_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Print.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Print.Image")));
			this.toolStripButton_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Print.Name = "toolStripButton_Print";
			this.toolStripButton_Print.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Print.Text = "Print";
			this.toolStripButton_Print.Click += new System.EventHandler(this.toolStripMenuItem_Print_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_Write2
			// 
			this.toolStripButton_Write2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Write2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Write2.Image")));
			this.toolStripButton_Write2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Write2.Name = "toolStripButton_Write2";
			this.toolStripButton_Write2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Write2.Text = "Write Freq";
			this.toolStripButton_Write2.Click += new System.EventHandler(this.ToolStripMenuItem_Write_Click);
			// 
			// toolStripButton_Read2
			// 
			this.toolStripButton_Read2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Read2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Read2.Image")));
			this.toolStripButton_Read2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Read2.Name = "toolStripButton_Read2";
			this.toolStripButton_Read2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Read2.Text = "Read Freq";
			this.toolStripButton_Read2.Click += new System.EventHandler(this.ToolStripMenuItem_Read_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_Set
			// 
			this.toolStripButton_Set.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Set.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Set.Image")));
			this.toolStripButton_Set.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Set.Name = "toolStripButton_Set";
			this.toolStripButton_Set.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Set.Text = "Modify";
			this.toolStripButton_Set.Click += new System.EventHandler(this.ToolStripMenuItem_SelectInfo_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel_PortName,
			this.toolStripStatusLabel_VersionInfo});
			this.statusStrip1.Location = new System.Drawing.Point(0, 236);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(611, 26);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel_PortName
			// 
			this.toolStripStatusLabel_PortName.AutoSize = false;
			this.toolStripStatusLabel_PortName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel_PortName.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
			this.toolStripStatusLabel_PortName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel_PortName.Name = "toolStripStatusLabel_PortName";
			this.toolStripStatusLabel_PortName.Size = new System.Drawing.Size(120, 21);
			this.toolStripStatusLabel_PortName.Text = "COMn";
			// 
			// toolStripStatusLabel_VersionInfo
			// 
			this.toolStripStatusLabel_VersionInfo.AutoSize = false;
			this.toolStripStatusLabel_VersionInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel_VersionInfo.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
			this.toolStripStatusLabel_VersionInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel_VersionInfo.Name = "toolStripStatusLabel_VersionInfo";
			this.toolStripStatusLabel_VersionInfo.Size = new System.Drawing.Size(200, 21);
			this.toolStripStatusLabel_VersionInfo.Text = "time";
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.docToPrint_PrintPage);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// printDialog1
			// 
			this.printDialog1.AllowCurrentPage = true;
			this.printDialog1.UseEXDialog = true;
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(611, 262);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Radio_Cps";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_New;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Open;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Save;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Quit;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Edit;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Program;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SelectInfo;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Write;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Read;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_PortName;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_VersionInfo;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Default;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Print;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_sComport;
		private System.Windows.Forms.ToolStripButton toolStripButton_New;
		private System.Windows.Forms.ToolStripButton toolStripButton_Open;
		private System.Windows.Forms.ToolStripButton toolStripButton_Save;
		private System.Windows.Forms.ToolStripButton toolStripButton_Print;
		private System.Windows.Forms.ToolStripButton toolStripButton_Write2;
		private System.Windows.Forms.ToolStripButton toolStripButton_Read2;
		private System.Windows.Forms.ToolStripButton toolStripButton_Set;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
	}
}
