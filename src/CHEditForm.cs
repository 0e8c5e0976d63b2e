/*
 * Holds the parameters of 16 channels and lets the user edit one channel at a time through combo
 * boxes. ChEditInit fills the labels and option texts from the INI language file, binds every
 * combo, resets all channels to factory values and then shows channel ChEditNumb. Each combo's
 * SelectedIndexChanged handler writes its index (and, for frequencies, also the text) straight
 * into the entry at ChEditNumb - 1, so the list itself holds the edited data. The frequency list
 * depends on the machine model read from MainForm, and closing only hides the form, so the same
 * list and channel number survive between showings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RadioCps
{
    public partial class CHEditForm : Form
    {
        #region 变量定义
        //16个信道的编辑参数，程序运行期间始终是同一个列表对象（CHInfoForm保存其引用）
        public List<PubliceClass.ChannelEdit> C_ChannelEdit = new List<PubliceClass.ChannelEdit>();
        /// <summary>
        /// Returns the list object itself, not a copy, so other forms read and change the same
        /// channel data this form edits.
        /// </summary>
        public List<PubliceClass.ChannelEdit> C_ChannelEdit_Ext
        {
            get { return C_ChannelEdit; }
        }

        //当前编辑的信道号（从1开始）
        public byte ChEditNumb = 1;

        /// <summary>
        /// Entry 0 "None" marks an empty channel. The other entries are MHz with 4 decimals, the
        /// text that MainForm.strdfn ("f4") gives back for the radio's Hz after a read.
        /// </summary>
        public string[] BR200_FreqencyBuf = new string[] {
                                                        "None","462.5625","462.5875","462.6125","462.6375","462.6625","462.6875","462.7125","467.5625","467.5875",
                                                        "467.6125","467.6375","467.6625","467.6875","467.7125","462.5500","462.5750","462.6000","462.6250","462.6500",
                                                        "462.6750","462.7000","462.7250"
                                                        };
        /// <summary>
        /// Same layout as the BR200 list: entry 0 is "None", but frequencies run from entry 1 to 20
        /// here against 1 to 22 there; ChEditDefault only uses entries 1 to 16, which both lists
        /// have.
        /// </summary>
        public string[] BR02_FreqencyBuf = new string[] {
                                                        "None","409.7500","409.7625","409.7750","409.7875","409.8000","409.8125","409.8250","409.8375","409.8500",
                                                        "409.8625","409.8750","409.8875","409.9000","409.9125","409.9250","409.9375","409.9500","409.9625","409.9750",
                                                        "409.9875"
                                                        };
        //亚音：关闭，50个CTCSS，104个DCS
        public string[] QtEnDecodeBuf = new string[] {
                                                        "关闭","67.0","69.3","71.9","74.4","77.0","79.7","82.5","85.4","88.5",
                                                        "91.5","94.8","97.4","100.0","103.5","107.2","110.9","114.8","118.8","123.0",
                                                        "127.3","131.8","136.5","141.3","146.2","151.4","156.7","159.8","162.2","165.5",
                                                        "167.9","171.3","173.8","177.3","179.9","183.5","186.2","189.9","192.8","196.6",
                                                        "199.5","203.5","206.5","210.7","218.1","225.7","229.1","233.6","241.8","250.3",
                                                        "254.1","D023N","D025N","D026N","D031N","D032N","D036N","D043N","D047N","D051N",
                                                        "D053N","D054N","D065N","D071N","D072N","D073N","D074N","D114N","D115N","D116N",
                                                        "D122N","D125N","D131N","D132N","D134N","D143N","D145N","D152N","D155N","D156N",
                                                        "D162N","D165N","D172N","D174N","D205N","D212N","D223N","D225N","D226N","D243N",
                                                        "D244N","D245N","D246N","D251N","D252N","D255N","D261N","D263N","D265N","D266N",
                                                        "D271N","D274N","D306N","D311N","D315N","D325N","D331N","D332N","D343N","D346N",
                                                        "D351N","D356N","D364N","D365N","D371N","D411N","D412N","D413N","D423N","D431N",
                                                        "D432N","D445N","D446N","D452N","D454N","D455N","D462N","D464N","D465N","D466N",
                                                        "D503N","D506N","D516N","D523N","D526N","D532N","D546N","D565N","D606N","D612N",
                                                        "D624N","D627N","D631N","D632N","D654N","D662N","D664N","D703N","D712N","D723N",
                                                        "D731N","D732N","D734N","D743N","D754N"
                                                        };
        /// <summary>
        /// Set to 155 in the constructor: index 0 is off, 1 to 50 are CTCSS and 51 to 154 are DCS;
        /// the stored QtDecode and QtEncode values are indexes into this list.
        /// </summary>
        public int QtEnDecodeLen;
        /// <summary>
        /// Each of these four lists has two entries, and the stored value is the combo index, 0 or
        /// 1; ChEditUI overwrites their texts from the language file.
        /// </summary>
        public string[] TxPowerBuf = new string[] { "低", "高" };
        public string[] WNBandBuf = new string[] { "窄带", "宽带" };
        public string[] ChPttIdBuf = new string[] { "关闭", "打开" };
        public string[] SignalBuf = new string[] { "模拟", "数字" };
        #endregion

        #region 初始化
        public CHEditForm()
        {
            InitializeComponent();
            // The 16 entries are created once here, and the code in this form never adds or
            // removes any, so ChEditNumb has to stay within 1 to 16.
            for (int i = 0; i < 16; i++)
                C_ChannelEdit.Add(new PubliceClass.ChannelEdit());
            QtEnDecodeLen = QtEnDecodeBuf.Length;
        }

        /// <summary>
        /// ChEditUI must run first because ChEditUpdateParameter sets SelectedIndex on the combos,
        /// which throws on a combo whose item list is still empty; ChEditDefault runs before the
        /// display so the factory values are what gets shown.
        /// </summary>
        public void ChEditInit()
        {
            ChEditUI();
            // Overwrites all 16 channels, so any channel data held before this call is lost.
            ChEditDefault();
            ChEditUpdateParameter();
        }

        public void ChEditUI()
        {
            // GetIniKeyValue returns "" when the file, section or key is missing, so without a
            // language file every label and option text set here becomes blank.
            this.Text = IniHelper.GetIniKeyValue("chparameter", "p0012");
            label_ChEditCh.Text = IniHelper.GetIniKeyValue("chparameter", "p0001");
            label_ChEditRxFreq.Text = IniHelper.GetIniKeyValue("chparameter", "p0002");
            label_ChEditTxFreq.Text = IniHelper.GetIniKeyValue("chparameter", "p0003");
            label_ChEditQtDecode.Text = IniHelper.GetIniKeyValue("chparameter", "p0004");
            label_ChEditQtEncode.Text = IniHelper.GetIniKeyValue("chparameter", "p0005");
            label_ChEditTxPower.Text = IniHelper.GetIniKeyValue("chparameter", "p0006");
            label_ChEditBand.Text = IniHelper.GetIniKeyValue("chparameter", "p0007");
            label_ChEditSignal.Text = IniHelper.GetIniKeyValue("chparameter", "p0009");
            label_ChEditPttId.Text = IniHelper.GetIniKeyValue("chparameter", "p0010");
            // The tone list and the PTT-ID list share one text for entry 0, their off choice.
            QtEnDecodeBuf[0] = ChPttIdBuf[0] = IniHelper.GetIniKeyValue("chedit", "e0001");
            ChPttIdBuf[1] = IniHelper.GetIniKeyValue("chedit", "e0002");
            TxPowerBuf[0] = IniHelper.GetIniKeyValue("chedit", "e0003");
            TxPowerBuf[1] = IniHelper.GetIniKeyValue("chedit", "e0004");
            WNBandBuf[0] = IniHelper.GetIniKeyValue("chedit", "e0005");
            WNBandBuf[1] = IniHelper.GetIniKeyValue("chedit", "e0006");
            SignalBuf[0] = IniHelper.GetIniKeyValue("chedit", "e0007");
            SignalBuf[1] = IniHelper.GetIniKeyValue("chedit", "e0008");

            // The lists are bound only after their texts were replaced above. FreqencyBuf() is
            // read at this moment, so after a model change ChEditUI has to run again before the
            // frequency combos match the new model.
            MainForm.cmBoxBindSource(comboBox_ChEditRxFreq, FreqencyBuf().Length, FreqencyBuf());
            MainForm.cmBoxBindSource(comboBox_ChEditTxFreq, FreqencyBuf().Length, FreqencyBuf());
            // Decode and encode are given the same list and length, so the same index means the
            // same tone in both combos.
            MainForm.cmBoxBindSource(comboBox_ChEditQtDecode, QtEnDecodeLen, QtEnDecodeBuf);
            MainForm.cmBoxBindSource(comboBox_ChEditQtEncode, QtEnDecodeLen, QtEnDecodeBuf);
            MainForm.cmBoxBindSource(comboBox_ChEditTxPower, TxPowerBuf.Length, TxPowerBuf);
            MainForm.cmBoxBindSource(comboBox_ChEditBand, WNBandBuf.Length, WNBandBuf);
            MainForm.cmBoxBindSource(comboBox_ChEditSignal, SignalBuf.Length, SignalBuf);
            MainForm.cmBoxBindSource(comboBox_ChEditPttId, ChPttIdBuf.Length, ChPttIdBuf);
        }

        //当前机型的频率列表
        public string[] FreqencyBuf()
        {
            // Only BR02UV gets the BR02 list; every other machine type falls back to the BR200
            // list.
            if (MainForm.mainfrm.MachineFm.C_Machine.Machinetype == (int)PubliceClass.Machine.MachineList.BR02UV)
                return BR02_FreqencyBuf;
            return BR200_FreqencyBuf;
        }

        /// <summary>
        /// Factory values: channel n gets entry n of the model's frequency list, no tones.
        /// </summary>
        public void ChEditDefault()
        {
            // Only the data changes here; the combos keep their old selection until
            // ChEditUpdateParameter runs.
            for (int i = 0; i < 16; i++)
            {
                // Channel n (i = n - 1) gets list entry n for both receive and transmit, with
                // index and text kept in step: channel 1 on a model using the BR200 list gets
                // index 1 and "462.5625".
                C_ChannelEdit[i].iRxFreq = C_ChannelEdit[i].iTxFreq = i + 1;
                C_ChannelEdit[i].RxFrequence = C_ChannelEdit[i].TxFrequence = FreqencyBuf()[i + 1];
                C_ChannelEdit[i].QtDecode = C_ChannelEdit[i].QtEncode = 0;
                // Fields that have no control on this form are reset as well.
                C_ChannelEdit[i].SelSignel = C_ChannelEdit[i].SpUnmute = C_ChannelEdit[i].BusyLock = 0;
                // The value 1 selects the second entry of TxPowerBuf and WNBandBuf.
                C_ChannelEdit[i].TxPower = C_ChannelEdit[i].Band = C_ChannelEdit[i].ScanAdd = 1;
                C_ChannelEdit[i].PttIdEn = C_ChannelEdit[i].AutoMemory = C_ChannelEdit[i].FreqOffset = 0;
                C_ChannelEdit[i].PriorityChannel = C_ChannelEdit[i].Compand = 0;
            }
        }

        //显示信道ChEditNumb的参数
        public void ChEditUpdateParameter()
        {
            // ChEditNumb is 1-based; a value of 0 gives index -1, and the list indexer then throws
            // ArgumentOutOfRangeException.
            PubliceClass.ChannelEdit ch = C_ChannelEdit[ChEditNumb - 1];
            // Each SelectedIndex assignment below that changes the index raises the matching
            // handler, which writes the combo's state back into this same entry. For the
            // frequencies the stored text becomes the combo's Text, so a frequency that is not in
            // the list is replaced by entry 0's text.
            label_ChEditNumb.Text = ChEditNumb.ToString();
            // A frequency that is not in the list (such as "0") shows as entry 0, "None".
            comboBox_ChEditRxFreq.SelectedIndex = MainForm.mainfrm.FindBufIndex(FreqencyBuf(), ch.RxFrequence);
            comboBox_ChEditTxFreq.SelectedIndex = MainForm.mainfrm.FindBufIndex(FreqencyBuf(), ch.TxFrequence);
            // Stored values are used directly as indexes, so they must lie within their list (0 to
            // 154 for tones, 0 or 1 for the two-entry lists); a larger value throws.
            comboBox_ChEditQtDecode.SelectedIndex = ch.QtDecode;
            comboBox_ChEditQtEncode.SelectedIndex = ch.QtEncode;
            comboBox_ChEditTxPower.SelectedIndex = ch.TxPower;
            comboBox_ChEditBand.SelectedIndex = ch.Band;
            comboBox_ChEditSignal.SelectedIndex = ch.SelSignel;
            comboBox_ChEditPttId.SelectedIndex = ch.PttIdEn;
        }
        #endregion

        #region 用户界面改变触发事件
        private void comboBox_ChEditRxFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the index and the text are stored, and the text is what FindBufIndex matches
            // when this channel is shown again.
            C_ChannelEdit[ChEditNumb - 1].iRxFreq = comboBox_ChEditRxFreq.SelectedIndex;
            C_ChannelEdit[ChEditNumb - 1].RxFrequence = comboBox_ChEditRxFreq.Text;
        }

        private void comboBox_ChEditTxFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_ChannelEdit[ChEditNumb - 1].iTxFreq = comboBox_ChEditTxFreq.SelectedIndex;
            C_ChannelEdit[ChEditNumb - 1].TxFrequence = comboBox_ChEditTxFreq.Text;
        }

        private void comboBox_ChEditQtDecode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tones, power, band, signal and PTT-ID keep only the index, so their meaning depends
            // on the order of the option lists above.
            C_ChannelEdit[ChEditNumb - 1].QtDecode = comboBox_ChEditQtDecode.SelectedIndex;
        }

        private void comboBox_ChEditQtEncode_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_ChannelEdit[ChEditNumb - 1].QtEncode = comboBox_ChEditQtEncode.SelectedIndex;
        }

        private void comboBox_ChEditTxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_ChannelEdit[ChEditNumb - 1].TxPower = comboBox_ChEditTxPower.SelectedIndex;
        }

        private void comboBox_ChEditBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_ChannelEdit[ChEditNumb - 1].Band = comboBox_ChEditBand.SelectedIndex;
        }

        private void comboBox_ChEditSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_ChannelEdit[ChEditNumb - 1].SelSignel = comboBox_ChEditSignal.SelectedIndex;
        }

        private void comboBox_ChEditPttId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like every handler here, this writes to whichever channel ChEditNumb names at that
            // moment, so ChEditNumb must be changed together with a call to ChEditUpdateParameter.
            C_ChannelEdit[ChEditNumb - 1].PttIdEn = comboBox_ChEditPttId.SelectedIndex;
        }
        #endregion

        /// <summary>
        /// Closing only hides the form; the grid is refreshed from C_ChannelEdit when it is next
        /// activated.
        /// </summary>
        private void CHEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;   //隐藏窗体
            MainForm.bRW_Cancel = true;
            // Cancelling the close keeps the form from being disposed, so it can be shown again
            // later with its channel data unchanged.
            e.Cancel = true;
        }
    }
}
