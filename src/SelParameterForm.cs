/*
 * Edits one PubliceClass.BaseSetting, kept in C_BaseSet, through combo boxes and two text boxes,
 * where each combo box's selected index is the stored value. BaseSettingInit runs the setup in a
 * fixed order: it localizes labels and option arrays from the ini file and hands them to the combo
 * boxes, loads defaults into C_BaseSet, pushes C_BaseSet into the controls, then sets which VOX
 * and PTT ID controls are enabled. After that, the change handlers copy each control back into
 * C_BaseSet, and the VOX enable and PTT ID mode handlers also refresh enabling. Closing only hides
 * the form, so the instance and its settings persist between showings.
 */
using System;
using System.Windows.Forms;

namespace RadioCps
{
    public partial class SelParameterForm : Form
    {
        /// <summary>
        /// Created with the form and never replaced here, so the values edited in the controls stay
        /// in this object while the form is hidden and shown again.
        /// </summary>
        public PubliceClass.BaseSetting C_BaseSet = new PubliceClass.BaseSetting();

        //每个下拉框的选中索引就是C_BaseSet中保存的值
        private string[] OffOnBuf = new string[] { "关闭", "打开" };
        /// <summary>
        /// Index 0 is off and index n shows n*30, so the default index 2 shows 60; index 0 text is
        /// replaced from the ini file in BaseSettingUI.
        /// </summary>
        private string[] TOTBuf = new string[] { "关闭", "30", "60", "90", "120", "150", "180" };
        /// <summary>
        /// Index n shows n for n from 1 to 10, so the default index 0 is off.
        /// </summary>
        private string[] TOTWarningBuf = new string[] { "关闭", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
        /// <summary>
        /// Here the index equals the shown digit, so the default SqLevel 5 shows "5".
        /// </summary>
        private string[] SqLevelBuf = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        /// <summary>
        /// Both entries are overwritten from the ini file in BaseSettingUI; only the index 0 or 1
        /// is stored.
        /// </summary>
        private string[] PttIdTypeBuf = new string[] { "DTMF", "5TONE" };
        /// <summary>
        /// 0 off, 1 start code at the beginning, 2 stop code at the end, 3 both; PttIdCtrl relies on
        /// this order.
        /// </summary>
        private string[] PttIdModeBuf = new string[] { "关闭", "开始", "结束", "开始+结束" };
        /// <summary>
        /// The shown number is one more than the stored index, so the default VoxGain 4 shows "9"
        /// minus four, that is "5".
        /// </summary>
        private string[] VoxGainBuf = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        //ProcessForm把索引0-5转换为3, 5, 10, 15, 20, 30
        private string[] VoxDelayBuf = new string[] { "0.3", "0.5", "1.0", "1.5", "2.0", "3.0" };
        /// <summary>
        /// Index 0 shares the localized off text; the default SideKeySel 1 selects the first real
        /// key function.
        /// </summary>
        private string[] SideKeyBuf = new string[] { "关闭", "监听", "扫描", "报警" };

        public SelParameterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the combo boxes need their option lists before SelectedIndex can be
        /// set, and C_BaseSet must hold defaults before it is pushed. The enable checks run
        /// explicitly at the end because setting SelectedIndex to its current value raises no
        /// change event.
        /// </summary>
        public void BaseSettingInit()
        {
            BaseSettingUI();
            BaseSetDefault();
            BaseSetUpdateParameter();
            VoxFunctionCtrl();
            PttIdCtrl();
        }

        #region 编辑界面
        public void BaseSettingUI()
        {
            // Every caption comes from the "selparameter" section of the ini file, one key per
            // label.
            this.Text = IniHelper.GetIniKeyValue("selparameter", "b0001");
            label_TOTTimeOutCnt.Text = IniHelper.GetIniKeyValue("selparameter", "b0002");
            label_TOTEarlyWarning.Text = IniHelper.GetIniKeyValue("selparameter", "b0003");
            label_SqLevel.Text = IniHelper.GetIniKeyValue("selparameter", "b0004");
            label_VoiceNotice.Text = IniHelper.GetIniKeyValue("selparameter", "b0005");
            label_SavePower.Text = IniHelper.GetIniKeyValue("selparameter", "b0006");
            label_Beep.Text = IniHelper.GetIniKeyValue("selparameter", "b0007");
            label_PttIdType.Text = IniHelper.GetIniKeyValue("selparameter", "b0008");
            label_PttIdMode.Text = IniHelper.GetIniKeyValue("selparameter", "b0009");
            label_StartCode.Text = IniHelper.GetIniKeyValue("selparameter", "b0010");
            label_StopCode.Text = IniHelper.GetIniKeyValue("selparameter", "b0011");
            label_VoxEnable.Text = IniHelper.GetIniKeyValue("selparameter", "b0012");
            label_VoxGain.Text = IniHelper.GetIniKeyValue("selparameter", "b0013");
            label_VoxDelayTime.Text = IniHelper.GetIniKeyValue("selparameter", "b0014");
            label_VoxCancel.Text = IniHelper.GetIniKeyValue("selparameter", "b0015");
            label_VoxToneAdjust.Text = IniHelper.GetIniKeyValue("selparameter", "b0016");
            label_RxDisable.Text = IniHelper.GetIniKeyValue("selparameter", "b0017");
            label_FmEnable.Text = IniHelper.GetIniKeyValue("selparameter", "b0018");
            label_SideKeySel.Text = IniHelper.GetIniKeyValue("selparameter", "b0019");
            // The chained assignment puts one localized off string into index 0 of five arrays,
            // replacing the built-in defaults before any array is handed to a combo box.
            OffOnBuf[0] = TOTBuf[0] = TOTWarningBuf[0] = PttIdModeBuf[0] = SideKeyBuf[0] = IniHelper.GetIniKeyValue("selparameter", "b00201");
            OffOnBuf[1] = IniHelper.GetIniKeyValue("selparameter", "b00202");
            PttIdTypeBuf[0] = IniHelper.GetIniKeyValue("selparameter", "b00081");
            PttIdTypeBuf[1] = IniHelper.GetIniKeyValue("selparameter", "b00082");
            PttIdModeBuf[1] = IniHelper.GetIniKeyValue("selparameter", "b00091");
            PttIdModeBuf[2] = IniHelper.GetIniKeyValue("selparameter", "b00092");
            PttIdModeBuf[3] = IniHelper.GetIniKeyValue("selparameter", "b00093");
            SideKeyBuf[1] = IniHelper.GetIniKeyValue("selparameter", "b00191");
            SideKeyBuf[2] = IniHelper.GetIniKeyValue("selparameter", "b00192");
            SideKeyBuf[3] = IniHelper.GetIniKeyValue("selparameter", "b00193");

            // Each combo box receives its array together with its length; the five off/on settings
            // share OffOnBuf, so all show the same two texts.
            MainForm.cmBoxBindSource(comboBox_TOTTimeOutCnt, TOTBuf.Length, TOTBuf);
            MainForm.cmBoxBindSource(comboBox_TOTEarlyWarning, TOTWarningBuf.Length, TOTWarningBuf);
            MainForm.cmBoxBindSource(comboBox_SqLevel, SqLevelBuf.Length, SqLevelBuf);
            MainForm.cmBoxBindSource(comboBox_VoiceNotice, OffOnBuf.Length, OffOnBuf);
            MainForm.cmBoxBindSource(comboBox_SavePower, OffOnBuf.Length, OffOnBuf);
            MainForm.cmBoxBindSource(comboBox_Beep, OffOnBuf.Length, OffOnBuf);
            MainForm.cmBoxBindSource(comboBox_PttIdType, PttIdTypeBuf.Length, PttIdTypeBuf);
            MainForm.cmBoxBindSource(comboBox_PttIdMode, PttIdModeBuf.Length, PttIdModeBuf);
            MainForm.cmBoxBindSource(comboBox_VoxEnable, OffOnBuf.Length, OffOnBuf);
            MainForm.cmBoxBindSource(comboBox_VoxGain, VoxGainBuf.Length, VoxGainBuf);
            MainForm.cmBoxBindSource(comboBox_VoxDelayTime, VoxDelayBuf.Length, VoxDelayBuf);
            MainForm.cmBoxBindSource(comboBox_VoxCancel, OffOnBuf.Length, OffOnBuf);
            MainForm.cmBoxBindSource(comboBox_VoxToneAdjust, OffOnBuf.Length, OffOnBuf);
            MainForm.cmBoxBindSource(comboBox_RxDisable, OffOnBuf.Length, OffOnBuf);
            MainForm.cmBoxBindSource(comboBox_FmEnable, OffOnBuf.Length, OffOnBuf);
            MainForm.cmBoxBindSource(comboBox_SideKeySel, SideKeyBuf.Length, SideKeyBuf);
        }

        public void BaseSetDefault()
        {
            // Each default is a selection index and must be less than its array's length. For
            // example, 2 is in range for the seven TOT entries, while 9 would not be.
            C_BaseSet.TOTTimeOutCnt = 2;
            C_BaseSet.TOTEarlyWarning = 0;
            C_BaseSet.SqLevel = 5;
            C_BaseSet.VoiceNotice = 1;
            C_BaseSet.SavePower = 1;
            C_BaseSet.Beep = 1;
            C_BaseSet.PttIdType = 0;
            C_BaseSet.PttIdMode = 0;
            C_BaseSet.StartCode = "";
            C_BaseSet.StopCode = "";
            C_BaseSet.VoxEnable = 0;
            C_BaseSet.VoxGain = 4;
            C_BaseSet.VoxDelayTime = 2;
            C_BaseSet.VoxCancel = 0;
            C_BaseSet.VoxToneAdjust = 0;
            C_BaseSet.RxDisable = 0;
            C_BaseSet.FmEnable = 0;
            C_BaseSet.SideKeySel = 1;
        }

        /// <summary>
        /// Copies every C_BaseSet value into its control, combo boxes by index and the two codes by
        /// text. Values read elsewhere into C_BaseSet must be in range for their arrays before this
        /// runs.
        /// </summary>
        public void BaseSetUpdateParameter()
        {
            // Each control writes its value straight back into C_BaseSet, which changes nothing.
            comboBox_TOTTimeOutCnt.SelectedIndex = C_BaseSet.TOTTimeOutCnt;
            comboBox_TOTEarlyWarning.SelectedIndex = C_BaseSet.TOTEarlyWarning;
            comboBox_SqLevel.SelectedIndex = C_BaseSet.SqLevel;
            comboBox_VoiceNotice.SelectedIndex = C_BaseSet.VoiceNotice;
            comboBox_SavePower.SelectedIndex = C_BaseSet.SavePower;
            comboBox_Beep.SelectedIndex = C_BaseSet.Beep;
            comboBox_PttIdType.SelectedIndex = C_BaseSet.PttIdType;
            comboBox_PttIdMode.SelectedIndex = C_BaseSet.PttIdMode;
            // StartCode and StopCode are free text, with no length or character check here.
            textBox_StartCode.Text = C_BaseSet.StartCode;
            textBox_StopCode.Text = C_BaseSet.StopCode;
            comboBox_VoxEnable.SelectedIndex = C_BaseSet.VoxEnable;
            comboBox_VoxGain.SelectedIndex = C_BaseSet.VoxGain;
            comboBox_VoxDelayTime.SelectedIndex = C_BaseSet.VoxDelayTime;
            comboBox_VoxCancel.SelectedIndex = C_BaseSet.VoxCancel;
            comboBox_VoxToneAdjust.SelectedIndex = C_BaseSet.VoxToneAdjust;
            comboBox_RxDisable.SelectedIndex = C_BaseSet.RxDisable;
            comboBox_FmEnable.SelectedIndex = C_BaseSet.FmEnable;
            comboBox_SideKeySel.SelectedIndex = C_BaseSet.SideKeySel;
        }

        //声控关闭时，声控相关设置不可用
        public void VoxFunctionCtrl()
        {
            // The chained assignment enables all four VOX detail controls only when VoxEnable is
            // exactly 1; with 0 they stay disabled but keep their stored values.
            comboBox_VoxGain.Enabled = comboBox_VoxDelayTime.Enabled = comboBox_VoxCancel.Enabled = comboBox_VoxToneAdjust.Enabled = (C_BaseSet.VoxEnable == 1);
        }

        //起始码只在开始发送ID时可用，结束码只在结束发送ID时可用
        public void PttIdCtrl()
        {
            // The start code is editable for modes 1 and 3 and the stop code for modes 2 and 3.
            // For example, mode 3 enables both, and mode 0 disables both.
            textBox_StartCode.Enabled = (C_BaseSet.PttIdMode == 1 || C_BaseSet.PttIdMode == 3);
            textBox_StopCode.Enabled = (C_BaseSet.PttIdMode == 2 || C_BaseSet.PttIdMode == 3);
        }
        #endregion

        #region 用户界面改变触发事件
        private void comboBox_TOTTimeOutCnt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the selection is cleared, SelectedIndex is -1, and that value is stored as is.
            C_BaseSet.TOTTimeOutCnt = comboBox_TOTTimeOutCnt.SelectedIndex;
        }

