/*
 * Runs the MDI main window of the programming tool. At startup it loads menu text from a language
 * file, creates every child form once and hides all but ChInfoFm, then fills them from a per-model
 * default file or from built-in defaults. Parameters move to and from files as one text line per
 * value in a fixed order: CPS_Save_GetAllData builds the lines and CPS_Open_SetAllData consumes
 * them, so the two methods must list fields identically. Opening a file puts the previous values
 * back when a line cannot be parsed. The read and write menus set the static RW_Option and open a
 * new ProcessForm.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace RadioCps
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
        /// <summary>
        /// Set in the constructor before FormInit runs. The scan-info handler and
        /// Radio_OpenDefaultFile read the machine type through it, so it must be assigned before
        /// the default file is loaded.
        /// </summary>
        public static MainForm mainfrm = null;
        /// <summary>
        /// Direction flag for the ProcessForm opened next: the read menu sets it to true and the
        /// write menu sets it to false.
        /// </summary>
        public 	static  bool  RW_Option = true;
        public	static	bool  bRW_Cancel = false;
        public  static  bool  sCom_Statu = true;
        public  static  bool  bStart = true;
        /// <summary>
        /// Radio_Open_File sets this from the file's trailing "EngineerFile" line, and only while
        /// bEngineer_Mode is false.
        /// </summary>
        public  static  bool bEngineer_File = false;
        /// <summary>
        /// When true, saved files get an extra "EngineerFile" line and the window title gets an
        /// "_Engineer" suffix.
        /// </summary>
        public  static  bool bEngineer_Mode = false;
        /// <summary>
        /// When false, UpdataMainFmUI disables New and the scan-info menu and adds "_Production" to
        /// the title.
        /// </summary>
        public  static  bool bSetting_Mode = true;
        public static string strdfn = "f6";
        /// <summary>
        /// Shared line buffer in which each slot holds one file line or one serialized value. Save,
        /// open and default loading all reuse it, so reading a file of more than 10000 lines throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] CPS_GetPara = new string[10000];
        private string[] CPS_SetPara = new string[10000];

        private string FilePath;

        private string Save_FileOldPath="";
        private string Open_FileOldPath="";
        /// <summary>
        /// Both the save and open dialogs use this filter, so they list only .mrc files.
        /// </summary>
        private string CPSFilter="(*.mrc)|*.mrc";
        public  MachineSelectForm MachineFm = new MachineSelectForm();         //主界面
        public  CHInfoForm  ChInfoFm = new CHInfoForm();                       //通道信息
        public  SelParameterForm BaseSetting = new SelParameterForm();          //可选功能
        public  ScanForm ScanFm = new ScanForm();                               //扫描信息界面
        public  sComForm sComFm = new sComForm();                               //串口参数界面
        public  CHEditForm ChEditFm = new CHEditForm();                          //通道参数编制界面

        /// <summary>
        /// Read from Default.ini in FormInit: 0 selects chinese.lang and any other value selects
        /// english.lang.
        /// </summary>
        private int Language=1;
        /// <summary>
        /// Number of CPS_GetPara slots filled by the last CPS_Save_GetAllData call. With the
        /// current layout it is 266: 1 machine value, 16 channels of 15 values, 18 base settings
        /// and 7 scan values.
        /// </summary>
        private int DataTotal;
        /// <summary>
        /// 状态栏端口更改
        /// </summary>
        public string StatuPortName_Ext   //外部赋值
        {
            // Lets other forms write the chosen port name straight into the status bar label.
            get {  return toolStripStatusLabel_PortName.Text; }
            set {  toolStripStatusLabel_PortName.Text = value; }
        }

        /// <summary>
        /// 状态栏频率更改
        /// </summary>
        public string StatuFreq_Ext     //不用读写频率了
        {
            // The getter always returns "1" and the setter discards what it is given.
            get { return "1";  }
            set { }
        }

        public MainForm()
		{
			InitializeComponent();
            // Must come before FormInit, because Radio_OpenDefaultFile runs at the end of FormInit
            // and reads the machine type through mainfrm.
            mainfrm = this;
			FormInit();
            bStart = true;
        }

        /// <summary>
        /// （主）窗体初始化
        /// </summary>
		void FormInit()
		{
            this.Width = 610;
            this.Height = 570;
            toolStripStatusLabel_VersionInfo.Text = "";
            // Default.ini is consulted only for the language key. int.Parse throws FormatException
            // if that value is not an integer, which stops construction of the form.
            IniHelper.FilePath = Application.StartupPath + "\\Default.ini";
            Language = int.Parse(IniHelper.GetIniKeyValue("language", "lan01"));

            // From here on IniHelper.FilePath points at the language file, so UpdataMainFmUI and
            // every later message lookup take their text from it.
            if (Language == 0)
                IniHelper.FilePath = Application.StartupPath + "\\chinese.lang";
            else
                IniHelper.FilePath = Application.StartupPath + "\\english.lang";
            UpdataMainFmUI();

            // Each child is initialised, attached to this MDI parent, shown once so its window
            // exists, and then hidden; the menus later only toggle Visible. MachineInit runs first
            // because the default file loaded below is chosen by machine type.
            MachineFm.MachineInit();                                           //针对机型显示
            MachineFm.MdiParent = this;
            MachineFm.Show();
            MachineFm.Visible = false;

            BaseSetting.BaseSettingInit();                                     //可选功能
            BaseSetting.MdiParent = this;
            BaseSetting.Show();
            BaseSetting.Visible = false;

            ScanFm.ScanInfoInit();                                             //扫描信息
            ScanFm.MdiParent = this;
            ScanFm.Show();
            ScanFm.Visible = false;

            sComFm.sComInit();                                                 //串口参数
            sComFm.MdiParent = this;
            sComFm.Show();
            sComFm.Visible = false;

            ChEditFm.ChEditInit();                                             //通道参数编辑
            ChEditFm.MdiParent = this;
            ChEditFm.Show();
            ChEditFm.Visible = false;

            ChInfoFm.ChInfoInit();                                             //通道信息
            ChInfoFm.MdiParent = this;
            ChInfoFm.Show();
            // ChInfoFm is the only child left visible at startup.
            ChInfoFm.Visible = true;

            // Runs last because it pushes the loaded values into every child through their Update
            // methods, which needs all Init calls done.
            Radio_OpenDefaultFile();                                           //打开默认设置文件
        }

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        /// <param name="Cmb">控件名称</param>
        /// <param name="len">列表长度</param>
        /// <param name="srcBuf">列表文本数组指针</param>
        public static  void cmBoxBindSource(ComboBox Cmb, int len, string[] srcBuf)
        {
            // Each row pairs its index, as Value, with srcBuf[i], as Text, and len must not exceed
            // srcBuf.Length. For srcBuf {"Off","On"} and len 2 the rows are ("0","Off") and
            // ("1","On").
            DataTable mydt = new DataTable();
            // Assigning DataSource changes the selection, so the old index is kept here and
            // restored at the end. An old index of len or more makes the restore throw
            // ArgumentOutOfRangeException, while -1 leaves nothing selected.
            int aIndex = Cmb.SelectedIndex;
            mydt.Columns.Add("Value", Type.GetType("System.String"));
            mydt.Columns.Add("Text", Type.GetType("System.String"));
            for (int i = 0; i < len; i++)
                mydt.Rows.Add((i).ToString(), srcBuf[i]);

            Cmb.ValueMember = "Value";
            Cmb.DisplayMember = "Text";
            Cmb.DataSource = mydt;
            Cmb.SelectedIndex = aIndex;
        }

        /// <summary>
        /// 通道下拉绑定
        /// </summary>
        public static void ChannelcmBoxBindSource(ComboBox Cmb, int len, string[] srcBuf)
        {
            // Builds the same table as cmBoxBindSource but does not restore the previous index, so
            // the combo keeps whatever selection the new binding gives it.
            DataTable mydt = new DataTable();
            mydt.Columns.Add("Value", Type.GetType("System.String"));
            mydt.Columns.Add("Text", Type.GetType("System.String"));
            for (int i = 0; i < len; i++)
                mydt.Rows.Add((i).ToString(), srcBuf[i]);

            Cmb.ValueMember = "Value";
            Cmb.DisplayMember = "Text";
            Cmb.DataSource = mydt;

        }
        /// <summary>
        /// 主界面窗口UI更新
        /// </summary>
        void UpdataMainFmUI()
        {
            // The version suffix is fixed text; the base title comes from the mainfm section of
            // the language file.
            this.Text = IniHelper.GetIniKeyValue("mainfm", "m0001")+" Ver1.04";
            // Assigns bSetting_Mode, which is false here, to the scan-info menu item, the New menu
            // item and the New toolbar button. This method never re-enables them.
            if (bSetting_Mode == false)
            {
                ToolStripMenuItem_Default.Enabled = ToolStripMenuItem_New.Enabled = toolStripButton_New.Enabled = bSetting_Mode;
                this.Text += "_Production";
            }
            else
            {
                if (bEngineer_Mode == true)
                    this.Text += "_Engineer";
            }

            // Menu captions are replaced with language-file text, so the designer captions show
            // only if this method is never called. The toolbar buttons keep their designer text.
            ToolStripMenuItem_File.Text = IniHelper.GetIniKeyValue("mainfm", "m0002");
            ToolStripMenuItem_New.Text = IniHelper.GetIniKeyValue("mainfm", "m00021");
            ToolStripMenuItem_Open.Text = IniHelper.GetIniKeyValue("mainfm", "m00022");
            ToolStripMenuItem_Save.Text = IniHelper.GetIniKeyValue("mainfm", "m00023");
            toolStripMenuItem_Print.Text = IniHelper.GetIniKeyValue("mainfm", "m00024");
            ToolStripMenuItem_Quit.Text = IniHelper.GetIniKeyValue("mainfm", "m00025");

            ToolStripMenuItem_Edit.Text = IniHelper.GetIniKeyValue("mainfm", "m0004");
            ToolStripMenuItem_SelectInfo.Text = IniHelper.GetIniKeyValue("mainfm", "m00042");
            ToolStripMenuItem_Default.Text = IniHelper.GetIniKeyValue("mainfm", "m00044");

            ToolStripMenuItem_Program.Text = IniHelper.GetIniKeyValue("mainfm", "m0005");
            ToolStripMenuItem_Read.Text = IniHelper.GetIniKeyValue("mainfm", "m00051");
            ToolStripMenuItem_Write.Text = IniHelper.GetIniKeyValue("mainfm", "m00052");

            toolStripMenuItem_sComport.Text = IniHelper.GetIniKeyValue("mainfm", "m0006");

        }

        /// <summary>
        /// 判断子窗体是否已经打开
        /// </summary>
        public static bool HaveOpened(Form ParentFm, string ChildrenFmName)
        {
            // Searches the MDI children linearly by Name. The first match is brought to front and
            // true is returned; with no match it returns false and changes no window.
            bool result = false;
            for (int i = 0; i < ParentFm.MdiChildren.Length; i++)
            {
                if (ParentFm.MdiChildren[i].Name == ChildrenFmName)
                {
                    ParentFm.MdiChildren[i].BringToFront();
                    result = true;
                    break;
                }
            }
            return result;
        }
  
        #region 菜单栏“编辑”
        /// <summary>
        /// Only reveals the machine form that FormInit created hidden.
        /// </summary>
        void ToolStripMenuItem_Machine_Click(object sender, EventArgs e)
        {  
            MachineFm.Visible = true;
        }

        void ToolStripMenuItem_ChannelInfo_Click(object sender, EventArgs e)
        {           
            ChInfoFm.Visible = true;
        }
        
        //“可选功能”菜单
        void ToolStripMenuItem_SelectInfo_Click(object sender, EventArgs e)
        {
            BaseSetting.Visible = true;
            //Mono：关闭框隐藏后再显示时先置底，使 BringToFront 真正改变窗口层次
            BaseSetting.SendToBack();
            BaseSetting.BringToFront();
        }
        
        //“扫描信息”菜单
        void ToolStripMenuItem_ScanInfo_Click(object sender, EventArgs e)
        {
            // For BR200UV and BR02UV this menu reloads the model's default file instead of showing
            // ScanFm, which overwrites the current settings. All other models just reveal ScanFm.
            switch (mainfrm.MachineFm.C_Machine.Machinetype)
            { 
                case (int)PubliceClass.Machine.MachineList.BR200UV:
                    Radio_OpenDefaultFile();
                    break;
                case (int)PubliceClass.Machine.MachineList.BR02UV:
                    Radio_OpenDefaultFile();
                    break;
                default:
                    ScanFm.Visible = true;
                    break;
            }
        }

        //“通信端口”菜单
        void ToolStripMenuItem_Port_Click(object sender, EventArgs e)
        {
            sComFm.Visible = true;
            //Mono：关闭框隐藏后再显示时先置底，使 BringToFront 真正改变窗口层次
            sComFm.SendToBack();
            sComFm.BringToFront();
        }
        #endregion

        /// <summary>
        /// Environment.Exit ends the whole process with code 0 from inside the closing event.
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Environment.Exit(0);
        }

        void ToolStripMenuItem_New_Click(object sender, EventArgs e)
        {
            // A Yes answer clears data only through ChInfoFm.ChInfoClearParameter; No leaves
            // everything untouched.
            DialogResult result = MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0006"), "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                ChInfoFm.ChInfoClearParameter();
            }
        }

        void ToolStripMenuItem_Open_Click(object sender, EventArgs e)
        {
            Radio_Open_File();
        }

        void ToolStripMenuItem_Save_Click(object sender, EventArgs e)
        {
            Radio_Save_File();
        }

        void ToolStripMenuItem_Quit_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

#region    “读/写”编程菜单
        //“写编程数据”菜单
        void ToolStripMenuItem_Write_Click(object sender, EventArgs e)
        {
            // The flag is static and is set before the new ProcessForm is created and initialised.
            RW_Option = false;

            // A fresh ProcessForm is created on every click, and nothing here checks whether one
            // is already open.
            ProcessForm ProcessFm = new ProcessForm();
            ProcessFm.ProcessInit();
            ProcessFm.MdiParent = this;
            ProcessFm.Show();
        }

        //“读编程数据”菜单
        void ToolStripMenuItem_Read_Click(object sender, EventArgs e)
        {
            // true selects the read direction for the ProcessForm created next.
            RW_Option = true;

             ProcessForm ProcessFm = new ProcessForm();
             ProcessFm.ProcessInit();
             ProcessFm.MdiParent = this;
             ProcessFm.Show();
        }
#endregion

        //字节和
        public byte CheckSum(byte[] SData, Int32 Len)
        {
            // Two's-complement checksum: the first Len bytes are summed, the sum is negated and
            // the low byte is kept, so the bytes plus the checksum add to 0 mod 256. For example,
            // 0x10 and 0x20 sum to 0x30, the negation's low byte is 0xD0, and 0x30 + 0xD0 = 0x100.
            // Len 0 gives 0, and Len must not exceed SData.Length.
            int SCheckCount = 0;
            int i = 0;
            for (i = 0; i < Len; i++)
                SCheckCount += SData[i];
            SCheckCount = ~SCheckCount + 1;
            return (byte)SCheckCount;
        }

        /// <summary>
        /// 判断输入频率范围
        /// </summary>
        /// <param name="strfreq"></param>
        public double CheckFreqRange(string strfreq)
        {
            // Clamps a frequency typed in MHz to the machine's range and returns it in MHz. A
            // string that does not parse becomes 0 and is returned as 0 without clamping.
            double tfreq = 0.000000;
            double outfreq = 0.000000;
            Double.TryParse(strfreq, out tfreq);
            outfreq = tfreq * 1000000.0;
            string[] strFreqRange;
            // FreqRange is read as two MHz numbers around a '-', with or without surrounding
            // spaces. Without a '-' the strFreqRange[1] access throws IndexOutOfRangeException.
            string sFreqRange = MachineFm.FreqRange;
            sFreqRange = sFreqRange.Replace(" - ", "-");
            strFreqRange = sFreqRange.Split('-');
            Double.TryParse(strFreqRange[0], out tfreq);
            double minfreq = tfreq * 1000000.0;
            Double.TryParse(strFreqRange[1], out tfreq);
            double maxfreq = tfreq * 1000000.0;
            // With a range of 136-174: "100" becomes 136, "180" becomes 174, "150" stays 150, and
            // "0" or "abc" stays 0.
            if (outfreq == 0)
            { }
            else if (outfreq < minfreq)
                outfreq = minfreq;
            else if (outfreq >= maxfreq)
                outfreq = maxfreq;
            return outfreq / 1000000.0;
        }
        
        void docToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // All output goes on one page, because HasMorePages is never set; each channel row
            // moves down 20 units.
            int rows = ChInfoFm.CHInfo_GetDGV_Rows();
            int j;
            int PrintY = 40;
            string ss = "1";
            Pen aPen = new Pen(Brushes.Black, 1.0f);
            System.Drawing.Font TitleFont = new System.Drawing.Font("宋体", 15), TextFont = new System.Drawing.Font("宋体", 11);
            float startx = 10, starty = 20, width = 800;            
            string szDataTime = DateTime.Now.ToString();

            e.Graphics.DrawString("Channel Information", TitleFont, Brushes.Black, 200, PrintY);
            PrintY += 40;
            ss = ChInfoFm.CHInfo_GetDGV_CH();
            e.Graphics.DrawString(ss, TextFont, Brushes.Black, 10, PrintY);
            // Four header columns are drawn at x = 80, 200, 320 and 440, and the grid values below
            // use the same positions.
            for (j = 0; j < 4; j++)
            {
                ss = ChInfoFm.CHInfo_GetDGV_Head(j);
                e.Graphics.DrawString(ss, TextFont, Brushes.Black, j * 120 + 80, PrintY);
            }
            // The rule is drawn starty (20) units below the current row, from x 10 to x 810.
            e.Graphics.DrawLine(aPen, startx, starty + PrintY, startx + width, starty + PrintY);
            PrintY += 40;
            for (int i = 0; i < rows; i++)
            {
                // The first column is a 1-based row number rather than a grid value.
                ss = (i + 1).ToString();             
                e.Graphics.DrawString(ss, TextFont, Brushes.Black, 10, PrintY);
                for (j = 0; j < 4; j++)
                {
                    ss = ChInfoFm.CHInfo_GetDGV_Value(i, j);
                    e.Graphics.DrawString(ss, TextFont, Brushes.Black, j * 120 + 80, PrintY);
                }
                PrintY += 20;
            }
            // szDataTime was captured when the handler started, so the footer shows when the page
            // was rendered.
            PrintY += 60;
            e.Graphics.DrawString(szDataTime, TitleFont, Brushes.Black, 10, PrintY);
            PrintY += 40;
            e.Graphics.DrawLine(aPen, startx, starty + PrintY, startx + width, starty + PrintY);
            aPen.Dispose();
            TitleFont.Dispose();
            TextFont.Dispose();
        }

        void toolStripMenuItem_Print_Click(object sender, EventArgs e)
        {
            // Copies come from a separate PrintDialog. Only the printer name is passed on, and
            // Print is called once for each requested copy.
            int printCount;
            PrintDialog printDlg = new PrintDialog();
            DialogResult result = printDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                printCount = printDlg.PrinterSettings.Copies;
                printDocument1.PrinterSettings.PrinterName = printDlg.PrinterSettings.PrinterName;
                // printDialog1 is linked to the document here but is not shown in this handler.
                printDialog1.Document = printDocument1;
                for (int i = 0; i < printCount; i++)
                    printDocument1.Print();
            }
        }

        /// <summary>
        /// 保存所有参数数据
        /// </summary>
        void CPS_Save_GetAllData()
        {
            int i = 0;

            // The order below defines the file format: machine type, then 16 channels of 15
            // values, then 18 base settings, then 7 scan values. CPS_Open_SetAllData reads in the
            // same order, so a field added here must be added there at the same position.
            CPS_GetPara[i++] = MachineFm.C_Machine.Machinetype.ToString();                                    //主机

            // Channel j fills slots 1+15j through 15+15j, so channel 0's RxFrequence is slot 1 and
            // channel 15's Compand is slot 240.
            for (int j = 0; j < 16; j++)  //通道参数
            {               
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].RxFrequence;                                 //接收频率
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].TxFrequence;                                 //发射频率               
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].QtDecode.ToString();                         //接收亚音
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].QtEncode.ToString();                         //发射亚音
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].SelSignel.ToString();                      //选择程控静噪
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].SpUnmute.ToString();                       //特殊静噪
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].TxPower.ToString();
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].Band.ToString();
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].BusyLock.ToString();
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].PttIdEn.ToString();
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].AutoMemory.ToString();
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].FreqOffset.ToString();
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].ScanAdd.ToString();
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].PriorityChannel.ToString();
                CPS_GetPara[i++] = ChEditFm.C_ChannelEdit[j].Compand.ToString();
            }
            // Base settings fill slots 241 to 258. StartCode and StopCode are stored as the
            // strings they are.
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.TOTTimeOutCnt.ToString();            //超时时间
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.TOTEarlyWarning.ToString();          //超时预警时间
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.SqLevel.ToString();                  //静噪等级
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.VoiceNotice.ToString();              //语音提示
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.SavePower.ToString();                //省电功能
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.Beep.ToString();                      //蜂鸣音
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.PttIdType.ToString();                //PTTID应答显示类型
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.PttIdMode.ToString();                 //PTTID应答方式
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.StartCode;                           //开始码
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.StopCode;                            //停止码
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.VoxEnable.ToString();                //声控功能使能
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.VoxGain.ToString();                  //声控增益
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.VoxDelayTime.ToString();             //声控延时时间
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.VoxCancel.ToString();                //声控返送消除
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.VoxToneAdjust.ToString();            //声控提示音调节
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.RxDisable.ToString();                //接收关闭
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.FmEnable.ToString();                 //调频功能使能
            CPS_GetPara[i++] = mainfrm.BaseSetting.C_BaseSet.SideKeySel.ToString();               //侧边按键选择

            // Scan values fill slots 259 to 265; PriorityChannel is stored as a string.
            CPS_GetPara[i++] = mainfrm.ScanFm.C_Scan.PriorityMode.ToString();                       //优先通道模式
            CPS_GetPara[i++] = mainfrm.ScanFm.C_Scan.PriorityChannel;                                 //优先通道
            CPS_GetPara[i++] = mainfrm.ScanFm.C_Scan.BackTimeA.ToString();                          //回访时间A
            CPS_GetPara[i++] = mainfrm.ScanFm.C_Scan.BackTimeB.ToString();                           //回访时间B
            CPS_GetPara[i++] = mainfrm.ScanFm.C_Scan.BackChannel.ToString();                   //回访通道
            CPS_GetPara[i++] = mainfrm.ScanFm.C_Scan.RxRecoverTime.ToString();                    //接收恢复时间
            CPS_GetPara[i++] = mainfrm.ScanFm.C_Scan.TxRecoverTime.ToString();                    //发射恢复时间

            // Comes to 266 with the current field list, and Radio_Save_File writes exactly this
            // many data lines.
            DataTotal = i;
            i = 0;
        }

      public int FindBufIndex(string[] sBuf, string cellValue)
      {
        // Returns the index of the first exact match. No match also returns 0, which cannot be
        // told apart from a match at index 0.
        int ret = 0,i=0;
        for (i = 0; i < sBuf.Length; i++)
        {
            if (sBuf[i] == cellValue)
            {
                ret = i;
                break;
            }
        }
        return ret;
      }
        
        void CPS_Open_SetAllData(string[] OpenSetPara)
        {
            // Reads the values back in save order. Convert.ToInt32 turns a null slot into 0 but
            // throws FormatException on non-numeric text. Fields before the failing slot stay
            // changed, which is why Radio_Open_File keeps a copy to reapply.
            int i = 0;
            MachineFm.C_Machine.Machinetype = Convert.ToInt32(OpenSetPara[i++]);           //主机
            for (int j = 0; j < 16; j++)  //通道参数
            {
                ChEditFm.C_ChannelEdit[j].RxFrequence = (OpenSetPara[i++]);                                 //接收频率
                ChEditFm.C_ChannelEdit[j].TxFrequence = (OpenSetPara[i++]);                                 //发射频率               
                ChEditFm.C_ChannelEdit[j].QtDecode = Convert.ToInt32(OpenSetPara[i++]);                         //接收亚音
                ChEditFm.C_ChannelEdit[j].QtEncode= Convert.ToInt32(OpenSetPara[i++]);                         //发射亚音
                ChEditFm.C_ChannelEdit[j].SelSignel = Convert.ToInt32(OpenSetPara[i++]);                      //选择程控静噪
                ChEditFm.C_ChannelEdit[j].SpUnmute = Convert.ToInt32(OpenSetPara[i++]);                       //特殊静噪
                ChEditFm.C_ChannelEdit[j].TxPower = Convert.ToInt32(OpenSetPara[i++]);
                ChEditFm.C_ChannelEdit[j].Band = Convert.ToInt32(OpenSetPara[i++]);
                ChEditFm.C_ChannelEdit[j].BusyLock = Convert.ToInt32(OpenSetPara[i++]);
                ChEditFm.C_ChannelEdit[j].PttIdEn = Convert.ToInt32(OpenSetPara[i++]);
                ChEditFm.C_ChannelEdit[j].AutoMemory = Convert.ToInt32(OpenSetPara[i++]);
                ChEditFm.C_ChannelEdit[j].FreqOffset = Convert.ToInt32(OpenSetPara[i++]);
                ChEditFm.C_ChannelEdit[j].ScanAdd = Convert.ToInt32(OpenSetPara[i++]);
                ChEditFm.C_ChannelEdit[j].PriorityChannel = Convert.ToInt32(OpenSetPara[i++]);
                ChEditFm.C_ChannelEdit[j].Compand = Convert.ToInt32(OpenSetPara[i++]);   
            }
            BaseSetting.C_BaseSet.TOTTimeOutCnt = Convert.ToInt32(OpenSetPara[i++]);            //超时时间
            BaseSetting.C_BaseSet.TOTEarlyWarning = Convert.ToInt32(OpenSetPara[i++]);          //超时预警时间
            BaseSetting.C_BaseSet.SqLevel = Convert.ToInt32(OpenSetPara[i++]);                  //静噪等级
            BaseSetting.C_BaseSet.VoiceNotice = Convert.ToInt32(OpenSetPara[i++]);              //语音提示
            BaseSetting.C_BaseSet.SavePower = Convert.ToInt32(OpenSetPara[i++]);                //省电功能
            BaseSetting.C_BaseSet.Beep = Convert.ToInt32(OpenSetPara[i++]);                     //蜂鸣音
            BaseSetting.C_BaseSet.PttIdType = Convert.ToInt32(OpenSetPara[i++]);                //PTTID应答显示类型
            BaseSetting.C_BaseSet.PttIdMode = Convert.ToInt32(OpenSetPara[i++]);                //PTTID应答方式
            BaseSetting.C_BaseSet.StartCode = OpenSetPara[i++];                                 //开始码
            BaseSetting.C_BaseSet.StopCode = OpenSetPara[i++];                                  //停止码
            BaseSetting.C_BaseSet.VoxEnable = Convert.ToInt32(OpenSetPara[i++]);                //声控功能使能
            BaseSetting.C_BaseSet.VoxGain = Convert.ToInt32(OpenSetPara[i++]);                  //声控增益
            BaseSetting.C_BaseSet.VoxDelayTime = Convert.ToInt32(OpenSetPara[i++]);             //声控延时时间
            BaseSetting.C_BaseSet.VoxCancel = Convert.ToInt32(OpenSetPara[i++]);                //声控返送消除
            BaseSetting.C_BaseSet.VoxToneAdjust = Convert.ToInt32(OpenSetPara[i++]);            //声控提示音调节
            BaseSetting.C_BaseSet.RxDisable = Convert.ToInt32(OpenSetPara[i++]);                //接收关闭
            BaseSetting.C_BaseSet.FmEnable = Convert.ToInt32(OpenSetPara[i++]);                 //调频功能使能
            BaseSetting.C_BaseSet.SideKeySel = Convert.ToInt32(OpenSetPara[i++]);               //侧边按键选择

            ScanFm.C_Scan.PriorityMode = Convert.ToInt32(OpenSetPara[i++]);                       //优先通道模式
            ScanFm.C_Scan.PriorityChannel = OpenSetPara[i++];                                 //优先通道
            ScanFm.C_Scan.BackTimeA = Convert.ToInt32(OpenSetPara[i++]);                          //回访时间A
            ScanFm.C_Scan.BackTimeB = Convert.ToInt32(OpenSetPara[i++]);                           //回访时间B
            ScanFm.C_Scan.BackChannel = Convert.ToInt32(OpenSetPara[i++]);                   //回访通道
            ScanFm.C_Scan.RxRecoverTime = Convert.ToInt32(OpenSetPara[i++]);                    //接收恢复时间
            ScanFm.C_Scan.TxRecoverTime = Convert.ToInt32(OpenSetPara[i++]);                    //发射恢复时间

        }

        #region "文档菜单--保存文档"
        /// <summary>
        /// 参数保存
        /// </summary>
        void Radio_Save_File()
        {
            // The dialog suggests "Default" as the file name, under the .mrc filter.
            SaveFileDialog savefiledlg = new SaveFileDialog();
            savefiledlg.Title = ToolStripMenuItem_Save.Text;
            // InitialDirectory is set to Documents only while Save_FileOldPath is empty. Recording
            // the path here means later save dialogs leave InitialDirectory unset.
            if (Save_FileOldPath == "")
            {
                savefiledlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Save_FileOldPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            savefiledlg.FileName = "Default";
            savefiledlg.Filter = CPSFilter;
            if (savefiledlg.ShowDialog() == DialogResult.OK)
            {
                FilePath = savefiledlg.FileName;
                StreamWriter sWriter;
                if (!File.Exists(FilePath))
                {
                    sWriter = File.CreateText(FilePath);
                }
                else
                {
                    // The attributes are reset to Normal so a read-only file can be overwritten;
                    // the StreamWriter then replaces its contents.
                    File.SetAttributes(FilePath, FileAttributes.Normal);
                    sWriter = new StreamWriter(FilePath);
                }

                // Serialization happens after the file is opened, so the saved values are those
                // present when the user confirmed the dialog.
                CPS_Save_GetAllData();

                for (int i = 0; i < DataTotal; i++)
                    sWriter.WriteLine(CPS_GetPara[i]);
                // The marker follows the 266 data lines, at slot 266, which CPS_Open_SetAllData
                // never reads, so it only affects bEngineer_File.
                if (bEngineer_Mode == true)//工程机保存特征值的判断
                { 
                    sWriter.WriteLine("EngineerFile");
                }
                sWriter.Close();
                sWriter.Dispose();
            }
        }
        #endregion

        #region "文档菜单--打开文档"
        /// <summary>
        /// 打开文件，将文件内容初始化界面
        /// </summary>
        void Radio_Open_File()
        {
            int i = 0;
            string lineStr;
            OpenFileDialog openfiledlg = new OpenFileDialog();
            openfiledlg.Title = ToolStripMenuItem_Open.Text;

            if (Open_FileOldPath == "")
            {
                openfiledlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Open_FileOldPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            openfiledlg.Filter = CPSFilter;
            if (openfiledlg.ShowDialog() == DialogResult.OK)
            {
                //先保存当前参数，文件中数值行无法解析时恢复；缓冲区保持原样
                string[] OldBuf = (string[])CPS_GetPara.Clone();
                // The current values are serialized into the buffer to capture OldPara, and then
                // OldBuf is copied back. The file lines below therefore overwrite the buffer
                // exactly as it was before this open.
                CPS_Save_GetAllData();
                string[] OldPara = (string[])CPS_GetPara.Clone();
                OldBuf.CopyTo(CPS_GetPara, 0);
                bool bOldEngineer_File = bEngineer_File;
                StreamReader stRead = new StreamReader(openfiledlg.FileName);
                // Each line fills the next slot, starting at 0. If the file has fewer than 266
                // lines, the later slots keep the buffer's earlier contents. A file of more than
                // 10000 lines throws here, outside the try below.
                while ((lineStr = stRead.ReadLine()) != null)
                {
                    CPS_GetPara[i++] = lineStr;
                }
                // The trailing marker is checked only outside engineer mode; in engineer mode
                // bEngineer_File keeps its value.
                if (bEngineer_Mode == false)
                {
                    //获取配置文件尾部是否存在工程机的特征值
                    if (i > 0 && (CPS_GetPara[i - 1]) == "EngineerFile")
                    {
                        bEngineer_File = true;
                    }
                    else
                    {
                        bEngineer_File = false;
                    }
                }  
                    
                stRead.Close();
                stRead.Dispose();
                try
                {
                    // Any exception reapplies OldPara, which holds the values from before the
                    // open, restores the flag and shows message m0008. The Update calls below are
                    // skipped in that case.
                    CPS_Open_SetAllData(CPS_GetPara);
                }
                catch (Exception)
                {
                    CPS_Open_SetAllData(OldPara);
                    bEngineer_File = bOldEngineer_File;
                    MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0008"));
                    return;
                }
                // Each child refreshes its controls from its data object. VoxFunctionCtrl and
                // PttIdCtrl run after BaseSetUpdateParameter, in the same order as in
                // Radio_OpenDefaultFile.
                MachineFm.MachineUpdateParameter();
                ChEditFm.ChEditUpdateParameter();
                ChInfoFm.ChInfoUpdateParameter();
                ScanFm.ScanUpdateParameter();
                BaseSetting.BaseSetUpdateParameter();
                BaseSetting.VoxFunctionCtrl();
                BaseSetting.PttIdCtrl();
            }
        }
        #endregion

        public void Radio_OpenDefaultFile()
        {
            
            int i = 0;
            string lineStr;
            // The file name depends on the model, and any type not listed falls back to def.dat in
            // the application folder.
            string mdefaultfile;

            //分机型打开默认设置文件
            switch(mainfrm.MachineFm.C_Machine.Machinetype)
            {
                case (int)PubliceClass.Machine.MachineList.BR200UV:
                    mdefaultfile = Application.StartupPath + "\\BR200def.dat";
                    break;
                case (int)PubliceClass.Machine.MachineList.BR02UV:
                    mdefaultfile = Application.StartupPath + "\\BR02def.dat";
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1PLUS:
                    mdefaultfile = Application.StartupPath + "\\VHFdef.dat";
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1BMORE:
                    mdefaultfile = Application.StartupPath + "\\ALLdef.dat";
                    break;
                default:
                    mdefaultfile = Application.StartupPath + "\\def.dat";
                    break;
            }

            // When the model's file is missing, DefaultData fills every form with its built-in
            // defaults instead.
            if (File.Exists(mdefaultfile) == true)
            {
                
                // Unlike Radio_Open_File, this path keeps no backup and has no try, so a malformed
                // default file lets the exception reach the caller. At startup that caller is the
                // constructor.
                StreamReader stRead = new StreamReader(mdefaultfile);
                while ((lineStr = stRead.ReadLine()) != null)
                {
                    CPS_GetPara[i++] = lineStr;
                }
                stRead.Close();
                stRead.Dispose();
                CPS_Open_SetAllData(CPS_GetPara);
                MachineFm.MachineUpdateParameter();
                ChEditFm.ChEditUpdateParameter();
                ChInfoFm.ChInfoUpdateParameter();
                ScanFm.ScanUpdateParameter();
                BaseSetting.BaseSetUpdateParameter();
                BaseSetting.VoxFunctionCtrl();
                BaseSetting.PttIdCtrl();
            }
            else
                DefaultData();
        }

        public void DefaultData()
        {
            // Resets each form's data to its built-in defaults: machine first, then base settings,
            // channels and scan.
            MachineFm.MachineDefault();
            BaseSetting.BaseSetDefault();
            ChEditFm.ChEditDefault();
            ScanFm.ScanDefault();
        }

        #region "状态栏"
        
        void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is enabled in the designer with the default 100 ms interval, so the label
            // keeps showing the current time. FormInit clears it only until the first tick.
            toolStripStatusLabel_VersionInfo.Text = System.DateTime.Now.ToString();
        }
        #endregion
	}
}
