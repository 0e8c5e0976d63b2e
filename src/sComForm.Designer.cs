namespace RadioCps
{
    partial class sComForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sComForm));
            this.groupBox_sCom = new System.Windows.Forms.GroupBox();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.label_BaueRate = new System.Windows.Forms.Label();
            this.button_sComRefresh = new System.Windows.Forms.Button();
            this.button_sComCancel = new System.Windows.Forms.Button();
            this.button_sComOk = new System.Windows.Forms.Button();
            this.comboBox_sCom = new System.Windows.Forms.ComboBox();
            this.label_sComSel = new System.Windows.Forms.Label();
            this.commPort = new System.IO.Ports.SerialPort(this.components);
            this.groupBox_sCom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_sCom
            // 
            this.groupBox_sCom.Controls.Add(this.comboBox_BaudRate);
            this.groupBox_sCom.Controls.Add(this.label_BaueRate);
            this.groupBox_sCom.Controls.Add(this.button_sComRefresh);
            this.groupBox_sCom.Controls.Add(this.button_sComCancel);
            this.groupBox_sCom.Controls.Add(this.button_sComOk);
            this.groupBox_sCom.Controls.Add(this.comboBox_sCom);
            this.groupBox_sCom.Controls.Add(this.label_sComSel);
            this.groupBox_sCom.Location = new System.Drawing.Point(12, 12);
            this.groupBox_sCom.Name = "groupBox_sCom";
            this.groupBox_sCom.Size = new System.Drawing.Size(191, 87);
            this.groupBox_sCom.TabIndex = 0;
            this.groupBox_sCom.TabStop = false;
            this.groupBox_sCom.Text = "端口设置";
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(107, 89);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(59, 20);
            this.comboBox_BaudRate.TabIndex = 6;
            // 
            // label_BaueRate
            // 
            this.label_BaueRate.Location = new System.Drawing.Point(9, 89);
            this.label_BaueRate.Name = "label_BaueRate";
            this.label_BaueRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_BaueRate.Size = new System.Drawing.Size(79, 15);
            this.label_BaueRate.TabIndex = 5;
            this.label_BaueRate.Text = "波特率";
            this.label_BaueRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_sComRefresh
            // 
            this.button_sComRefresh.Location = new System.Drawing.Point(104, 154);
            this.button_sComRefresh.Name = "button_sComRefresh";
            this.button_sComRefresh.Size = new System.Drawing.Size(75, 23);
            this.button_sComRefresh.TabIndex = 4;
            this.button_sComRefresh.Text = "刷新";
            this.button_sComRefresh.UseVisualStyleBackColor = true;
            this.button_sComRefresh.Click += new System.EventHandler(this.button_sComRefresh_Click);
            // 
            // button_sComCancel
            // 
            this.button_sComCancel.Location = new System.Drawing.Point(9, 154);
            this.button_sComCancel.Name = "button_sComCancel";
            this.button_sComCancel.Size = new System.Drawing.Size(75, 23);
            this.button_sComCancel.TabIndex = 3;
            this.button_sComCancel.Text = "取消";
            this.button_sComCancel.UseVisualStyleBackColor = true;
            this.button_sComCancel.Click += new System.EventHandler(this.button_sComCancel_Click);
            // 
            // button_sComOk
            // 
            this.button_sComOk.Location = new System.Drawing.Point(52, 46);
            this.button_sComOk.Name = "button_sComOk";
            this.button_sComOk.Size = new System.Drawing.Size(75, 23);
            this.button_sComOk.TabIndex = 2;
            this.button_sComOk.Text = "确定";
            this.button_sComOk.UseVisualStyleBackColor = true;
            this.button_sComOk.Click += new System.EventHandler(this.button_sComOk_Click);
            // 
            // comboBox_sCom
            // 
            this.comboBox_sCom.FormattingEnabled = true;
            this.comboBox_sCom.Location = new System.Drawing.Point(33, 20);
            this.comboBox_sCom.Name = "comboBox_sCom";
            this.comboBox_sCom.Size = new System.Drawing.Size(121, 20);
            this.comboBox_sCom.TabIndex = 1;
            this.comboBox_sCom.MouseEnter += new System.EventHandler(this.comboBox_sCom_MouseEnter);
            // 
            // label_sComSel
            // 
            this.label_sComSel.Location = new System.Drawing.Point(9, 104);
            this.label_sComSel.Name = "label_sComSel";
            this.label_sComSel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_sComSel.Size = new System.Drawing.Size(79, 15);
            this.label_sComSel.TabIndex = 0;
            this.label_sComSel.Text = "端口";
            this.label_sComSel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sComForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(213, 105);
            this.Controls.Add(this.groupBox_sCom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sComForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sComForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sComForm_FormClosing);
            this.groupBox_sCom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_sCom;
        private System.Windows.Forms.Button button_sComCancel;
        private System.Windows.Forms.Button button_sComRefresh;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.Label label_BaueRate;
        private System.IO.Ports.SerialPort commPort;
        private System.Windows.Forms.Button button_sComOk;
        private System.Windows.Forms.ComboBox comboBox_sCom;
        private System.Windows.Forms.Label label_sComSel;
    }
}
