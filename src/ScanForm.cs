/*
 * Edits one shared ScanInfo record, C_Scan, through combo boxes and a text box whose captions and
 * choice lists come from the "scaninfo" INI section. ScanInfoInit must run first: it binds the
 * lists, resets C_Scan to defaults and then pushes those values into the controls. After that,
 * each control's change handler writes its selected index or text straight back into C_Scan, so
 * most stored values are list positions rather than seconds or labels. A priority-mode change also
 * re-enables controls and rebinds the back-channel choices, and ScanListCtrl keeps the channel
 * list at a fixed length and sorted. Closing only hides the form, so the instance and C_Scan stay
 * alive for reuse.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace RadioCps
{
    public partial class ScanForm : Form
    {
        /// <summary>
        /// Gives access to the same object as the public C_Scan field; assigning it replaces the
        /// record that every handler below writes into.
        /// </summary>
        public PubliceClass.ScanInfo C_Scan_Ext
        {
            get { return C_Scan; }
            set { C_Scan = value; }
        }
        public PubliceClass.ScanInfo C_Scan = new PubliceClass.ScanInfo();

        /// <summary>
        /// Indexed by PriorityMode (0 to 2); ScanInfoUI replaces all three entries with INI text
        /// before the combo box is bound.
        /// </summary>
        private string[] PriorityBuf = new string[] { "无", "固定", "选定" };
        /// <summary>
        /// Index i stands for 0.50 + 0.05 × i seconds, with 91 entries from index 0 to 90;
        /// BackTimeA and BackTimeB store the index, so the defaults 30 and 50 show "2.00" and
        /// "3.00".
        /// </summary>
        private string[] BackABtimeBuf = new string[] {  
                                                        "0.50","0.55","0.60","0.65","0.70","0.75","0.80","0.85","0.90","0.95",
                                                        "1.00","1.05","1.10","1.15","1.20","1.25","1.30","1.35","1.40","1.45",
                                                        "1.50","1.55","1.60","1.65","1.70","1.75","1.80","1.85","1.90","1.95",
                                                        "2.00","2.05","2.10","2.15","2.20","2.25","2.30","2.35","2.40","2.45",
                                                        "2.50","2.55","2.60","2.65","2.70","2.75","2.80","2.85","2.90","2.95",
                                                        "3.00","3.05","3.10","3.15","3.20","3.25","3.30","3.35","3.40","3.45",
                                                        "3.50","3.55","3.60","3.65","3.70","3.75","3.80","3.85","3.90","3.95",
                                                        "4.00","4.05","4.10","4.15","4.20","4.25","4.30","4.35","4.40","4.45",
                                                        "4.50","4.55","4.60","4.65","4.70","4.75","4.80","4.85","4.90","4.95",
                                                        "5.00"
                                                        };
        /// <summary>
        /// BackChannel stores a position in whichever list is currently bound, so in mode 2, where
        /// only entries 2 and 3 are bound, BackChannel 1 refers to BackChBuf[3].
        /// </summary>
        private string[] BackChBuf = new string[] { "选定", "选定+当前通话", "优先", "优先+当前通话" };

        public ScanForm()
        {
            InitializeComponent();
        }

        public void ScanInfoInit()
        {
            // Re-enables the form, and the call order matters: the lists must be bound before
            // ScanUpdateParameter sets indexes into them, and ScanDefault overwrites every scalar
            // field, including those of a record assigned earlier through C_Scan_Ext.
            this.Enabled = true;
            ScanInfoUI();
            ScanDefault();
            ScanUpdateParameter();
        }
        #region 编辑界面
        public void ScanInfoUI()
        {
            this.Text = IniHelper.GetIniKeyValue("scaninfo", "s0001");
            label_ScanPriority.Text = IniHelper.GetIniKeyValue("scaninfo", "s0002");
            PriorityBuf[0] = IniHelper.GetIniKeyValue("scaninfo", "s00021");
            PriorityBuf[1] = IniHelper.GetIniKeyValue("scaninfo", "s00022");
            PriorityBuf[2] = IniHelper.GetIniKeyValue("scaninfo", "s00023");
            label_ScanPriorityChannel.Text = IniHelper.GetIniKeyValue("scaninfo", "s0003");
            label_ScanBackTimeA.Text = IniHelper.GetIniKeyValue("scaninfo", "s0004");
            label_ScanBackTimeB.Text = IniHelper.GetIniKeyValue("scaninfo", "s0005");
            label_ScanBackChannel.Text = IniHelper.GetIniKeyValue("scaninfo", "s0006");
            BackChBuf[0] = IniHelper.GetIniKeyValue("scaninfo", "s00061");
            BackChBuf[1] = IniHelper.GetIniKeyValue("scaninfo", "s00062");
            BackChBuf[2] = IniHelper.GetIniKeyValue("scaninfo", "s00063");
            BackChBuf[3] = IniHelper.GetIniKeyValue("scaninfo", "s00064");

            label_ScanRxRecoveTime.Text = IniHelper.GetIniKeyValue("scaninfo", "s0007");
            label_ScanTxRecoveTime.Text = IniHelper.GetIniKeyValue("scaninfo", "s0008");

            // The choice arrays are bound only after the INI text has been copied into them, so
            // the combo boxes show the localized entries.
            MainForm.cmBoxBindSource(comboBox_ScanPriority, PriorityBuf.Length, PriorityBuf);
            MainForm.cmBoxBindSource(comboBox_ScanBackTimeA, BackABtimeBuf.Length, BackABtimeBuf);
            MainForm.cmBoxBindSource(comboBox_ScanBackTimeB, BackABtimeBuf.Length, BackABtimeBuf);
            // Passes 2 as the count with the four-entry BackChBuf, matching what ScanModeCtrl
            // binds for priority mode 0.
            MainForm.cmBoxBindSource(comboBox_ScanBackChannel, 2, BackChBuf);

            // Index and value coincide here: 0 to 300, so the stored recover time equals the
            // displayed number, and the default 3 shows "3".
            string[] RecoverTimeBuf = new string[301];
            for (int i = 0; i < 301; i++)
            {
                RecoverTimeBuf[i] = i.ToString();
            }
            MainForm.cmBoxBindSource(comboBox_ScanRxRecoverTime, RecoverTimeBuf.Length, RecoverTimeBuf);
            MainForm.cmBoxBindSource(comboBox_ScanTxRecoverTime, RecoverTimeBuf.Length, RecoverTimeBuf);
        }

        public void ScanDefault()
        {
            C_Scan.PriorityMode = 0;
            // The priority channel is kept as raw text, not a number.
            C_Scan.PriorityChannel = "1";
            C_Scan.BackTimeA = 30;
            C_Scan.BackTimeB = 50;
            C_Scan.BackChannel = 1;
            C_Scan.RxRecoverTime = 3;
            C_Scan.TxRecoverTime = 3;
        }

        public void ScanUpdateParameter()
        {
            // The priority index is set first: when it changes, its handler runs ScanModeCtrl,
            // which rebinds the back-channel list before BackChannel's index is applied. Each
            // assignment below also fires that control's handler, which writes the same value back
            // into C_Scan.
            comboBox_ScanPriority.SelectedIndex = C_Scan.PriorityMode;
            textBox_ScanPriority.Text = C_Scan.PriorityChannel;
            comboBox_ScanBackTimeA.SelectedIndex = C_Scan.BackTimeA;
            comboBox_ScanBackTimeB.SelectedIndex = C_Scan.BackTimeB;
            comboBox_ScanBackChannel.SelectedIndex = C_Scan.BackChannel;
            comboBox_ScanRxRecoverTime.SelectedIndex = C_Scan.RxRecoverTime;
            comboBox_ScanTxRecoverTime.SelectedIndex = C_Scan.TxRecoverTime;
        }


        private void ScanModeCtrl() // 优先级设定变化处理
        {
            switch (C_Scan.PriorityMode)
            {
                case 0: //无
                    textBox_ScanPriority.Enabled = false;
                    comboBox_ScanBackTimeA.Enabled = false;
                    comboBox_ScanBackTimeB.Enabled = false;
                    // Only two back-channel choices are offered here, so a stored index above 1
                    // would point past the list; it is clamped to 1.
                    MainForm.cmBoxBindSource(comboBox_ScanBackChannel, 2, BackChBuf);
                    if (C_Scan.BackChannel > 1)
                    {
                        C_Scan.BackChannel = 1;
                        comboBox_ScanBackChannel.SelectedIndex = 1;
                    }
                    break;
                case 1: //固定
                    textBox_ScanPriority.Enabled = comboBox_ScanBackTimeA.Enabled = comboBox_ScanBackTimeB.Enabled = true;
                    // The fixed mode is the only case that offers all four back-channel choices,
                    // so any BackChannel from 0 to 3 stays valid.
                    MainForm.cmBoxBindSource(comboBox_ScanBackChannel, 4, BackChBuf);
                    break;
                case 2: //选定
                    textBox_ScanPriority.Enabled = false;
                    comboBox_ScanBackTimeA.Enabled = comboBox_ScanBackTimeB.Enabled = true;
                    // Builds a two-entry list from the last two choices; index 0 maps to
                    // BackChBuf[2] and index 1 to BackChBuf[3].
                    string[] StringTemp = new string[2];
                    StringTemp[0] = BackChBuf[2];
                    StringTemp[1] = BackChBuf[3];
                    MainForm.cmBoxBindSource(comboBox_ScanBackChannel, 2, StringTemp);
                    if (C_Scan.BackChannel > 1)
                    {
                        C_Scan.BackChannel = 1;
                        comboBox_ScanBackChannel.SelectedIndex = 1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts the scan list as 16 zero slots; ScanListCtrl keeps that length by taking a 0
        /// for each entry added and appending a 0 for each entry removed.
        /// </summary>
        private void ScanListDefault()
        {
            C_Scan.ScanList.Clear();
            for (int i = 0; i < 16; i++)
                C_Scan.ScanList.Add(0);
        }

        /// <summary>
        /// CHK equal to 1 adds ScanCH unless already present, in place of a
        /// padding 0 if there is one; any other value removes its first
        /// occurrence and appends a 0 so the list length stays the same. The list is re-sorted
        /// ascending after either case, so padding zeros gather at the front.
        /// </summary>
        public void ScanListCtrl(int ScanCH, int CHK)
        {
            int iScan = 0;

            if (1 == CHK)
            {
                if (!C_Scan.ScanList.Contains(ScanCH))
                {
                    // Remove(0) drops only the first padding zero, so one added channel uses
                    // exactly one free slot.
                    C_Scan.ScanList.Remove(0);
                    C_Scan.ScanList.Add(ScanCH);
                }
            }
            else
            {
                // Only the first match is removed; the break stops iteration right after the list
                // has been modified. Example: 14 zeros followed by 5 and 9, with ScanCH 5 and CHK
                // 0, becomes 15 zeros followed by 9 after the zero is appended and the list is
                // sorted.
                for (iScan = 0; iScan < C_Scan.ScanList.Count();iScan++ )
                {
                    if (C_Scan.ScanList[iScan] == ScanCH)
                    {
                        C_Scan.ScanList.RemoveAt(iScan);
                        C_Scan.ScanList.Add(0);
                        break;
                    }
                }
            }
            C_Scan.ScanList.Sort(); //升序排列
        }
        #endregion

        #region 用户界面改变触发事件
        private void comboBox_ScanPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; that value is stored and matches no
            // case in ScanModeCtrl, so no control changes state.
            C_Scan.PriorityMode = comboBox_ScanPriority.SelectedIndex;
            ScanModeCtrl();
        }

        private void textBox_ScanPriority_Leave(object sender, EventArgs e)
        {
            // Saved only when focus leaves the box, and without any parsing or range check.
            C_Scan.PriorityChannel = textBox_ScanPriority.Text;
        }

        private void comboBox_ScanBackTimeA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list position, not the seconds; index 10 means 1.00 s.
            C_Scan.BackTimeA = comboBox_ScanBackTimeA.SelectedIndex;
        }

        private void comboBox_ScanBackTimeB_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_Scan.BackTimeB = comboBox_ScanBackTimeB.SelectedIndex;
        }

        private void comboBox_ScanBackChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is relative to the list ScanModeCtrl bound last, not always to BackChBuf.
            C_Scan.BackChannel = comboBox_ScanBackChannel.SelectedIndex;
        }

        private void comboBox_ScanRxRecoverTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is also the delay in seconds, from 0 to 300.
            C_Scan.RxRecoverTime = comboBox_ScanRxRecoverTime.SelectedIndex;
        }

        private void comboBox_ScanTxRecoverTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            C_Scan.TxRecoverTime = comboBox_ScanTxRecoverTime.SelectedIndex;
        }
        #endregion

        private void ScanForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form object and its C_Scan alive, so a later
            // ScanInfoInit and Show can reuse the same instance.
            this.Visible = false;   //隐藏窗体
            e.Cancel = true;
        }
    }
}