        private void comboBox_TOTEarlyWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.TOTEarlyWarning = comboBox_TOTEarlyWarning.SelectedIndex;
        }

        private void comboBox_SqLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.SqLevel = comboBox_SqLevel.SelectedIndex;
        }

        private void comboBox_VoiceNotice_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.VoiceNotice = comboBox_VoiceNotice.SelectedIndex;
        }

        private void comboBox_SavePower_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.SavePower = comboBox_SavePower.SelectedIndex;
        }

        private void comboBox_Beep_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.Beep = comboBox_Beep.SelectedIndex;
        }

        private void comboBox_PttIdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.PttIdType = comboBox_PttIdType.SelectedIndex;
        }

        private void comboBox_PttIdMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mode is stored before PttIdCtrl runs, because PttIdCtrl reads C_BaseSet rather
            // than the combo box.
            C_BaseSet.PttIdMode = comboBox_PttIdMode.SelectedIndex;
            PttIdCtrl();
        }

        private void textBox_StartCode_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke updates StopCode's counterpart here immediately, including to an
            // empty string when the box is cleared.
            C_BaseSet.StartCode = textBox_StartCode.Text;
        }

        private void textBox_StopCode_TextChanged(object sender, EventArgs e)
        {
            C_BaseSet.StopCode = textBox_StopCode.Text;
        }

        private void comboBox_VoxEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with PTT ID mode, the value must be stored first, since VoxFunctionCtrl decides
            // from C_BaseSet.
            C_BaseSet.VoxEnable = comboBox_VoxEnable.SelectedIndex;
            VoxFunctionCtrl();
        }

        private void comboBox_VoxGain_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.VoxGain = comboBox_VoxGain.SelectedIndex;
        }

        private void comboBox_VoxDelayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.VoxDelayTime = comboBox_VoxDelayTime.SelectedIndex;
        }

        private void comboBox_VoxCancel_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.VoxCancel = comboBox_VoxCancel.SelectedIndex;
        }

        private void comboBox_VoxToneAdjust_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.VoxToneAdjust = comboBox_VoxToneAdjust.SelectedIndex;
        }

        private void comboBox_RxDisable_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.RxDisable = comboBox_RxDisable.SelectedIndex;
        }

        private void comboBox_FmEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.FmEnable = comboBox_FmEnable.SelectedIndex;
        }

        private void comboBox_SideKeySel_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_BaseSet.SideKeySel = comboBox_SideKeySel.SelectedIndex;
        }
        #endregion

        /// <summary>
        /// Every close request, whatever its reason, is cancelled and the form is hidden instead,
        /// so the same instance and its C_BaseSet can be shown again.
        /// </summary>
        private void SelParameterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;   //隐藏窗体
            e.Cancel = true;
        }
    }
}
