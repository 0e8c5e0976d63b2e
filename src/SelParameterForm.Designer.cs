namespace RadioCps
{
    partial class SelParameterForm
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
            this.label_TOTTimeOutCnt = new System.Windows.Forms.Label();
            this.comboBox_TOTTimeOutCnt = new System.Windows.Forms.ComboBox();
            this.label_TOTEarlyWarning = new System.Windows.Forms.Label();
            this.comboBox_TOTEarlyWarning = new System.Windows.Forms.ComboBox();
            this.label_SqLevel = new System.Windows.Forms.Label();
            this.comboBox_SqLevel = new System.Windows.Forms.ComboBox();
            this.label_VoiceNotice = new System.Windows.Forms.Label();
            this.comboBox_VoiceNotice = new System.Windows.Forms.ComboBox();
            this.label_SavePower = new System.Windows.Forms.Label();
            this.comboBox_SavePower = new System.Windows.Forms.ComboBox();
            this.label_Beep = new System.Windows.Forms.Label();
            this.comboBox_Beep = new System.Windows.Forms.ComboBox();
            this.label_PttIdType = new System.Windows.Forms.Label();
            this.comboBox_PttIdType = new System.Windows.Forms.ComboBox();
            this.label_PttIdMode = new System.Windows.Forms.Label();
            this.comboBox_PttIdMode = new System.Windows.Forms.ComboBox();
            this.label_StartCode = new System.Windows.Forms.Label();
            this.textBox_StartCode = new System.Windows.Forms.TextBox();
            this.label_StopCode = new System.Windows.Forms.Label();
            this.textBox_StopCode = new System.Windows.Forms.TextBox();
            this.label_VoxEnable = new System.Windows.Forms.Label();
            this.comboBox_VoxEnable = new System.Windows.Forms.ComboBox();
            this.label_VoxGain = new System.Windows.Forms.Label();
            this.comboBox_VoxGain = new System.Windows.Forms.ComboBox();
            this.label_VoxDelayTime = new System.Windows.Forms.Label();
            this.comboBox_VoxDelayTime = new System.Windows.Forms.ComboBox();
            this.label_VoxCancel = new System.Windows.Forms.Label();
            this.comboBox_VoxCancel = new System.Windows.Forms.ComboBox();
            this.label_VoxToneAdjust = new System.Windows.Forms.Label();
            this.comboBox_VoxToneAdjust = new System.Windows.Forms.ComboBox();
            this.label_RxDisable = new System.Windows.Forms.Label();
            this.comboBox_RxDisable = new System.Windows.Forms.ComboBox();
            this.label_FmEnable = new System.Windows.Forms.Label();
            this.comboBox_FmEnable = new System.Windows.Forms.ComboBox();
            this.label_SideKeySel = new System.Windows.Forms.Label();
            this.comboBox_SideKeySel = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_TOTTimeOutCnt
            // 
            this.label_TOTTimeOutCnt.Location = new System.Drawing.Point(20, 23);
            this.label_TOTTimeOutCnt.Name = "label_TOTTimeOutCnt";
            this.label_TOTTimeOutCnt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_TOTTimeOutCnt.Size = new System.Drawing.Size(110, 16);
            this.label_TOTTimeOutCnt.TabIndex = 0;
            this.label_TOTTimeOutCnt.Text = "发射限时";
            this.label_TOTTimeOutCnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_TOTTimeOutCnt
            // 
            this.comboBox_TOTTimeOutCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TOTTimeOutCnt.FormattingEnabled = true;
            this.comboBox_TOTTimeOutCnt.Location = new System.Drawing.Point(135, 20);
            this.comboBox_TOTTimeOutCnt.Name = "comboBox_TOTTimeOutCnt";
            this.comboBox_TOTTimeOutCnt.Size = new System.Drawing.Size(121, 20);
            this.comboBox_TOTTimeOutCnt.TabIndex = 1;
            this.comboBox_TOTTimeOutCnt.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTTimeOutCnt_SelectedIndexChanged);
            // 
            // label_TOTEarlyWarning
            // 
            this.label_TOTEarlyWarning.Location = new System.Drawing.Point(20, 51);
            this.label_TOTEarlyWarning.Name = "label_TOTEarlyWarning";
            this.label_TOTEarlyWarning.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_TOTEarlyWarning.Size = new System.Drawing.Size(110, 16);
            this.label_TOTEarlyWarning.TabIndex = 2;
            this.label_TOTEarlyWarning.Text = "超时预告";
            this.label_TOTEarlyWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_TOTEarlyWarning
            // 
            this.comboBox_TOTEarlyWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TOTEarlyWarning.FormattingEnabled = true;
            this.comboBox_TOTEarlyWarning.Location = new System.Drawing.Point(135, 48);
            this.comboBox_TOTEarlyWarning.Name = "comboBox_TOTEarlyWarning";
            this.comboBox_TOTEarlyWarning.Size = new System.Drawing.Size(121, 20);
            this.comboBox_TOTEarlyWarning.TabIndex = 3;
            this.comboBox_TOTEarlyWarning.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTEarlyWarning_SelectedIndexChanged);
            // 
            // label_SqLevel
            // 
            this.label_SqLevel.Location = new System.Drawing.Point(20, 79);
            this.label_SqLevel.Name = "label_SqLevel";
            this.label_SqLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_SqLevel.Size = new System.Drawing.Size(110, 16);
            this.label_SqLevel.TabIndex = 4;
            this.label_SqLevel.Text = "静噪等级";
            this.label_SqLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_SqLevel
            // 
            this.comboBox_SqLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SqLevel.FormattingEnabled = true;
            this.comboBox_SqLevel.Location = new System.Drawing.Point(135, 76);
            this.comboBox_SqLevel.Name = "comboBox_SqLevel";
            this.comboBox_SqLevel.Size = new System.Drawing.Size(121, 20);
            this.comboBox_SqLevel.TabIndex = 5;
            this.comboBox_SqLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SqLevel_SelectedIndexChanged);
            // 
            // label_VoiceNotice
            // 
            this.label_VoiceNotice.Location = new System.Drawing.Point(20, 107);
            this.label_VoiceNotice.Name = "label_VoiceNotice";
            this.label_VoiceNotice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_VoiceNotice.Size = new System.Drawing.Size(110, 16);
            this.label_VoiceNotice.TabIndex = 6;
            this.label_VoiceNotice.Text = "语音提示";
            this.label_VoiceNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_VoiceNotice
            // 
            this.comboBox_VoiceNotice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoiceNotice.FormattingEnabled = true;
            this.comboBox_VoiceNotice.Location = new System.Drawing.Point(135, 104);
            this.comboBox_VoiceNotice.Name = "comboBox_VoiceNotice";
            this.comboBox_VoiceNotice.Size = new System.Drawing.Size(121, 20);
            this.comboBox_VoiceNotice.TabIndex = 7;
            this.comboBox_VoiceNotice.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoiceNotice_SelectedIndexChanged);
            // 
            // label_SavePower
            // 
            this.label_SavePower.Location = new System.Drawing.Point(20, 135);
            this.label_SavePower.Name = "label_SavePower";
            this.label_SavePower.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_SavePower.Size = new System.Drawing.Size(110, 16);
            this.label_SavePower.TabIndex = 8;
            this.label_SavePower.Text = "省电";
            this.label_SavePower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_SavePower
            // 
            this.comboBox_SavePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SavePower.FormattingEnabled = true;
            this.comboBox_SavePower.Location = new System.Drawing.Point(135, 132);
            this.comboBox_SavePower.Name = "comboBox_SavePower";
            this.comboBox_SavePower.Size = new System.Drawing.Size(121, 20);
            this.comboBox_SavePower.TabIndex = 9;
            this.comboBox_SavePower.SelectedIndexChanged += new System.EventHandler(this.comboBox_SavePower_SelectedIndexChanged);
            // 
            // label_Beep
            // 
            this.label_Beep.Location = new System.Drawing.Point(20, 163);
            this.label_Beep.Name = "label_Beep";
            this.label_Beep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Beep.Size = new System.Drawing.Size(110, 16);
            this.label_Beep.TabIndex = 10;
            this.label_Beep.Text = "蜂鸣器";
            this.label_Beep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_Beep
            // 
            this.comboBox_Beep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Beep.FormattingEnabled = true;
            this.comboBox_Beep.Location = new System.Drawing.Point(135, 160);
            this.comboBox_Beep.Name = "comboBox_Beep";
            this.comboBox_Beep.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Beep.TabIndex = 11;
            this.comboBox_Beep.SelectedIndexChanged += new System.EventHandler(this.comboBox_Beep_SelectedIndexChanged);
            // 
            // label_PttIdType
            // 
            this.label_PttIdType.Location = new System.Drawing.Point(20, 191);
            this.label_PttIdType.Name = "label_PttIdType";
            this.label_PttIdType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_PttIdType.Size = new System.Drawing.Size(110, 16);
            this.label_PttIdType.TabIndex = 12;
            this.label_PttIdType.Text = "ID类型";
            this.label_PttIdType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_PttIdType
            // 
            this.comboBox_PttIdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PttIdType.FormattingEnabled = true;
            this.comboBox_PttIdType.Location = new System.Drawing.Point(135, 188);
            this.comboBox_PttIdType.Name = "comboBox_PttIdType";
            this.comboBox_PttIdType.Size = new System.Drawing.Size(121, 20);
            this.comboBox_PttIdType.TabIndex = 13;
            this.comboBox_PttIdType.SelectedIndexChanged += new System.EventHandler(this.comboBox_PttIdType_SelectedIndexChanged);
            // 
            // label_PttIdMode
            // 
            this.label_PttIdMode.Location = new System.Drawing.Point(20, 219);
            this.label_PttIdMode.Name = "label_PttIdMode";
            this.label_PttIdMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_PttIdMode.Size = new System.Drawing.Size(110, 16);
            this.label_PttIdMode.TabIndex = 14;
            this.label_PttIdMode.Text = "ID发射模式";
            this.label_PttIdMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_PttIdMode
            // 
            this.comboBox_PttIdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PttIdMode.FormattingEnabled = true;
            this.comboBox_PttIdMode.Location = new System.Drawing.Point(135, 216);
            this.comboBox_PttIdMode.Name = "comboBox_PttIdMode";
            this.comboBox_PttIdMode.Size = new System.Drawing.Size(121, 20);
            this.comboBox_PttIdMode.TabIndex = 15;
            this.comboBox_PttIdMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_PttIdMode_SelectedIndexChanged);
            // 
            // label_StartCode
            // 
            this.label_StartCode.Location = new System.Drawing.Point(20, 247);
            this.label_StartCode.Name = "label_StartCode";
            this.label_StartCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_StartCode.Size = new System.Drawing.Size(110, 16);
            this.label_StartCode.TabIndex = 16;
            this.label_StartCode.Text = "起始码";
            this.label_StartCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_StartCode
            // 
            this.textBox_StartCode.Location = new System.Drawing.Point(135, 244);
            this.textBox_StartCode.MaxLength = 16;
            this.textBox_StartCode.Name = "textBox_StartCode";
            this.textBox_StartCode.Size = new System.Drawing.Size(121, 21);
            this.textBox_StartCode.TabIndex = 17;
            this.textBox_StartCode.TextChanged += new System.EventHandler(this.textBox_StartCode_TextChanged);
            // 
            // label_StopCode
            // 
            this.label_StopCode.Location = new System.Drawing.Point(270, 23);
            this.label_StopCode.Name = "label_StopCode";
            this.label_StopCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_StopCode.Size = new System.Drawing.Size(110, 16);
            this.label_StopCode.TabIndex = 18;
            this.label_StopCode.Text = "结束码";
            this.label_StopCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_StopCode
            // 
            this.textBox_StopCode.Location = new System.Drawing.Point(385, 20);
            this.textBox_StopCode.MaxLength = 16;
            this.textBox_StopCode.Name = "textBox_StopCode";
            this.textBox_StopCode.Size = new System.Drawing.Size(121, 21);
            this.textBox_StopCode.TabIndex = 19;
            this.textBox_StopCode.TextChanged += new System.EventHandler(this.textBox_StopCode_TextChanged);
            // 
            // label_VoxEnable
            // 
            this.label_VoxEnable.Location = new System.Drawing.Point(270, 51);
            this.label_VoxEnable.Name = "label_VoxEnable";
            this.label_VoxEnable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_VoxEnable.Size = new System.Drawing.Size(110, 16);
            this.label_VoxEnable.TabIndex = 20;
            this.label_VoxEnable.Text = "声控";
            this.label_VoxEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_VoxEnable
            // 
            this.comboBox_VoxEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxEnable.FormattingEnabled = true;
            this.comboBox_VoxEnable.Location = new System.Drawing.Point(385, 48);
            this.comboBox_VoxEnable.Name = "comboBox_VoxEnable";
            this.comboBox_VoxEnable.Size = new System.Drawing.Size(121, 20);
            this.comboBox_VoxEnable.TabIndex = 21;
            this.comboBox_VoxEnable.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoxEnable_SelectedIndexChanged);
            // 
            // label_VoxGain
            // 
            this.label_VoxGain.Location = new System.Drawing.Point(270, 79);
            this.label_VoxGain.Name = "label_VoxGain";
            this.label_VoxGain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_VoxGain.Size = new System.Drawing.Size(110, 16);
            this.label_VoxGain.TabIndex = 22;
            this.label_VoxGain.Text = "声控增益";
            this.label_VoxGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_VoxGain
            // 
            this.comboBox_VoxGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxGain.FormattingEnabled = true;
            this.comboBox_VoxGain.Location = new System.Drawing.Point(385, 76);
            this.comboBox_VoxGain.Name = "comboBox_VoxGain";
            this.comboBox_VoxGain.Size = new System.Drawing.Size(121, 20);
            this.comboBox_VoxGain.TabIndex = 23;
            this.comboBox_VoxGain.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoxGain_SelectedIndexChanged);
            // 
            // label_VoxDelayTime
            // 
            this.label_VoxDelayTime.Location = new System.Drawing.Point(270, 107);
            this.label_VoxDelayTime.Name = "label_VoxDelayTime";
            this.label_VoxDelayTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_VoxDelayTime.Size = new System.Drawing.Size(110, 16);
            this.label_VoxDelayTime.TabIndex = 24;
            this.label_VoxDelayTime.Text = "声控延时";
            this.label_VoxDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_VoxDelayTime
            // 
            this.comboBox_VoxDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxDelayTime.FormattingEnabled = true;
            this.comboBox_VoxDelayTime.Location = new System.Drawing.Point(385, 104);
            this.comboBox_VoxDelayTime.Name = "comboBox_VoxDelayTime";
            this.comboBox_VoxDelayTime.Size = new System.Drawing.Size(121, 20);
            this.comboBox_VoxDelayTime.TabIndex = 25;
            this.comboBox_VoxDelayTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoxDelayTime_SelectedIndexChanged);
            // 
            // label_VoxCancel
            // 
            this.label_VoxCancel.Location = new System.Drawing.Point(270, 135);
            this.label_VoxCancel.Name = "label_VoxCancel";
            this.label_VoxCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_VoxCancel.Size = new System.Drawing.Size(110, 16);
            this.label_VoxCancel.TabIndex = 26;
            this.label_VoxCancel.Text = "声控取消";
            this.label_VoxCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_VoxCancel
            // 
            this.comboBox_VoxCancel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxCancel.FormattingEnabled = true;
            this.comboBox_VoxCancel.Location = new System.Drawing.Point(385, 132);
            this.comboBox_VoxCancel.Name = "comboBox_VoxCancel";
            this.comboBox_VoxCancel.Size = new System.Drawing.Size(121, 20);
            this.comboBox_VoxCancel.TabIndex = 27;
            this.comboBox_VoxCancel.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoxCancel_SelectedIndexChanged);
            // 
            // label_VoxToneAdjust
            // 
            this.label_VoxToneAdjust.Location = new System.Drawing.Point(270, 163);
            this.label_VoxToneAdjust.Name = "label_VoxToneAdjust";
            this.label_VoxToneAdjust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_VoxToneAdjust.Size = new System.Drawing.Size(110, 16);
            this.label_VoxToneAdjust.TabIndex = 28;
            this.label_VoxToneAdjust.Text = "声控提示音调节";
            this.label_VoxToneAdjust.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_VoxToneAdjust
            // 
            this.comboBox_VoxToneAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxToneAdjust.FormattingEnabled = true;
            this.comboBox_VoxToneAdjust.Location = new System.Drawing.Point(385, 160);
            this.comboBox_VoxToneAdjust.Name = "comboBox_VoxToneAdjust";
            this.comboBox_VoxToneAdjust.Size = new System.Drawing.Size(121, 20);
            this.comboBox_VoxToneAdjust.TabIndex = 29;
            this.comboBox_VoxToneAdjust.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoxToneAdjust_SelectedIndexChanged);
            // 
            // label_RxDisable
            // 
            this.label_RxDisable.Location = new System.Drawing.Point(270, 191);
            this.label_RxDisable.Name = "label_RxDisable";
            this.label_RxDisable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_RxDisable.Size = new System.Drawing.Size(110, 16);
            this.label_RxDisable.TabIndex = 30;
            this.label_RxDisable.Text = "关闭接收";
            this.label_RxDisable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_RxDisable
            // 
            this.comboBox_RxDisable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RxDisable.FormattingEnabled = true;
            this.comboBox_RxDisable.Location = new System.Drawing.Point(385, 188);
            this.comboBox_RxDisable.Name = "comboBox_RxDisable";
            this.comboBox_RxDisable.Size = new System.Drawing.Size(121, 20);
            this.comboBox_RxDisable.TabIndex = 31;
            this.comboBox_RxDisable.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxDisable_SelectedIndexChanged);
            // 
            // label_FmEnable
            // 
            this.label_FmEnable.Location = new System.Drawing.Point(270, 219);
            this.label_FmEnable.Name = "label_FmEnable";
            this.label_FmEnable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_FmEnable.Size = new System.Drawing.Size(110, 16);
            this.label_FmEnable.TabIndex = 32;
            this.label_FmEnable.Text = "调频功能";
            this.label_FmEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_FmEnable
            // 
            this.comboBox_FmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FmEnable.FormattingEnabled = true;
            this.comboBox_FmEnable.Location = new System.Drawing.Point(385, 216);
            this.comboBox_FmEnable.Name = "comboBox_FmEnable";
            this.comboBox_FmEnable.Size = new System.Drawing.Size(121, 20);
            this.comboBox_FmEnable.TabIndex = 33;
            this.comboBox_FmEnable.SelectedIndexChanged += new System.EventHandler(this.comboBox_FmEnable_SelectedIndexChanged);
            // 
            // label_SideKeySel
            // 
            this.label_SideKeySel.Location = new System.Drawing.Point(270, 247);
            this.label_SideKeySel.Name = "label_SideKeySel";
            this.label_SideKeySel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_SideKeySel.Size = new System.Drawing.Size(110, 16);
            this.label_SideKeySel.TabIndex = 34;
            this.label_SideKeySel.Text = "旁键定义";
            this.label_SideKeySel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_SideKeySel
            // 
            this.comboBox_SideKeySel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SideKeySel.FormattingEnabled = true;
            this.comboBox_SideKeySel.Location = new System.Drawing.Point(385, 244);
            this.comboBox_SideKeySel.Name = "comboBox_SideKeySel";
            this.comboBox_SideKeySel.Size = new System.Drawing.Size(121, 20);
            this.comboBox_SideKeySel.TabIndex = 35;
            this.comboBox_SideKeySel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SideKeySel_SelectedIndexChanged);
            // 
            // SelParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 270);
            this.Controls.Add(this.comboBox_SideKeySel);
            this.Controls.Add(this.label_SideKeySel);
            this.Controls.Add(this.comboBox_FmEnable);
            this.Controls.Add(this.label_FmEnable);
            this.Controls.Add(this.comboBox_RxDisable);
            this.Controls.Add(this.label_RxDisable);
            this.Controls.Add(this.comboBox_VoxToneAdjust);
            this.Controls.Add(this.label_VoxToneAdjust);
            this.Controls.Add(this.comboBox_VoxCancel);
            this.Controls.Add(this.label_VoxCancel);
            this.Controls.Add(this.comboBox_VoxDelayTime);
            this.Controls.Add(this.label_VoxDelayTime);
            this.Controls.Add(this.comboBox_VoxGain);
            this.Controls.Add(this.label_VoxGain);
            this.Controls.Add(this.comboBox_VoxEnable);
            this.Controls.Add(this.label_VoxEnable);
            this.Controls.Add(this.textBox_StopCode);
            this.Controls.Add(this.label_StopCode);
            this.Controls.Add(this.textBox_StartCode);
            this.Controls.Add(this.label_StartCode);
            this.Controls.Add(this.comboBox_PttIdMode);
            this.Controls.Add(this.label_PttIdMode);
            this.Controls.Add(this.comboBox_PttIdType);
            this.Controls.Add(this.label_PttIdType);
            this.Controls.Add(this.comboBox_Beep);
            this.Controls.Add(this.label_Beep);
            this.Controls.Add(this.comboBox_SavePower);
            this.Controls.Add(this.label_SavePower);
            this.Controls.Add(this.comboBox_VoiceNotice);
            this.Controls.Add(this.label_VoiceNotice);
            this.Controls.Add(this.comboBox_SqLevel);
            this.Controls.Add(this.label_SqLevel);
            this.Controls.Add(this.comboBox_TOTEarlyWarning);
            this.Controls.Add(this.label_TOTEarlyWarning);
            this.Controls.Add(this.comboBox_TOTTimeOutCnt);
            this.Controls.Add(this.label_TOTTimeOutCnt);
            this.Name = "SelParameterForm";
            this.Text = "SelParameterForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelParameterForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_TOTTimeOutCnt;
        private System.Windows.Forms.ComboBox comboBox_TOTTimeOutCnt;
        private System.Windows.Forms.Label label_TOTEarlyWarning;
        private System.Windows.Forms.ComboBox comboBox_TOTEarlyWarning;
        private System.Windows.Forms.Label label_SqLevel;
        private System.Windows.Forms.ComboBox comboBox_SqLevel;
        private System.Windows.Forms.Label label_VoiceNotice;
        private System.Windows.Forms.ComboBox comboBox_VoiceNotice;
        private System.Windows.Forms.Label label_SavePower;
        private System.Windows.Forms.ComboBox comboBox_SavePower;
        private System.Windows.Forms.Label label_Beep;
        private System.Windows.Forms.ComboBox comboBox_Beep;
        private System.Windows.Forms.Label label_PttIdType;
        private System.Windows.Forms.ComboBox comboBox_PttIdType;
        private System.Windows.Forms.Label label_PttIdMode;
        private System.Windows.Forms.ComboBox comboBox_PttIdMode;
        private System.Windows.Forms.Label label_StartCode;
        private System.Windows.Forms.TextBox textBox_StartCode;
        private System.Windows.Forms.Label label_StopCode;
        private System.Windows.Forms.TextBox textBox_StopCode;
        private System.Windows.Forms.Label label_VoxEnable;
        private System.Windows.Forms.ComboBox comboBox_VoxEnable;
        private System.Windows.Forms.Label label_VoxGain;
        private System.Windows.Forms.ComboBox comboBox_VoxGain;
        private System.Windows.Forms.Label label_VoxDelayTime;
        private System.Windows.Forms.ComboBox comboBox_VoxDelayTime;
        private System.Windows.Forms.Label label_VoxCancel;
        private System.Windows.Forms.ComboBox comboBox_VoxCancel;
        private System.Windows.Forms.Label label_VoxToneAdjust;
        private System.Windows.Forms.ComboBox comboBox_VoxToneAdjust;
        private System.Windows.Forms.Label label_RxDisable;
        private System.Windows.Forms.ComboBox comboBox_RxDisable;
        private System.Windows.Forms.Label label_FmEnable;
        private System.Windows.Forms.ComboBox comboBox_FmEnable;
        private System.Windows.Forms.Label label_SideKeySel;
        private System.Windows.Forms.ComboBox comboBox_SideKeySel;
    }
}
