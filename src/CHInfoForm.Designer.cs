namespace RadioCps
{
    partial class CHInfoForm
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_CHInfo = new System.Windows.Forms.DataGridView();
            this.button_CHInfoClose = new System.Windows.Forms.Button();
            this.button_CHInfoEdit = new System.Windows.Forms.Button();
            this.button_CHInfoClear = new System.Windows.Forms.Button();
            this.button_CHInfoFactory = new System.Windows.Forms.Button();
            this.button_CHInfoHelp = new System.Windows.Forms.Button();
            this.comboBox_ChInfoQTDecode = new System.Windows.Forms.ComboBox();
            this.comboBox_ChInfoQTEncode = new System.Windows.Forms.ComboBox();
            this.comboBox_ChInfoTxPower = new System.Windows.Forms.ComboBox();
            this.comboBox_ChInfoBand = new System.Windows.Forms.ComboBox();
            this.comboBox_ChInfoScanAdd = new System.Windows.Forms.ComboBox();
            this.comboBox_ChInfoSignal = new System.Windows.Forms.ComboBox();
            this.comboBox_ChInfoPttId = new System.Windows.Forms.ComboBox();
            this.comboBox_TxFreqency = new System.Windows.Forms.ComboBox();
            this.comboBox_RxFreqency = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_CHInfo
            // 
            this.dataGridView_CHInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CHInfo.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_CHInfo.Name = "dataGridView_CHInfo";
            this.dataGridView_CHInfo.RowTemplate.Height = 23;
            this.dataGridView_CHInfo.Size = new System.Drawing.Size(744, 395);
            this.dataGridView_CHInfo.TabIndex = 0;
            this.dataGridView_CHInfo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_CHInfo_EditingControlShowing);
            this.dataGridView_CHInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_CHInfo_KeyPress);
            // 
            // button_CHInfoClose
            // 
            this.button_CHInfoClose.Location = new System.Drawing.Point(32, 434);
            this.button_CHInfoClose.Name = "button_CHInfoClose";
            this.button_CHInfoClose.Size = new System.Drawing.Size(75, 34);
            this.button_CHInfoClose.TabIndex = 1;
            this.button_CHInfoClose.Text = "关闭";
            this.button_CHInfoClose.UseVisualStyleBackColor = true;
            // 
            // button_CHInfoEdit
            // 
            this.button_CHInfoEdit.Location = new System.Drawing.Point(129, 434);
            this.button_CHInfoEdit.Name = "button_CHInfoEdit";
            this.button_CHInfoEdit.Size = new System.Drawing.Size(75, 34);
            this.button_CHInfoEdit.TabIndex = 2;
            this.button_CHInfoEdit.Text = "信道编辑";
            this.button_CHInfoEdit.UseVisualStyleBackColor = true;
            this.button_CHInfoEdit.Click += new System.EventHandler(this.button_CHInfoEdit_Click);
            // 
            // button_CHInfoClear
            // 
            this.button_CHInfoClear.Location = new System.Drawing.Point(325, 434);
            this.button_CHInfoClear.Name = "button_CHInfoClear";
            this.button_CHInfoClear.Size = new System.Drawing.Size(75, 34);
            this.button_CHInfoClear.TabIndex = 4;
            this.button_CHInfoClear.Text = "清除";
            this.button_CHInfoClear.UseVisualStyleBackColor = true;
            // 
            // button_CHInfoFactory
            // 
            this.button_CHInfoFactory.Location = new System.Drawing.Point(228, 434);
            this.button_CHInfoFactory.Name = "button_CHInfoFactory";
            this.button_CHInfoFactory.Size = new System.Drawing.Size(75, 34);
            this.button_CHInfoFactory.TabIndex = 3;
            this.button_CHInfoFactory.Text = "出厂值";
            this.button_CHInfoFactory.UseVisualStyleBackColor = true;
            this.button_CHInfoFactory.Click += new System.EventHandler(this.button_CHInfoFactory_Click);
            // 
            // button_CHInfoHelp
            // 
            this.button_CHInfoHelp.Location = new System.Drawing.Point(421, 434);
            this.button_CHInfoHelp.Name = "button_CHInfoHelp";
            this.button_CHInfoHelp.Size = new System.Drawing.Size(75, 34);
            this.button_CHInfoHelp.TabIndex = 5;
            this.button_CHInfoHelp.Text = "帮助";
            this.button_CHInfoHelp.UseVisualStyleBackColor = true;
            // 
            // comboBox_ChInfoQTDecode
            // 
            this.comboBox_ChInfoQTDecode.FormattingEnabled = true;
            this.comboBox_ChInfoQTDecode.Location = new System.Drawing.Point(164, 413);
            this.comboBox_ChInfoQTDecode.Name = "comboBox_ChInfoQTDecode";
            this.comboBox_ChInfoQTDecode.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ChInfoQTDecode.TabIndex = 6;
            this.comboBox_ChInfoQTDecode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChInfoQTDecode_SelectedIndexChanged);
            // 
            // comboBox_ChInfoQTEncode
            // 
            this.comboBox_ChInfoQTEncode.FormattingEnabled = true;
            this.comboBox_ChInfoQTEncode.Location = new System.Drawing.Point(245, 413);
            this.comboBox_ChInfoQTEncode.Name = "comboBox_ChInfoQTEncode";
            this.comboBox_ChInfoQTEncode.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ChInfoQTEncode.TabIndex = 7;
            this.comboBox_ChInfoQTEncode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChInfoQTEncode_SelectedIndexChanged);
            // 
            // comboBox_ChInfoTxPower
            // 
            this.comboBox_ChInfoTxPower.FormattingEnabled = true;
            this.comboBox_ChInfoTxPower.Location = new System.Drawing.Point(331, 413);
            this.comboBox_ChInfoTxPower.Name = "comboBox_ChInfoTxPower";
            this.comboBox_ChInfoTxPower.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ChInfoTxPower.TabIndex = 8;
            this.comboBox_ChInfoTxPower.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChInfoTxPower_SelectedIndexChanged);
            // 
            // comboBox_ChInfoBand
            // 
            this.comboBox_ChInfoBand.FormattingEnabled = true;
            this.comboBox_ChInfoBand.Location = new System.Drawing.Point(414, 413);
            this.comboBox_ChInfoBand.Name = "comboBox_ChInfoBand";
            this.comboBox_ChInfoBand.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ChInfoBand.TabIndex = 9;
            this.comboBox_ChInfoBand.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChInfoBand_SelectedIndexChanged);
            // 
            // comboBox_ChInfoScanAdd
            // 
            this.comboBox_ChInfoScanAdd.FormattingEnabled = true;
            this.comboBox_ChInfoScanAdd.Location = new System.Drawing.Point(508, 413);
            this.comboBox_ChInfoScanAdd.Name = "comboBox_ChInfoScanAdd";
            this.comboBox_ChInfoScanAdd.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ChInfoScanAdd.TabIndex = 10;
            this.comboBox_ChInfoScanAdd.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChInfoScanAdd_SelectedIndexChanged);
            // 
            // comboBox_ChInfoSignal
            // 
            this.comboBox_ChInfoSignal.FormattingEnabled = true;
            this.comboBox_ChInfoSignal.Location = new System.Drawing.Point(594, 413);
            this.comboBox_ChInfoSignal.Name = "comboBox_ChInfoSignal";
            this.comboBox_ChInfoSignal.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ChInfoSignal.TabIndex = 11;
            this.comboBox_ChInfoSignal.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChInfoSignal_SelectedIndexChanged);
            // 
            // comboBox_ChInfoPttId
            // 
            this.comboBox_ChInfoPttId.FormattingEnabled = true;
            this.comboBox_ChInfoPttId.Location = new System.Drawing.Point(692, 413);
            this.comboBox_ChInfoPttId.Name = "comboBox_ChInfoPttId";
            this.comboBox_ChInfoPttId.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ChInfoPttId.TabIndex = 12;
            this.comboBox_ChInfoPttId.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChInfoPttId_SelectedIndexChanged);
            // 
            // comboBox_TxFreqency
            // 
            this.comboBox_TxFreqency.FormattingEnabled = true;
            this.comboBox_TxFreqency.Location = new System.Drawing.Point(93, 413);
            this.comboBox_TxFreqency.Name = "comboBox_TxFreqency";
            this.comboBox_TxFreqency.Size = new System.Drawing.Size(65, 20);
            this.comboBox_TxFreqency.TabIndex = 14;
            this.comboBox_TxFreqency.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxFreqency_SelectedIndexChanged);
            // 
            // comboBox_RxFreqency
            // 
            this.comboBox_RxFreqency.FormattingEnabled = true;
            this.comboBox_RxFreqency.Location = new System.Drawing.Point(12, 413);
            this.comboBox_RxFreqency.Name = "comboBox_RxFreqency";
            this.comboBox_RxFreqency.Size = new System.Drawing.Size(65, 20);
            this.comboBox_RxFreqency.TabIndex = 13;
            this.comboBox_RxFreqency.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxFreqency_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(508, 455);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(38, 21);
            this.textBox1.TabIndex = 16;
            // 
            // CHInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 472);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox_TxFreqency);
            this.Controls.Add(this.comboBox_RxFreqency);
            this.Controls.Add(this.comboBox_ChInfoPttId);
            this.Controls.Add(this.comboBox_ChInfoSignal);
            this.Controls.Add(this.comboBox_ChInfoScanAdd);
            this.Controls.Add(this.comboBox_ChInfoBand);
            this.Controls.Add(this.comboBox_ChInfoTxPower);
            this.Controls.Add(this.comboBox_ChInfoQTEncode);
            this.Controls.Add(this.comboBox_ChInfoQTDecode);
            this.Controls.Add(this.button_CHInfoHelp);
            this.Controls.Add(this.button_CHInfoClear);
            this.Controls.Add(this.button_CHInfoFactory);
            this.Controls.Add(this.button_CHInfoEdit);
            this.Controls.Add(this.button_CHInfoClose);
            this.Controls.Add(this.dataGridView_CHInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CHInfoForm";
            this.Text = "CHInfoForm";
            this.Activated += new System.EventHandler(this.CHInfoForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CHInfoForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_CHInfo;
        private System.Windows.Forms.Button button_CHInfoClose;
        private System.Windows.Forms.Button button_CHInfoEdit;
        private System.Windows.Forms.Button button_CHInfoClear;
        private System.Windows.Forms.Button button_CHInfoFactory;
        private System.Windows.Forms.Button button_CHInfoHelp;
        private System.Windows.Forms.ComboBox comboBox_ChInfoQTDecode;
        private System.Windows.Forms.ComboBox comboBox_ChInfoQTEncode;
        private System.Windows.Forms.ComboBox comboBox_ChInfoTxPower;
        private System.Windows.Forms.ComboBox comboBox_ChInfoBand;
        private System.Windows.Forms.ComboBox comboBox_ChInfoScanAdd;
        private System.Windows.Forms.ComboBox comboBox_ChInfoSignal;
        private System.Windows.Forms.ComboBox comboBox_ChInfoPttId;
        private System.Windows.Forms.ComboBox comboBox_TxFreqency;
        private System.Windows.Forms.ComboBox comboBox_RxFreqency;
        private System.Windows.Forms.TextBox textBox1;
    }
}
