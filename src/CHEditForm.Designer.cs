namespace RadioCps
{
    partial class CHEditForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_ChEditCh = new System.Windows.Forms.Label();
            this.label_ChEditNumb = new System.Windows.Forms.Label();
            this.label_ChEditRxFreq = new System.Windows.Forms.Label();
            this.comboBox_ChEditRxFreq = new System.Windows.Forms.ComboBox();
            this.label_ChEditTxFreq = new System.Windows.Forms.Label();
            this.comboBox_ChEditTxFreq = new System.Windows.Forms.ComboBox();
            this.label_ChEditQtDecode = new System.Windows.Forms.Label();
            this.comboBox_ChEditQtDecode = new System.Windows.Forms.ComboBox();
            this.label_ChEditQtEncode = new System.Windows.Forms.Label();
            this.comboBox_ChEditQtEncode = new System.Windows.Forms.ComboBox();
            this.label_ChEditTxPower = new System.Windows.Forms.Label();
            this.comboBox_ChEditTxPower = new System.Windows.Forms.ComboBox();
            this.label_ChEditBand = new System.Windows.Forms.Label();
            this.comboBox_ChEditBand = new System.Windows.Forms.ComboBox();
            this.label_ChEditSignal = new System.Windows.Forms.Label();
            this.comboBox_ChEditSignal = new System.Windows.Forms.ComboBox();
            this.label_ChEditPttId = new System.Windows.Forms.Label();
            this.comboBox_ChEditPttId = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_ChEditCh
            // 
            this.label_ChEditCh.Location = new System.Drawing.Point(20, 20);
            this.label_ChEditCh.Name = "label_ChEditCh";
            this.label_ChEditCh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditCh.Size = new System.Drawing.Size(100, 16);
            this.label_ChEditCh.TabIndex = 0;
            this.label_ChEditCh.Text = "信道";
            this.label_ChEditCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ChEditNumb
            // 
            this.label_ChEditNumb.Location = new System.Drawing.Point(135, 20);
            this.label_ChEditNumb.Name = "label_ChEditNumb";
            this.label_ChEditNumb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditNumb.Size = new System.Drawing.Size(100, 16);
            this.label_ChEditNumb.TabIndex = 1;
            this.label_ChEditNumb.Text = "1";
            this.label_ChEditNumb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ChEditRxFreq
            // 
            this.label_ChEditRxFreq.Location = new System.Drawing.Point(20, 53);
            this.label_ChEditRxFreq.Name = "label_ChEditRxFreq";
            this.label_ChEditRxFreq.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditRxFreq.Size = new System.Drawing.Size(110, 16);
            this.label_ChEditRxFreq.TabIndex = 2;
            this.label_ChEditRxFreq.Text = "接收频率";
            this.label_ChEditRxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ChEditRxFreq
            // 
            this.comboBox_ChEditRxFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChEditRxFreq.FormattingEnabled = true;
            this.comboBox_ChEditRxFreq.Location = new System.Drawing.Point(135, 50);
            this.comboBox_ChEditRxFreq.Name = "comboBox_ChEditRxFreq";
            this.comboBox_ChEditRxFreq.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ChEditRxFreq.TabIndex = 3;
            this.comboBox_ChEditRxFreq.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChEditRxFreq_SelectedIndexChanged);
            // 
            // label_ChEditTxFreq
            // 
            this.label_ChEditTxFreq.Location = new System.Drawing.Point(20, 81);
            this.label_ChEditTxFreq.Name = "label_ChEditTxFreq";
            this.label_ChEditTxFreq.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditTxFreq.Size = new System.Drawing.Size(110, 16);
            this.label_ChEditTxFreq.TabIndex = 4;
            this.label_ChEditTxFreq.Text = "发射频率";
            this.label_ChEditTxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ChEditTxFreq
            // 
            this.comboBox_ChEditTxFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChEditTxFreq.FormattingEnabled = true;
            this.comboBox_ChEditTxFreq.Location = new System.Drawing.Point(135, 78);
            this.comboBox_ChEditTxFreq.Name = "comboBox_ChEditTxFreq";
            this.comboBox_ChEditTxFreq.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ChEditTxFreq.TabIndex = 5;
            this.comboBox_ChEditTxFreq.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChEditTxFreq_SelectedIndexChanged);
            // 
            // label_ChEditQtDecode
            // 
            this.label_ChEditQtDecode.Location = new System.Drawing.Point(20, 109);
            this.label_ChEditQtDecode.Name = "label_ChEditQtDecode";
            this.label_ChEditQtDecode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditQtDecode.Size = new System.Drawing.Size(110, 16);
            this.label_ChEditQtDecode.TabIndex = 6;
            this.label_ChEditQtDecode.Text = "接收亚音";
            this.label_ChEditQtDecode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ChEditQtDecode
            // 
            this.comboBox_ChEditQtDecode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChEditQtDecode.FormattingEnabled = true;
            this.comboBox_ChEditQtDecode.Location = new System.Drawing.Point(135, 106);
            this.comboBox_ChEditQtDecode.Name = "comboBox_ChEditQtDecode";
            this.comboBox_ChEditQtDecode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ChEditQtDecode.TabIndex = 7;
            this.comboBox_ChEditQtDecode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChEditQtDecode_SelectedIndexChanged);
            // 
            // label_ChEditQtEncode
            // 
            this.label_ChEditQtEncode.Location = new System.Drawing.Point(20, 137);
            this.label_ChEditQtEncode.Name = "label_ChEditQtEncode";
            this.label_ChEditQtEncode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditQtEncode.Size = new System.Drawing.Size(110, 16);
            this.label_ChEditQtEncode.TabIndex = 8;
            this.label_ChEditQtEncode.Text = "发射亚音";
            this.label_ChEditQtEncode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ChEditQtEncode
            // 
            this.comboBox_ChEditQtEncode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChEditQtEncode.FormattingEnabled = true;
            this.comboBox_ChEditQtEncode.Location = new System.Drawing.Point(135, 134);
            this.comboBox_ChEditQtEncode.Name = "comboBox_ChEditQtEncode";
            this.comboBox_ChEditQtEncode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ChEditQtEncode.TabIndex = 9;
            this.comboBox_ChEditQtEncode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChEditQtEncode_SelectedIndexChanged);
            // 
            // label_ChEditTxPower
            // 
            this.label_ChEditTxPower.Location = new System.Drawing.Point(270, 53);
            this.label_ChEditTxPower.Name = "label_ChEditTxPower";
            this.label_ChEditTxPower.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditTxPower.Size = new System.Drawing.Size(110, 16);
            this.label_ChEditTxPower.TabIndex = 10;
            this.label_ChEditTxPower.Text = "发射功率";
            this.label_ChEditTxPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ChEditTxPower
            // 
            this.comboBox_ChEditTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChEditTxPower.FormattingEnabled = true;
            this.comboBox_ChEditTxPower.Location = new System.Drawing.Point(385, 50);
            this.comboBox_ChEditTxPower.Name = "comboBox_ChEditTxPower";
            this.comboBox_ChEditTxPower.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ChEditTxPower.TabIndex = 11;
            this.comboBox_ChEditTxPower.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChEditTxPower_SelectedIndexChanged);
            // 
            // label_ChEditBand
            // 
            this.label_ChEditBand.Location = new System.Drawing.Point(270, 81);
            this.label_ChEditBand.Name = "label_ChEditBand";
            this.label_ChEditBand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditBand.Size = new System.Drawing.Size(110, 16);
            this.label_ChEditBand.TabIndex = 12;
            this.label_ChEditBand.Text = "宽窄带";
            this.label_ChEditBand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ChEditBand
            // 
            this.comboBox_ChEditBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChEditBand.FormattingEnabled = true;
            this.comboBox_ChEditBand.Location = new System.Drawing.Point(385, 78);
            this.comboBox_ChEditBand.Name = "comboBox_ChEditBand";
            this.comboBox_ChEditBand.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ChEditBand.TabIndex = 13;
            this.comboBox_ChEditBand.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChEditBand_SelectedIndexChanged);
            // 
            // label_ChEditSignal
            // 
            this.label_ChEditSignal.Location = new System.Drawing.Point(270, 109);
            this.label_ChEditSignal.Name = "label_ChEditSignal";
            this.label_ChEditSignal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditSignal.Size = new System.Drawing.Size(110, 16);
            this.label_ChEditSignal.TabIndex = 14;
            this.label_ChEditSignal.Text = "静噪等级";
            this.label_ChEditSignal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ChEditSignal
            // 
            this.comboBox_ChEditSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChEditSignal.FormattingEnabled = true;
            this.comboBox_ChEditSignal.Location = new System.Drawing.Point(385, 106);
            this.comboBox_ChEditSignal.Name = "comboBox_ChEditSignal";
            this.comboBox_ChEditSignal.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ChEditSignal.TabIndex = 15;
            this.comboBox_ChEditSignal.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChEditSignal_SelectedIndexChanged);
            // 
            // label_ChEditPttId
            // 
            this.label_ChEditPttId.Location = new System.Drawing.Point(270, 137);
            this.label_ChEditPttId.Name = "label_ChEditPttId";
            this.label_ChEditPttId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ChEditPttId.Size = new System.Drawing.Size(110, 16);
            this.label_ChEditPttId.TabIndex = 16;
            this.label_ChEditPttId.Text = "PTT-ID";
            this.label_ChEditPttId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ChEditPttId
            // 
            this.comboBox_ChEditPttId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChEditPttId.FormattingEnabled = true;
            this.comboBox_ChEditPttId.Location = new System.Drawing.Point(385, 134);
            this.comboBox_ChEditPttId.Name = "comboBox_ChEditPttId";
            this.comboBox_ChEditPttId.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ChEditPttId.TabIndex = 17;
            this.comboBox_ChEditPttId.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChEditPttId_SelectedIndexChanged);
            // 
            // CHEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 180);
            this.Controls.Add(this.comboBox_ChEditPttId);
            this.Controls.Add(this.label_ChEditPttId);
            this.Controls.Add(this.comboBox_ChEditSignal);
            this.Controls.Add(this.label_ChEditSignal);
            this.Controls.Add(this.comboBox_ChEditBand);
            this.Controls.Add(this.label_ChEditBand);
            this.Controls.Add(this.comboBox_ChEditTxPower);
            this.Controls.Add(this.label_ChEditTxPower);
            this.Controls.Add(this.comboBox_ChEditQtEncode);
            this.Controls.Add(this.label_ChEditQtEncode);
            this.Controls.Add(this.comboBox_ChEditQtDecode);
            this.Controls.Add(this.label_ChEditQtDecode);
            this.Controls.Add(this.comboBox_ChEditTxFreq);
            this.Controls.Add(this.label_ChEditTxFreq);
            this.Controls.Add(this.comboBox_ChEditRxFreq);
            this.Controls.Add(this.label_ChEditRxFreq);
            this.Controls.Add(this.label_ChEditNumb);
            this.Controls.Add(this.label_ChEditCh);
            this.Name = "CHEditForm";
            this.Text = "CHEditForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CHEditForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_ChEditCh;
        private System.Windows.Forms.Label label_ChEditNumb;
        private System.Windows.Forms.Label label_ChEditRxFreq;
        private System.Windows.Forms.ComboBox comboBox_ChEditRxFreq;
        private System.Windows.Forms.Label label_ChEditTxFreq;
        private System.Windows.Forms.ComboBox comboBox_ChEditTxFreq;
        private System.Windows.Forms.Label label_ChEditQtDecode;
        private System.Windows.Forms.ComboBox comboBox_ChEditQtDecode;
        private System.Windows.Forms.Label label_ChEditQtEncode;
        private System.Windows.Forms.ComboBox comboBox_ChEditQtEncode;
        private System.Windows.Forms.Label label_ChEditTxPower;
        private System.Windows.Forms.ComboBox comboBox_ChEditTxPower;
        private System.Windows.Forms.Label label_ChEditBand;
        private System.Windows.Forms.ComboBox comboBox_ChEditBand;
        private System.Windows.Forms.Label label_ChEditSignal;
        private System.Windows.Forms.ComboBox comboBox_ChEditSignal;
        private System.Windows.Forms.Label label_ChEditPttId;
        private System.Windows.Forms.ComboBox comboBox_ChEditPttId;
    }
}
