namespace RadioCps
{
    partial class ScanForm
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
            this.label_ScanPriority = new System.Windows.Forms.Label();
            this.label_ScanPriorityChannel = new System.Windows.Forms.Label();
            this.label_ScanBackTimeB = new System.Windows.Forms.Label();
            this.label_ScanBackTimeA = new System.Windows.Forms.Label();
            this.label_ScanRxRecoveTime = new System.Windows.Forms.Label();
            this.label_ScanBackChannel = new System.Windows.Forms.Label();
            this.label_ScanTxRecoveTime = new System.Windows.Forms.Label();
            this.comboBox_ScanPriority = new System.Windows.Forms.ComboBox();
            this.comboBox_ScanBackTimeA = new System.Windows.Forms.ComboBox();
            this.comboBox_ScanBackTimeB = new System.Windows.Forms.ComboBox();
            this.comboBox_ScanBackChannel = new System.Windows.Forms.ComboBox();
            this.comboBox_ScanRxRecoverTime = new System.Windows.Forms.ComboBox();
            this.comboBox_ScanTxRecoverTime = new System.Windows.Forms.ComboBox();
            this.textBox_ScanPriority = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_ScanPriority
            // 
            this.label_ScanPriority.Location = new System.Drawing.Point(66, 32);
            this.label_ScanPriority.Name = "label_ScanPriority";
            this.label_ScanPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ScanPriority.Size = new System.Drawing.Size(141, 16);
            this.label_ScanPriority.TabIndex = 0;
            this.label_ScanPriority.Text = "优先";
            this.label_ScanPriority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ScanPriorityChannel
            // 
            this.label_ScanPriorityChannel.Location = new System.Drawing.Point(66, 57);
            this.label_ScanPriorityChannel.Name = "label_ScanPriorityChannel";
            this.label_ScanPriorityChannel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ScanPriorityChannel.Size = new System.Drawing.Size(141, 16);
            this.label_ScanPriorityChannel.TabIndex = 1;
            this.label_ScanPriorityChannel.Text = "优先信道";
            this.label_ScanPriorityChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ScanBackTimeB
            // 
            this.label_ScanBackTimeB.Location = new System.Drawing.Point(66, 116);
            this.label_ScanBackTimeB.Name = "label_ScanBackTimeB";
            this.label_ScanBackTimeB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ScanBackTimeB.Size = new System.Drawing.Size(141, 16);
            this.label_ScanBackTimeB.TabIndex = 3;
            this.label_ScanBackTimeB.Text = "回扫时间 B秒";
            this.label_ScanBackTimeB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ScanBackTimeA
            // 
            this.label_ScanBackTimeA.Location = new System.Drawing.Point(66, 87);
            this.label_ScanBackTimeA.Name = "label_ScanBackTimeA";
            this.label_ScanBackTimeA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ScanBackTimeA.Size = new System.Drawing.Size(141, 16);
            this.label_ScanBackTimeA.TabIndex = 2;
            this.label_ScanBackTimeA.Text = "回扫时间 A秒";
            this.label_ScanBackTimeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ScanRxRecoveTime
            // 
            this.label_ScanRxRecoveTime.Location = new System.Drawing.Point(27, 172);
            this.label_ScanRxRecoveTime.Name = "label_ScanRxRecoveTime";
            this.label_ScanRxRecoveTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ScanRxRecoveTime.Size = new System.Drawing.Size(180, 16);
            this.label_ScanRxRecoveTime.TabIndex = 5;
            this.label_ScanRxRecoveTime.Text = "扫描接收恢复延时 秒";
            this.label_ScanRxRecoveTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ScanBackChannel
            // 
            this.label_ScanBackChannel.Location = new System.Drawing.Point(66, 143);
            this.label_ScanBackChannel.Name = "label_ScanBackChannel";
            this.label_ScanBackChannel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ScanBackChannel.Size = new System.Drawing.Size(141, 16);
            this.label_ScanBackChannel.TabIndex = 4;
            this.label_ScanBackChannel.Text = "返回信道";
            this.label_ScanBackChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ScanTxRecoveTime
            // 
            this.label_ScanTxRecoveTime.Location = new System.Drawing.Point(27, 201);
            this.label_ScanTxRecoveTime.Name = "label_ScanTxRecoveTime";
            this.label_ScanTxRecoveTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_ScanTxRecoveTime.Size = new System.Drawing.Size(180, 16);
            this.label_ScanTxRecoveTime.TabIndex = 6;
            this.label_ScanTxRecoveTime.Text = "扫描发射恢复延时 秒";
            this.label_ScanTxRecoveTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ScanPriority
            // 
            this.comboBox_ScanPriority.FormattingEnabled = true;
            this.comboBox_ScanPriority.Location = new System.Drawing.Point(223, 31);
            this.comboBox_ScanPriority.Name = "comboBox_ScanPriority";
            this.comboBox_ScanPriority.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ScanPriority.TabIndex = 7;
            this.comboBox_ScanPriority.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanPriority_SelectedIndexChanged);
            // 
            // comboBox_ScanBackTimeA
            // 
            this.comboBox_ScanBackTimeA.FormattingEnabled = true;
            this.comboBox_ScanBackTimeA.Location = new System.Drawing.Point(223, 86);
            this.comboBox_ScanBackTimeA.Name = "comboBox_ScanBackTimeA";
            this.comboBox_ScanBackTimeA.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ScanBackTimeA.TabIndex = 8;
            this.comboBox_ScanBackTimeA.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanBackTimeA_SelectedIndexChanged);
            // 
            // comboBox_ScanBackTimeB
            // 
            this.comboBox_ScanBackTimeB.FormattingEnabled = true;
            this.comboBox_ScanBackTimeB.Location = new System.Drawing.Point(223, 115);
            this.comboBox_ScanBackTimeB.Name = "comboBox_ScanBackTimeB";
            this.comboBox_ScanBackTimeB.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ScanBackTimeB.TabIndex = 9;
            this.comboBox_ScanBackTimeB.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanBackTimeB_SelectedIndexChanged);
            // 
            // comboBox_ScanBackChannel
            // 
            this.comboBox_ScanBackChannel.FormattingEnabled = true;
            this.comboBox_ScanBackChannel.Location = new System.Drawing.Point(223, 143);
            this.comboBox_ScanBackChannel.Name = "comboBox_ScanBackChannel";
            this.comboBox_ScanBackChannel.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ScanBackChannel.TabIndex = 10;
            this.comboBox_ScanBackChannel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanBackChannel_SelectedIndexChanged);
            // 
            // comboBox_ScanRxRecoverTime
            // 
            this.comboBox_ScanRxRecoverTime.FormattingEnabled = true;
            this.comboBox_ScanRxRecoverTime.Location = new System.Drawing.Point(223, 171);
            this.comboBox_ScanRxRecoverTime.Name = "comboBox_ScanRxRecoverTime";
            this.comboBox_ScanRxRecoverTime.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ScanRxRecoverTime.TabIndex = 11;
            this.comboBox_ScanRxRecoverTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanRxRecoverTime_SelectedIndexChanged);
            // 
            // comboBox_ScanTxRecoverTime
            // 
            this.comboBox_ScanTxRecoverTime.FormattingEnabled = true;
            this.comboBox_ScanTxRecoverTime.Location = new System.Drawing.Point(223, 200);
            this.comboBox_ScanTxRecoverTime.Name = "comboBox_ScanTxRecoverTime";
            this.comboBox_ScanTxRecoverTime.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ScanTxRecoverTime.TabIndex = 12;
            this.comboBox_ScanTxRecoverTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanTxRecoverTime_SelectedIndexChanged);
            // 
            // textBox_ScanPriority
            // 
            this.textBox_ScanPriority.Location = new System.Drawing.Point(223, 56);
            this.textBox_ScanPriority.Name = "textBox_ScanPriority";
            this.textBox_ScanPriority.Size = new System.Drawing.Size(121, 21);
            this.textBox_ScanPriority.TabIndex = 13;
            this.textBox_ScanPriority.Leave += new System.EventHandler(this.textBox_ScanPriority_Leave);
            // 
            // ScanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 257);
            this.Controls.Add(this.textBox_ScanPriority);
            this.Controls.Add(this.comboBox_ScanTxRecoverTime);
            this.Controls.Add(this.comboBox_ScanRxRecoverTime);
            this.Controls.Add(this.comboBox_ScanBackChannel);
            this.Controls.Add(this.comboBox_ScanBackTimeB);
            this.Controls.Add(this.comboBox_ScanBackTimeA);
            this.Controls.Add(this.comboBox_ScanPriority);
            this.Controls.Add(this.label_ScanTxRecoveTime);
            this.Controls.Add(this.label_ScanRxRecoveTime);
            this.Controls.Add(this.label_ScanBackChannel);
            this.Controls.Add(this.label_ScanBackTimeB);
            this.Controls.Add(this.label_ScanBackTimeA);
            this.Controls.Add(this.label_ScanPriorityChannel);
            this.Controls.Add(this.label_ScanPriority);
            this.Name = "ScanForm";
            this.Text = "ScanForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScanForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_ScanPriority;
        private System.Windows.Forms.Label label_ScanPriorityChannel;
        private System.Windows.Forms.Label label_ScanBackTimeB;
        private System.Windows.Forms.Label label_ScanBackTimeA;
        private System.Windows.Forms.Label label_ScanRxRecoveTime;
        private System.Windows.Forms.Label label_ScanBackChannel;
        private System.Windows.Forms.Label label_ScanTxRecoveTime;
        private System.Windows.Forms.ComboBox comboBox_ScanPriority;
        private System.Windows.Forms.ComboBox comboBox_ScanBackTimeA;
        private System.Windows.Forms.ComboBox comboBox_ScanBackTimeB;
        private System.Windows.Forms.ComboBox comboBox_ScanBackChannel;
        private System.Windows.Forms.ComboBox comboBox_ScanRxRecoverTime;
        private System.Windows.Forms.ComboBox comboBox_ScanTxRecoverTime;
        private System.Windows.Forms.TextBox textBox_ScanPriority;
    }
}
