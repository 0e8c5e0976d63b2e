/*
 * Shows the 16 radio channels as a grid and lets the user edit them through hidden ComboBoxes
 * placed over the cells. ChInfoInit has to run first. It builds the string-typed DataTable, binds
 * the grid to it, makes the combos children of the grid and attaches the cell handlers. It also
 * points ChEditParameter at the channel-edit form's list, so both forms share the same channel
 * objects. CellEnter moves the matching combo over the entered cell and shows it. CellLeave writes
 * the combo text into the cell and the item index into ChEditParameter. ChInfoUpdateParameter goes
 * the other way: it rebuilds every cell from the stored indices and strings. In engineer mode the
 * two frequency columns take typed numbers, checked by CheckFreqRange, in place of the frequency
 * combos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace RadioCps
{
    public partial class CHInfoForm : Form
    {
        #region 变量定义
        /// <summary>
        /// Backing store for the grid. Cells hold only display strings; the numeric choice for each
        /// column lives in ChEditParameter. Columns are added once in ChInfoInit, and their order
        /// fixes the COL_ positions below.
        /// </summary>
        private System.Data.DataTable dt_ChInfo = new System.Data.DataTable("ChannelInfo");
        /// <summary>
        /// One parameter object per channel, indexed 0..15 to match grid rows. ChInfoInit assigns
        /// it the channel-edit form's C_ChannelEdit_Ext list, which is a reference, so every index
        /// or frequency written here is seen by that form as well.
        /// </summary>
        List<PubliceClass.ChannelEdit> ChEditParameter;

        /// <summary>
        /// These positions must match the order in which ChInfoInit adds the columns (keys p0002
        /// through p0010, in that order). If one changes without the other, every cell handler
        /// writes to the wrong field.
        /// </summary>
        private const int COL_RXFREQ = 0;                                                   //接收频率列
        private const int COL_TXFREQ = 1;                                                   //发射频率列
        private const int COL_QTDECODE = 2;                                                 //接收亚音列
        private const int COL_QTENCODE = 3;                                                 //发射亚音列
        private const int COL_TXPOWER = 4;                                                  //发射功率列
        private const int COL_BAND = 5;                                                     //宽窄带列
        private const int COL_SCANADD = 6;                                                  //扫描列
        private const int COL_SIGNAL = 7;                                                   //静噪等级列
        private const int COL_PTTID = 8;                                                    //PTT_ID列

        /// <summary>
        /// Set on every CellEnter. The KeyPress filter reads them to find the cell whose edited
        /// text it checks for an existing decimal point.
        /// </summary>
        public int SelRowIndex = 0;                                                         //当前选中的行索引
        public int SelColIndex = 0;                                                         //当前选中的列索引
        /// <summary>
        /// Items for the scan combo. Item 0 and item 1 line up with the stored ScanAdd values 0 and
        /// 1. The default texts are replaced with INI text in ChInfoInit and again in ChInfoUI.
        /// </summary>
        public string[] ScanAddBuf = new string[] { "有", "无" };                            //信道扫描缓冲区
        #endregion

        #region 初始化
        /// <summary>
        /// Builds only the designer controls. The grid has no columns or rows until ChInfoInit
        /// runs, so every method that indexes Columns[COL_*] or ChEditParameter depends on that
        /// call.
        /// </summary>
        public CHInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One-time setup of the table, grid, overlay combos and event handlers. It adds named
        /// columns to dt_ChInfo, and DataTable rejects a second column with the same name, so it
        /// must not be called twice on one instance. Its last steps assign ChEditParameter and
        /// apply the per-machine column visibility.
        /// </summary>
        public void ChInfoInit()
        {
            //窗口大小
            Width = 590;
            // Replaces the designer's form size with a fixed 590 by 450 window.
            Height = 450;

            // The grid accepts clicks and input only while MainForm.bSetting_Mode is true. The
            // flag is read once here.
            dataGridView_CHInfo.Enabled = MainForm.bSetting_Mode;

            //表格初始化
            //表格相关属性初始化
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0002"), System.Type.GetType("System.String"));
            // Every column is a plain string. Header names come from the "chparameter" INI
            // section, and ChInfoUI rereads them when the language changes.
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0003"), System.Type.GetType("System.String"));
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0004"), System.Type.GetType("System.String"));
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0005"), System.Type.GetType("System.String"));
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0006"), System.Type.GetType("System.String"));
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0007"), System.Type.GetType("System.String"));
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0008"), System.Type.GetType("System.String"));
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0009"), System.Type.GetType("System.String"));
            dt_ChInfo.Columns.Add(IniHelper.GetIniKeyValue("chparameter", "p0010"), System.Type.GetType("System.String"));
            // Loaded before the scan combo is bound further down, so the combo lists the INI text
            // and not the built-in defaults.
            ScanAddBuf[0] = IniHelper.GetIniKeyValue("chparameter", "p00081");
            ScanAddBuf[1] = IniHelper.GetIniKeyValue("chparameter", "p00082");

            //插入数据
            for (int i = 0; i < 16; i++)
            {
                // Adds one empty row per channel. Every loop in this class and the 16 entries of
                // ChEditParameter assume exactly 16 rows. The new rows hold DBNull until a refresh
                // fills them.
                dt_ChInfo.Rows.Add(new object[0]);
            }

            //生成dt_ChInfo
            dataGridView_CHInfo.DataSource = dt_ChInfo;
            //在其上方添加输入控件comboBox
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_RxFreqency);
            // As children of the grid, the combos use the grid's client coordinates. These are the
            // same coordinates that GetCellDisplayRectangle returns in CellEnter, so a combo can
            // be placed exactly over a cell.
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_TxFreqency);
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_ChInfoQTDecode);
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_ChInfoQTEncode);
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_ChInfoTxPower);
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_ChInfoBand);
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_ChInfoScanAdd);
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_ChInfoSignal);
            this.dataGridView_CHInfo.Controls.Add(this.comboBox_ChInfoPttId);

            //格式相关初始化
            dataGridView_CHInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView_CHInfo.BackgroundColor = Color.White;
            //改变列宽
            dataGridView_CHInfo.Columns[COL_RXFREQ].Width = 100;
            dataGridView_CHInfo.Columns[COL_TXFREQ].Width = 100;
            dataGridView_CHInfo.Columns[COL_QTDECODE].Width = 100;
            dataGridView_CHInfo.Columns[COL_QTENCODE].Width = 100;
            dataGridView_CHInfo.Columns[COL_TXPOWER].Width = 60;
            dataGridView_CHInfo.Columns[COL_BAND].Width = 60;
            dataGridView_CHInfo.Columns[COL_SCANADD].Width = 60;
            dataGridView_CHInfo.Columns[COL_SIGNAL].Width = 60;
            dataGridView_CHInfo.Columns[COL_PTTID].Width = 60;
            // RowPostPaint draws the channel number inside this width minus 4, which is 56 pixels.
            dataGridView_CHInfo.RowHeadersWidth = 60;
            dataGridView_CHInfo.TopLeftHeaderCell.Value = IniHelper.GetIniKeyValue("chparameter", "p0001");
            //单元格内容居中显示
            dataGridView_CHInfo.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_CHInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_CHInfo.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //设置行头的大小可调整属性
            dataGridView_CHInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_CHInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // The row count has to stay at 16, because row indices double as ChEditParameter
            // indices and the channel numbers sent to other forms. Adding, deleting or reordering
            // is therefore turned off.
            dataGridView_CHInfo.AllowUserToAddRows = false;
            dataGridView_CHInfo.AllowUserToDeleteRows = false;
            dataGridView_CHInfo.AllowUserToOrderColumns = false;
            dataGridView_CHInfo.AllowUserToResizeColumns = false;
            dataGridView_CHInfo.AllowUserToResizeRows = false;
            dataGridView_CHInfo.MultiSelect = false;

            //1.不允许单击列头的排序功能
            if (!MainForm.bEngineer_Mode)
                dataGridView_CHInfo.ReadOnly = true;
            // Outside engineer mode the whole grid is read-only, so values change only through the
            // overlay combos. In engineer mode only columns 0 and 1 (the frequencies) take typed
            // text. Every other column stays read-only and is still edited through its combo.
            // Sorting is disabled so that row i always stays channel i+1.
            for (int i = 0; i < dataGridView_CHInfo.Columns.Count; i++)
            {
                dataGridView_CHInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                //2.前2列以外的列只读
                if (i >= 2)
                {
                    dataGridView_CHInfo.Columns[i].ReadOnly = true;
                }
            }

            //初始化combobox
            comboBox_RxFreqency.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBox_RxFreqency.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList limits each combo to its bound items. Every cell value that CellLeave
            // copies back is then one of the listed strings, which FindComboBoxSelectedIndex can
            // match to an index.
            comboBox_RxFreqency.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_RxFreqency.Visible = false;

            comboBox_TxFreqency.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_TxFreqency.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_TxFreqency.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_TxFreqency.Visible = false;

            // Each machine type uses its own frequency table. For MA1PLUS, MA1BMORE and any
            // unlisted type, the two frequency combos are left unbound here.
            switch (MainForm.mainfrm.MachineFm.C_Machine.Machinetype)
            {
                case (int)PubliceClass.Machine.MachineList.BR200UV:
                    MainForm.cmBoxBindSource(comboBox_RxFreqency, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf);
                    MainForm.cmBoxBindSource(comboBox_TxFreqency, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf);
                    break;
                case (int)PubliceClass.Machine.MachineList.BR02UV:
                    MainForm.cmBoxBindSource(comboBox_RxFreqency, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf);
                    MainForm.cmBoxBindSource(comboBox_TxFreqency, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf);
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1PLUS:
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1BMORE:
                    break;
            }

            comboBox_ChInfoQTDecode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ChInfoQTDecode.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ChInfoQTDecode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ChInfoQTDecode.Visible = false;

            comboBox_ChInfoQTEncode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ChInfoQTEncode.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ChInfoQTEncode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ChInfoQTEncode.Visible = false;

            // Receive and transmit QT share one source list. The count passed is QtEnDecodeLen
            // rather than the array length.
            MainForm.cmBoxBindSource(comboBox_ChInfoQTDecode, MainForm.mainfrm.ChEditFm.QtEnDecodeLen, MainForm.mainfrm.ChEditFm.QtEnDecodeBuf);
            MainForm.cmBoxBindSource(comboBox_ChInfoQTEncode, MainForm.mainfrm.ChEditFm.QtEnDecodeLen, MainForm.mainfrm.ChEditFm.QtEnDecodeBuf);

            comboBox_ChInfoTxPower.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ChInfoTxPower.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ChInfoTxPower.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ChInfoTxPower.Visible = false;
            MainForm.cmBoxBindSource(comboBox_ChInfoTxPower, MainForm.mainfrm.ChEditFm.TxPowerBuf.Length, MainForm.mainfrm.ChEditFm.TxPowerBuf);

            comboBox_ChInfoBand.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ChInfoBand.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ChInfoBand.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ChInfoBand.Visible = false;
            MainForm.cmBoxBindSource(comboBox_ChInfoBand, MainForm.mainfrm.ChEditFm.WNBandBuf.Length, MainForm.mainfrm.ChEditFm.WNBandBuf);

            comboBox_ChInfoScanAdd.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ChInfoScanAdd.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ChInfoScanAdd.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ChInfoScanAdd.Visible = false;
            // The scan combo binds to this form's own ScanAddBuf rather than a list on the
            // channel-edit form.
            MainForm.cmBoxBindSource(comboBox_ChInfoScanAdd, ScanAddBuf.Length, ScanAddBuf);

            comboBox_ChInfoSignal.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ChInfoSignal.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ChInfoSignal.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ChInfoSignal.Visible = false;
            MainForm.cmBoxBindSource(comboBox_ChInfoSignal, MainForm.mainfrm.ChEditFm.SignalBuf.Length, MainForm.mainfrm.ChEditFm.SignalBuf);

            comboBox_ChInfoPttId.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ChInfoPttId.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ChInfoPttId.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ChInfoPttId.Visible = false;
            MainForm.cmBoxBindSource(comboBox_ChInfoPttId, MainForm.mainfrm.ChEditFm.ChPttIdBuf.Length, MainForm.mainfrm.ChEditFm.ChPttIdBuf);

            // Applies the localized texts and rebinds every combo through the same path used after
            // a language switch.
            ChInfoUI();

            //当鼠标进入单元格
            this.dataGridView_CHInfo.CellEnter += new DataGridViewCellEventHandler(dataGridView_CellEnter);
            //当鼠标离开单元格
            this.dataGridView_CHInfo.CellLeave += new DataGridViewCellEventHandler(dataGridView_CellLeave);

            //在列表加载后可以设置列表的行号
            this.dataGridView_CHInfo.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_CHInfo_RowPostPaint);

            //更新信道信息
            ChEditParameter = MainForm.mainfrm.ChEditFm.C_ChannelEdit_Ext;
            // ChEditParameter is assigned just before this call. The cell handlers attached above
            // index it, so they depend on this assignment too.
            ChInfo_ItemVisableSet();
        }

        /// <summary>
        /// Adapts the form to the current machine type. For BR200UV and BR02UV it hides all five
        /// buttons and the power, band, scan, squelch and PTT-ID columns, leaving the frequency and
        /// QT columns. It then rebinds the frequency combos to that machine's table. MA1PLUS and
        /// MA1BMORE change nothing. No branch sets Visible back to true.
        /// </summary>
        public void ChInfo_ItemVisableSet()
        {
            // A grid with no columns means ChInfoInit has not run yet. Indexing
            // Columns[COL_SIGNAL] would then throw, so the method returns.
            if (dataGridView_CHInfo.ColumnCount == 0) return;

            switch (MainForm.mainfrm.MachineFm.C_Machine.Machinetype)
            {
                case (int)PubliceClass.Machine.MachineList.BR200UV:
                    // Chained assignment: all five buttons receive the same false value.
                    button_CHInfoHelp.Visible = button_CHInfoClear.Visible = button_CHInfoClose.Visible = button_CHInfoFactory.Visible = button_CHInfoEdit.Visible = false;
                    dataGridView_CHInfo.Columns[COL_SIGNAL].Visible = dataGridView_CHInfo.Columns[COL_PTTID].Visible = dataGridView_CHInfo.Columns[COL_TXPOWER].Visible = false;
                    dataGridView_CHInfo.Columns[COL_SCANADD].Visible = dataGridView_CHInfo.Columns[COL_BAND].Visible = false;
                    // 换机型时频率下拉框换成该机型的频率表（不恢复旧索引，新表可能更短）
                    MainForm.ChannelcmBoxBindSource(comboBox_RxFreqency, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf);
                    MainForm.ChannelcmBoxBindSource(comboBox_TxFreqency, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf);
                    break;
                case (int)PubliceClass.Machine.MachineList.BR02UV:
                    button_CHInfoHelp.Visible = button_CHInfoClear.Visible = button_CHInfoClose.Visible = button_CHInfoFactory.Visible = button_CHInfoEdit.Visible = false;
                    dataGridView_CHInfo.Columns[COL_SIGNAL].Visible = dataGridView_CHInfo.Columns[COL_PTTID].Visible = dataGridView_CHInfo.Columns[COL_TXPOWER].Visible = false;
                    dataGridView_CHInfo.Columns[COL_SCANADD].Visible = dataGridView_CHInfo.Columns[COL_SCANADD].Visible = dataGridView_CHInfo.Columns[COL_BAND].Visible = false;
                    MainForm.ChannelcmBoxBindSource(comboBox_RxFreqency, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf);
                    MainForm.ChannelcmBoxBindSource(comboBox_TxFreqency, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf);
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1PLUS:
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1BMORE:
                    break;
            }

        }
        #endregion

        #region
        /// <summary>
        /// Draws the 1-based channel number centred in each row header. For example, row index 0
        /// shows "1" and row index 15 shows "16". The rectangle starts at the row's left edge and
        /// is the header width minus 4, so the number stays inside the header cell.
        /// </summary>
        private void dataGridView_CHInfo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //设置行头内容
            dataGridView_CHInfo.AutoGenerateColumns = false;

            //在dataGridView的行头的指定位置上显示行序号
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                dataGridView_CHInfo.RowHeadersWidth - 4,
                e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                dataGridView_CHInfo.RowHeadersDefaultCellStyle.Font,
                rectangle,
                dataGridView_CHInfo.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter |
                TextFormatFlags.VerticalCenter);

            // MainForm.bStart works as a one-shot flag. The first row paint after it is set moves
            // focus to textBox1, and clearing it right after keeps later repaints from taking
            // focus again.
            if (MainForm.bStart) TextBoxGetFocus();
            MainForm.bStart = false;
        }

        /// <summary>
        /// Rereads every visible text from the INI file and rebinds all combos, so a language
        /// switch takes effect without rebuilding the grid. It indexes Columns[COL_*], so
        /// ChInfoInit must have created the columns first. Cell contents are not touched;
        /// ChInfoLangToDataView rewrites those.
        /// </summary>
        public void ChInfoUI()
        {
            //初始化界面显示语言
            Text = IniHelper.GetIniKeyValue("chparameter", "p0000");
            button_CHInfoClose.Text = IniHelper.GetIniKeyValue("chparameter", "p0011");
            button_CHInfoEdit.Text = IniHelper.GetIniKeyValue("chparameter", "p0012");
            button_CHInfoFactory.Text = IniHelper.GetIniKeyValue("chparameter", "p0013");
            button_CHInfoClear.Text = IniHelper.GetIniKeyValue("chparameter", "p0014");
            button_CHInfoHelp.Text = IniHelper.GetIniKeyValue("chparameter", "p0015");
            // Refreshed before the scan combo is rebound further down, so the scan combo picks up
            // the new-language strings.
            ScanAddBuf[0] = IniHelper.GetIniKeyValue("chparameter", "p00081");
            ScanAddBuf[1] = IniHelper.GetIniKeyValue("chparameter", "p00082");

            //表格头
            dataGridView_CHInfo.Columns[COL_RXFREQ].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0002");
            dataGridView_CHInfo.Columns[COL_TXFREQ].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0003");
            dataGridView_CHInfo.Columns[COL_QTDECODE].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0004");
            dataGridView_CHInfo.Columns[COL_QTENCODE].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0005");
            dataGridView_CHInfo.Columns[COL_TXPOWER].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0006");
            dataGridView_CHInfo.Columns[COL_BAND].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0007");
            dataGridView_CHInfo.Columns[COL_SCANADD].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0008");
            dataGridView_CHInfo.Columns[COL_SIGNAL].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0009");
            dataGridView_CHInfo.Columns[COL_PTTID].HeaderText = IniHelper.GetIniKeyValue("chparameter", "p0010");
            dataGridView_CHInfo.TopLeftHeaderCell.Value = IniHelper.GetIniKeyValue("chparameter", "p0001");

            //更新combo相应语言的数据源
            switch (MainForm.mainfrm.MachineFm.C_Machine.Machinetype)
            {
                case (int)PubliceClass.Machine.MachineList.BR200UV:
                    MainForm.cmBoxBindSource(comboBox_RxFreqency, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf);
                    MainForm.cmBoxBindSource(comboBox_TxFreqency, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf);
                    break;
                case (int)PubliceClass.Machine.MachineList.BR02UV:
                    MainForm.cmBoxBindSource(comboBox_RxFreqency, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf);
                    MainForm.cmBoxBindSource(comboBox_TxFreqency, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf.Length, MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf);
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1PLUS:
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1BMORE:
                    break;
            }

            MainForm.cmBoxBindSource(comboBox_ChInfoQTDecode, MainForm.mainfrm.ChEditFm.QtEnDecodeLen, MainForm.mainfrm.ChEditFm.QtEnDecodeBuf);
            MainForm.cmBoxBindSource(comboBox_ChInfoQTEncode, MainForm.mainfrm.ChEditFm.QtEnDecodeLen, MainForm.mainfrm.ChEditFm.QtEnDecodeBuf);
            MainForm.cmBoxBindSource(comboBox_ChInfoTxPower, MainForm.mainfrm.ChEditFm.TxPowerBuf.Length, MainForm.mainfrm.ChEditFm.TxPowerBuf);
            MainForm.cmBoxBindSource(comboBox_ChInfoBand, MainForm.mainfrm.ChEditFm.WNBandBuf.Length, MainForm.mainfrm.ChEditFm.WNBandBuf);
            MainForm.cmBoxBindSource(comboBox_ChInfoScanAdd, ScanAddBuf.Length, ScanAddBuf);
            MainForm.cmBoxBindSource(comboBox_ChInfoSignal, MainForm.mainfrm.ChEditFm.SignalBuf.Length, MainForm.mainfrm.ChEditFm.SignalBuf);
            MainForm.cmBoxBindSource(comboBox_ChInfoPttId, MainForm.mainfrm.ChEditFm.ChPttIdBuf.Length, MainForm.mainfrm.ChEditFm.ChPttIdBuf);
        }

        /// <summary>
        /// Rewrites all 16 rows from the indices stored in ChEditParameter, so that cells show the
        /// current language's strings. For example, a channel with QtDecode 3 gets QtEnDecodeBuf[3]
        /// in its receive-QT cell. Each value passes through the matching combo's Text on its way
        /// to the cell. Every stored index must be within its list, or the array lookup throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void ChInfoLangToDataView()
        {
            //频率下标按机型查各自的频率表
            string[] FreqencyBuf = MainForm.mainfrm.ChEditFm.FreqencyBuf();
            //表格更新数据
            for (int i = 0; i < 16; i++)
            {
                // The frequency text comes from the table returned by FreqencyBuf(), indexed by
                // the stored iRxFreq, rather than from the combo's own items.
                comboBox_RxFreqency.Text = FreqencyBuf[ChEditParameter[i].iRxFreq];
                dataGridView_CHInfo.Rows[i].Cells[COL_RXFREQ].Value = comboBox_RxFreqency.Text;

                comboBox_TxFreqency.Text = FreqencyBuf[ChEditParameter[i].iTxFreq];
                dataGridView_CHInfo.Rows[i].Cells[COL_TXFREQ].Value = comboBox_TxFreqency.Text;

                comboBox_ChInfoQTDecode.Text = MainForm.mainfrm.ChEditFm.QtEnDecodeBuf[ChEditParameter[i].QtDecode];
                dataGridView_CHInfo.Rows[i].Cells[COL_QTDECODE].Value = comboBox_ChInfoQTDecode.Text;

                comboBox_ChInfoQTEncode.Text = MainForm.mainfrm.ChEditFm.QtEnDecodeBuf[ChEditParameter[i].QtEncode];
                dataGridView_CHInfo.Rows[i].Cells[COL_QTENCODE].Value = comboBox_ChInfoQTEncode.Text;

                comboBox_ChInfoTxPower.Text = MainForm.mainfrm.ChEditFm.TxPowerBuf[ChEditParameter[i].TxPower];
                dataGridView_CHInfo.Rows[i].Cells[COL_TXPOWER].Value = comboBox_ChInfoTxPower.Text;

                comboBox_ChInfoBand.Text = MainForm.mainfrm.ChEditFm.WNBandBuf[ChEditParameter[i].Band];
                dataGridView_CHInfo.Rows[i].Cells[COL_BAND].Value = comboBox_ChInfoBand.Text;

                comboBox_ChInfoScanAdd.Text = ScanAddBuf[ChEditParameter[i].ScanAdd];
                dataGridView_CHInfo.Rows[i].Cells[COL_SCANADD].Value = comboBox_ChInfoScanAdd.Text;

                comboBox_ChInfoSignal.Text = MainForm.mainfrm.ChEditFm.SignalBuf[ChEditParameter[i].SelSignel];
                dataGridView_CHInfo.Rows[i].Cells[COL_SIGNAL].Value = comboBox_ChInfoSignal.Text;

                comboBox_ChInfoPttId.Text = MainForm.mainfrm.ChEditFm.ChPttIdBuf[ChEditParameter[i].PttIdEn];
                dataGridView_CHInfo.Rows[i].Cells[COL_PTTID].Value = comboBox_ChInfoPttId.Text;
            }
            // Moves focus off the grid once the cells are rewritten.
            TextBoxGetFocus();
        }

        /// <summary>
        /// Copies the shared channel list into the grid and the overlay combos. Frequencies follow
        /// one of two paths. In normal mode the stored string is mapped to an index in the
        /// machine's table. In engineer mode it is checked and reformatted through CheckFreqRange.
        /// The other seven columns are filled by selecting the stored index in a combo and copying
        /// its text. Activation after a cancelled read/write and the factory-reset button both call
        /// this method.
        /// </summary>
        public void ChInfoUpdateParameter()
        {
            int RowIndex;
            String Freq;
            double dTemp = 0;
            for (RowIndex = 0; RowIndex < 16; RowIndex++)
            {
                if (!MainForm.bEngineer_Mode)
                {
                    // A channel counts as empty when its frequency equals entry 0 of the BR200
                    // table or parses to zero. It then gets index 0 and shows that entry. For
                    // example, ChInfoClearParameter stores "0", which takes this branch.
                    // double.Parse throws on any other string that is not a number, so RxFrequence
                    // must hold one of these two forms.
                    if ((ChEditParameter[RowIndex].RxFrequence == MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0]) || (double.Parse(ChEditParameter[RowIndex].RxFrequence) == 0))
                    {
                        ChEditParameter[RowIndex].iRxFreq = 0;
                        dataGridView_CHInfo.Rows[RowIndex].Cells[COL_RXFREQ].Value = MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0];
                    }
                    else
                    {
                        switch (MainForm.mainfrm.MachineFm.C_Machine.Machinetype)
                        {
                            case (int)PubliceClass.Machine.MachineList.BR200UV:
                                // FindBufIndex returns 0 when the string is not in the table, so
                                // an unlisted frequency gets index 0 while its cell still shows
                                // the stored string.
                                ChEditParameter[RowIndex].iRxFreq = FindBufIndex(MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf, ChEditParameter[RowIndex].RxFrequence);
                                break;
                            case (int)PubliceClass.Machine.MachineList.BR02UV:
                                ChEditParameter[RowIndex].iRxFreq = FindBufIndex(MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf, ChEditParameter[RowIndex].RxFrequence);
                                break;
                            case (int)PubliceClass.Machine.MachineList.MA1PLUS:
                                break;
                            case (int)PubliceClass.Machine.MachineList.MA1BMORE:
                                break;
                        }
                        // The cell shows the stored string itself, not the table entry at the
                        // index just found.
                        dataGridView_CHInfo.Rows[RowIndex].Cells[COL_RXFREQ].Value = ChEditParameter[RowIndex].RxFrequence;
                    }

                    // Same empty-channel test as for receive, with the same double.Parse
                    // requirement on TxFrequence.
                    if ((ChEditParameter[RowIndex].TxFrequence == MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0]) || (double.Parse(ChEditParameter[RowIndex].TxFrequence) == 0))
                    {
                        ChEditParameter[RowIndex].iTxFreq = 0;
                        dataGridView_CHInfo.Rows[RowIndex].Cells[COL_TXFREQ].Value = MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0];
                    }
                    else
                    {
                        switch (MainForm.mainfrm.MachineFm.C_Machine.Machinetype)
                        {
                            case (int)PubliceClass.Machine.MachineList.BR200UV:
                                ChEditParameter[RowIndex].iTxFreq = FindBufIndex(MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf, ChEditParameter[RowIndex].TxFrequence);
                                break;
                            case (int)PubliceClass.Machine.MachineList.BR02UV:
                                ChEditParameter[RowIndex].iTxFreq = FindBufIndex(MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf, ChEditParameter[RowIndex].TxFrequence);
                                break;
                            case (int)PubliceClass.Machine.MachineList.MA1PLUS:
                                break;
                            case (int)PubliceClass.Machine.MachineList.MA1BMORE:
                                break;
                        }
                        dataGridView_CHInfo.Rows[RowIndex].Cells[COL_TXFREQ].Value = ChEditParameter[RowIndex].TxFrequence;
                    }
                }
                else//工程模式
                {
                    // A result of 0 is treated as an empty channel and shown as entry 0 of the
                    // BR200 table. Any other value is formatted with MainForm.strdfn. The stored
                    // string is therefore normalized each time this runs.
                    dTemp = MainForm.mainfrm.CheckFreqRange(ChEditParameter[RowIndex].RxFrequence);

                    if (dTemp == 0)
                    {
                        Freq = MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0];
                    }
                    else
                    {
                        Freq = dTemp.ToString(MainForm.strdfn);
                    }


                    // Writes the normalized string back into the shared list, so the channel-edit
                    // form sees the same text as this cell.
                    ChEditParameter[RowIndex].RxFrequence = Freq;
                    dataGridView_CHInfo.Rows[RowIndex].Cells[COL_RXFREQ].Value = ChEditParameter[RowIndex].RxFrequence;

                    dTemp = MainForm.mainfrm.CheckFreqRange(ChEditParameter[RowIndex].TxFrequence);

                    if (dTemp == 0)
                    {
                        Freq = MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0];
                    }
                    else
                    {
                        Freq = dTemp.ToString(MainForm.strdfn);
                    }

                    ChEditParameter[RowIndex].TxFrequence = Freq;
                    dataGridView_CHInfo.Rows[RowIndex].Cells[COL_TXFREQ].Value = ChEditParameter[RowIndex].TxFrequence;
                }

                // The combo here only turns an index into its display text. Setting SelectedIndex
                // fires SelectedIndexChanged, which hides the combo. A stored index outside the
                // bound list makes SelectedIndex throw ArgumentOutOfRangeException.
                comboBox_ChInfoQTDecode.SelectedIndex = ChEditParameter[RowIndex].QtDecode;
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_QTDECODE].Value = comboBox_ChInfoQTDecode.Text;

                comboBox_ChInfoQTEncode.SelectedIndex = ChEditParameter[RowIndex].QtEncode;
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_QTENCODE].Value = comboBox_ChInfoQTEncode.Text;

                comboBox_ChInfoTxPower.SelectedIndex = ChEditParameter[RowIndex].TxPower;
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_TXPOWER].Value = comboBox_ChInfoTxPower.Text;

                comboBox_ChInfoBand.SelectedIndex = ChEditParameter[RowIndex].Band;
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_BAND].Value = comboBox_ChInfoBand.Text;

                comboBox_ChInfoScanAdd.SelectedIndex = ChEditParameter[RowIndex].ScanAdd;
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_SCANADD].Value = comboBox_ChInfoScanAdd.Text;

                comboBox_ChInfoSignal.SelectedIndex = ChEditParameter[RowIndex].SelSignel;
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_SIGNAL].Value = comboBox_ChInfoSignal.Text;

                comboBox_ChInfoPttId.SelectedIndex = ChEditParameter[RowIndex].PttIdEn;
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_PTTID].Value = comboBox_ChInfoPttId.Text;

                // Passes the channel's scan setting to the scan form using the 1-based channel
                // number. For example, row 0 is channel 1.
                MainForm.mainfrm.ScanFm.ScanListCtrl(RowIndex + 1, ChEditParameter[RowIndex].ScanAdd);
            }


            // Afterwards the combos are loaded with the current row's values, so a combo shown by
            // the next CellEnter starts from the right choice. This needs a current row; with
            // none, CurrentRow is null.
            RowIndex = dataGridView_CHInfo.CurrentRow.Index;
            comboBox_RxFreqency.SelectedIndex = ChEditParameter[RowIndex].iRxFreq;
            comboBox_TxFreqency.SelectedIndex = ChEditParameter[RowIndex].iTxFreq;
            comboBox_ChInfoQTDecode.SelectedIndex = ChEditParameter[RowIndex].QtDecode;
            comboBox_ChInfoQTEncode.SelectedIndex = ChEditParameter[RowIndex].QtEncode;
            comboBox_ChInfoTxPower.SelectedIndex = ChEditParameter[RowIndex].TxPower;
            comboBox_ChInfoBand.SelectedIndex = ChEditParameter[RowIndex].Band;
            comboBox_ChInfoScanAdd.SelectedIndex = ChEditParameter[RowIndex].ScanAdd;
            comboBox_ChInfoSignal.SelectedIndex = ChEditParameter[RowIndex].SelSignel;
            comboBox_ChInfoPttId.SelectedIndex = ChEditParameter[RowIndex].PttIdEn;

            TextBoxGetFocus();
        }

        /// <summary>
        /// Blanks all 16 rows and resets every channel to frequency "0" with all indices 0, then
        /// clears every combo selection. A later ChInfoUpdateParameter parses "0" as zero, so each
        /// channel then shows entry 0 of the BR200 table instead of an empty cell. The scan form is
        /// not updated here.
        /// </summary>
        public void ChInfoClearParameter()
        {
            int RowIndex;

            for (RowIndex = 0; RowIndex < 16; RowIndex++)
            {
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_RXFREQ].Value = "";
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_TXFREQ].Value = "";
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_QTDECODE].Value = "";
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_QTENCODE].Value = "";
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_TXPOWER].Value = "";
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_BAND].Value = "";
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_SCANADD].Value = "";
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_SIGNAL].Value = "";
                dataGridView_CHInfo.Rows[RowIndex].Cells[COL_PTTID].Value = "";

                ChEditParameter[RowIndex].RxFrequence = "0";
                ChEditParameter[RowIndex].TxFrequence = "0";
                ChEditParameter[RowIndex].iRxFreq = ChEditParameter[RowIndex].iTxFreq = ChEditParameter[RowIndex].QtDecode = ChEditParameter[RowIndex].QtEncode = ChEditParameter[RowIndex].TxPower =
                ChEditParameter[RowIndex].Band = ChEditParameter[RowIndex].ScanAdd = ChEditParameter[RowIndex].SelSignel = ChEditParameter[RowIndex].PttIdEn = 0;

            }
            // An index of -1 deselects each combo. The resulting SelectedIndexChanged events hide
            // any combo that was still visible.
            comboBox_RxFreqency.SelectedIndex = comboBox_TxFreqency.SelectedIndex = comboBox_ChInfoQTDecode.SelectedIndex = comboBox_ChInfoQTEncode.SelectedIndex =
                comboBox_ChInfoTxPower.SelectedIndex = comboBox_ChInfoBand.SelectedIndex = comboBox_ChInfoScanAdd.SelectedIndex = comboBox_ChInfoSignal.SelectedIndex =
                comboBox_ChInfoPttId.SelectedIndex = -1;

            TextBoxGetFocus();
        }
        #endregion

        #region
        /// <summary>
        /// Makes a combo show the text of the cell it is about to cover; a null cell becomes an
        /// empty string. The combo is deselected first and then given the text. These changes can
        /// fire SelectedIndexChanged, which hides the combo, so CellEnter sets Visible to true only
        /// after this call.
        /// </summary>
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
            }
        }

        /// <summary>
        /// Turns a cell's text back into an item index. It selects the item whose ToString() equals
        /// cellValue and returns the resulting SelectedIndex. Selection starts at item 0, so the
        /// combo must hold at least one item, or setting SelectedIndex throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int FindComboBoxSelectedIndex(ComboBox com, string cellValue)
        {
            com.SelectedIndex = 0;

            if (cellValue == null)
            {
                com.Text = "";
            }
            com.Text = cellValue;

            // There is no break, so if several items share the same text, the last one stays
            // selected.
            foreach (Object o in com.Items)
            {
                if (o.ToString() == cellValue)
                {
                    com.SelectedItem = o;
                }
            }

            return com.SelectedIndex;
        }

        //返回cos数据源索引
        public int FindBufIndex(string[] stext, string cellValue)
        {
            // Searches the current machine's frequency table and returns the first position whose
            // entry equals cellValue; for example, a value equal to entry 5 gives 5. The index
            // stays 0 when nothing matches, or when the machine is not BR200UV or BR02UV. That
            // result looks the same as the empty-channel entry.
            int Index = 0;

            switch (MainForm.mainfrm.MachineFm.C_Machine.Machinetype)
            {
                case (int)PubliceClass.Machine.MachineList.BR200UV:
                    for (int c = 0; c < MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf.Length; c++)
                    {
                        if (MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[c] == cellValue)
                        {
                            Index = c;
                            break;
                        }
                    }
                    break;
                case (int)PubliceClass.Machine.MachineList.BR02UV:
                    for (int c = 0; c < MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf.Length; c++)
                    {
                        if (MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf[c] == cellValue)
                        {
                            Index = c;
                            break;
                        }
                    }
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1PLUS:
                    break;
                case (int)PubliceClass.Machine.MachineList.MA1BMORE:
                    break;
            }

            return Index;
        }


        #region 信道信息单元格控制
        #region  表格内容选中改变
        /// <summary>
        /// Records the entered cell and shows the matching combo exactly over it, loaded with the
        /// cell's current text. In engineer mode the frequency combos are never shown, because
        /// those cells take typed input. The QT combos appear only when the matching frequency is
        /// set: normal mode tests for a non-zero index, engineer mode compares the string with
        /// entry 0 of the BR200 table. The other five columns always get their combo.
        /// </summary>
        private void dataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            SelRowIndex = e.RowIndex;
            SelColIndex = e.ColumnIndex;
            if (e.ColumnIndex == COL_RXFREQ) //接受频率列
            {
                if (!MainForm.bEngineer_Mode)
                {
                    DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A white selection background keeps the grid's highlight from showing behind
                    // the combo. CellLeave restores it to Color.Empty.
                    currentCell.Style.SelectionBackColor = Color.White;
                    // With cutOverflow set to false, the full cell rectangle is returned even when
                    // the cell is partly scrolled out of view, so the combo keeps the cell's full
                    // size.
                    Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_RxFreqency.Location = rect.Location;
                    comboBox_RxFreqency.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_RxFreqency, (string)currentCell.Value);
                    this.comboBox_RxFreqency.Visible = true;
                }
            }
            else if (e.ColumnIndex == COL_TXFREQ) //发射频率列
            {

                if (!MainForm.bEngineer_Mode)
                {
                    DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentCell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_TxFreqency.Location = rect.Location;
                    comboBox_TxFreqency.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_TxFreqency, (string)currentCell.Value);
                    this.comboBox_TxFreqency.Visible = true;
                }
            }
            else if (e.ColumnIndex == COL_QTDECODE)    //接收亚音列
            {
                if (!MainForm.bEngineer_Mode)
                {
                    // An empty receive frequency (index 0) leaves the QT cell without a combo, so
                    // its value cannot be changed.
                    if (ChEditParameter[e.RowIndex].iRxFreq != 0)
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Style.SelectionBackColor = Color.White;
                        Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                        comboBox_ChInfoQTDecode.Location = rect.Location;
                        comboBox_ChInfoQTDecode.Size = rect.Size;
                        ChangeComboBoxValue(comboBox_ChInfoQTDecode, (string)currentCell.Value);
                        this.comboBox_ChInfoQTDecode.Visible = true;
                    }
                }
                else
                {
                    // Engineer mode has no frequency index, so emptiness is judged by comparing
                    // the stored string with the empty-channel entry.
                    if (ChEditParameter[e.RowIndex].RxFrequence != MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0])
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Style.SelectionBackColor = Color.White;
                        Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                        comboBox_ChInfoQTDecode.Location = rect.Location;
                        comboBox_ChInfoQTDecode.Size = rect.Size;
                        ChangeComboBoxValue(comboBox_ChInfoQTDecode, (string)currentCell.Value);
                        this.comboBox_ChInfoQTDecode.Visible = true;
                    }
                }
            }
            else if (e.ColumnIndex == COL_QTENCODE)    //发射亚音列
            {
                if (!MainForm.bEngineer_Mode)
                {
                    if (ChEditParameter[e.RowIndex].iTxFreq != 0)
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Style.SelectionBackColor = Color.White;
                        Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                        comboBox_ChInfoQTEncode.Location = rect.Location;
                        comboBox_ChInfoQTEncode.Size = rect.Size;
                        ChangeComboBoxValue(comboBox_ChInfoQTEncode, (string)currentCell.Value);
                        this.comboBox_ChInfoQTEncode.Visible = true;
                    }
                }
                else
                {
                    if (ChEditParameter[e.RowIndex].TxFrequence != MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0])
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Style.SelectionBackColor = Color.White;
                        Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                        comboBox_ChInfoQTEncode.Location = rect.Location;
                        comboBox_ChInfoQTEncode.Size = rect.Size;
                        ChangeComboBoxValue(comboBox_ChInfoQTEncode, (string)currentCell.Value);
                        this.comboBox_ChInfoQTEncode.Visible = true;
                    }
                }
            }
            else if (e.ColumnIndex == COL_TXPOWER)       //发射功率
            {
                // Power, band, scan, squelch and PTT-ID have no precondition. Their combo shows in
                // both modes, even though the grid itself is read-only there.
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Style.SelectionBackColor = Color.White;
                Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                comboBox_ChInfoTxPower.Location = rect.Location;
                comboBox_ChInfoTxPower.Size = rect.Size;
                ChangeComboBoxValue(comboBox_ChInfoTxPower, (string)currentCell.Value);
                this.comboBox_ChInfoTxPower.Visible = true;
            }
            else if (e.ColumnIndex == COL_BAND)         //宽窄带
            {
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Style.SelectionBackColor = Color.White;
                Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                comboBox_ChInfoBand.Location = rect.Location;
                comboBox_ChInfoBand.Size = rect.Size;
                ChangeComboBoxValue(comboBox_ChInfoBand, (string)currentCell.Value);
                this.comboBox_ChInfoBand.Visible = true;
            }
            else if (e.ColumnIndex == COL_SCANADD)       //扫描列
            {
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Style.SelectionBackColor = Color.White;
                Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                comboBox_ChInfoScanAdd.Location = rect.Location;
                comboBox_ChInfoScanAdd.Size = rect.Size;
                ChangeComboBoxValue(comboBox_ChInfoScanAdd, (string)currentCell.Value);
                this.comboBox_ChInfoScanAdd.Visible = true;
            }
            else if (e.ColumnIndex == COL_SIGNAL)    //静噪等级列
            {
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Style.SelectionBackColor = Color.White;
                Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                comboBox_ChInfoSignal.Location = rect.Location;
                comboBox_ChInfoSignal.Size = rect.Size;
                ChangeComboBoxValue(comboBox_ChInfoSignal, (string)currentCell.Value);
                this.comboBox_ChInfoSignal.Visible = true;
            }
            else if (e.ColumnIndex == COL_PTTID)     //PTT-ID列
            {
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Style.SelectionBackColor = Color.White;
                Rectangle rect = this.dataGridView_CHInfo.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                comboBox_ChInfoPttId.Location = rect.Location;
                comboBox_ChInfoPttId.Size = rect.Size;
                ChangeComboBoxValue(comboBox_ChInfoPttId, (string)currentCell.Value);
                this.comboBox_ChInfoPttId.Visible = true;
            }
        }
        #endregion
        #region 表格内容失去选择焦点
        /// <summary>
        /// Copies the combo's text into the cell being left, stores its index in ChEditParameter
        /// and hides the combo. In normal mode, receive and transmit are linked: a frequency chosen
        /// for one is copied to the other, and QT decode and encode mirror each other in the same
        /// way. In engineer mode, typed frequencies are checked on their own and the QT columns are
        /// not mirrored.
        /// </summary>
        private void dataGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            string temp;
            double dTemp = 0;

            if (e.ColumnIndex == COL_RXFREQ) //接受频率列
            {
                if (!MainForm.bEngineer_Mode)
                {
                    // The choice is committed only when the combo has text and
                    // MainForm.bEngineer_File is false. Otherwise the combo is hidden and the cell
                    // goes back to the stored string, so the channel data is left as it was.
                    if ((comboBox_RxFreqency.Text != "") && !MainForm.bEngineer_File)
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Value = comboBox_RxFreqency.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].RxFrequence = (string)currentCell.Value;
                        // The index is found by matching the text against the combo's items rather
                        // than read from SelectedIndex directly.
                        ChEditParameter[e.RowIndex].iRxFreq = FindComboBoxSelectedIndex(this.comboBox_RxFreqency, (string)currentCell.Value);
                        this.comboBox_RxFreqency.Visible = false;

                        // Copies the receive choice to transmit. For example, picking entry 7 for
                        // receive sets iRxFreq and iTxFreq to 7, and both cells show the same
                        // text.
                        currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_TXFREQ];
                        currentCell.Value = comboBox_RxFreqency.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].TxFrequence = (string)currentCell.Value;
                        ChEditParameter[e.RowIndex].iTxFreq = ChEditParameter[e.RowIndex].iRxFreq;
                        // Index 0 marks an empty channel. Both QT cells get the same text as the
                        // frequency cell, and both QT indices go back to 0.
                        if (ChEditParameter[e.RowIndex].iRxFreq == 0)
                        {
                            currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_QTDECODE];
                            currentCell.Value = comboBox_RxFreqency.Text;
                            currentCell.Style.SelectionBackColor = Color.Empty;
                            ChEditParameter[e.RowIndex].QtDecode = 0;

                            currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_QTENCODE];
                            currentCell.Value = comboBox_RxFreqency.Text;
                            currentCell.Style.SelectionBackColor = Color.Empty;
                            ChEditParameter[e.RowIndex].QtEncode = 0;

                        }
                    }
                    else
                    {
                        this.comboBox_RxFreqency.Visible = false;
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Value = ChEditParameter[e.RowIndex].RxFrequence;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                    }
                }
                else
                {
                    DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The typed text is read from EditedFormattedValue, because the edit may not
                    // be committed to Value yet when CellLeave runs.
                    dTemp = MainForm.mainfrm.CheckFreqRange(currentCell.EditedFormattedValue.ToString());

                    if (dTemp == 0)
                    {
                        temp = MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0];
                    }
                    else
                    {
                        temp = dTemp.ToString(MainForm.strdfn);
                    }
                    
                    ChEditParameter[e.RowIndex].RxFrequence = temp;
                    // The checked string is written into the DataTable row. The bound grid shows
                    // it from there, and the shared list now holds the same text.
                    dt_ChInfo.Rows[e.RowIndex][e.ColumnIndex] = ChEditParameter[e.RowIndex].RxFrequence;

                    // Only the receive QT cell is reset here. An invalid or zero transmit
                    // frequency resets just the encode side, in the transmit branch below.
                    if (dTemp == 0)
                    {
                        currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_QTDECODE];
                        currentCell.Value = comboBox_RxFreqency.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].QtDecode = 0;
                    }
                }
            }
            else if (e.ColumnIndex == COL_TXFREQ) //发射频率列
            {
                // Mirror of the receive branch. The same commit-or-restore rule applies, and a
                // choice here is copied to receive.
                if (!MainForm.bEngineer_Mode)
                {
                    if ((comboBox_TxFreqency.Text != "") && !MainForm.bEngineer_File)
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Value = comboBox_TxFreqency.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].TxFrequence = (string)currentCell.Value;
                        ChEditParameter[e.RowIndex].iTxFreq = FindComboBoxSelectedIndex(this.comboBox_TxFreqency, (string)currentCell.Value);
                        this.comboBox_TxFreqency.Visible = false;

                        currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_RXFREQ];
                        currentCell.Value = comboBox_TxFreqency.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].RxFrequence = (string)currentCell.Value;
                        // For example, picking entry 4 for transmit sets iRxFreq to 4 as well, and
                        // an index of 0 clears both QT selections.
                        ChEditParameter[e.RowIndex].iRxFreq = ChEditParameter[e.RowIndex].iTxFreq;

                        if (ChEditParameter[e.RowIndex].iTxFreq == 0)
                        {
                            currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_QTDECODE];
                            currentCell.Value = comboBox_TxFreqency.Text;
                            currentCell.Style.SelectionBackColor = Color.Empty;
                            ChEditParameter[e.RowIndex].QtDecode = 0;

                            currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_QTENCODE];
                            currentCell.Value = comboBox_TxFreqency.Text;
                            currentCell.Style.SelectionBackColor = Color.Empty;
                            ChEditParameter[e.RowIndex].QtEncode = 0;
                        }
                    }
                    else
                    {
                        this.comboBox_TxFreqency.Visible = false;
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Value = ChEditParameter[e.RowIndex].TxFrequence;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                    }
                }
                else
                {
                    DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dTemp = MainForm.mainfrm.CheckFreqRange(currentCell.EditedFormattedValue.ToString());

                    if (dTemp == 0)
                    {
                        temp = MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0];
                    }
                    else
                    {
                        temp = dTemp.ToString(MainForm.strdfn);
                    }

                    ChEditParameter[e.RowIndex].TxFrequence = temp;
                    dt_ChInfo.Rows[e.RowIndex][e.ColumnIndex] = ChEditParameter[e.RowIndex].TxFrequence;

                    if (dTemp == 0)
                    {
                        currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_QTENCODE];
                        currentCell.Value = comboBox_RxFreqency.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].QtEncode = 0;
                    }
                }
            }
            else if (e.ColumnIndex == COL_QTDECODE)    //接收亚音列
            {
                // In normal mode the receive QT can be committed only for a channel with a
                // frequency set. The chosen index is then copied to transmit QT, so both cells and
                // both indices match.
                if (!MainForm.bEngineer_Mode)
                {
                    if (ChEditParameter[e.RowIndex].iRxFreq != 0)
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Value = comboBox_ChInfoQTDecode.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].QtDecode = FindComboBoxSelectedIndex(this.comboBox_ChInfoQTDecode, (string)currentCell.Value);
                        this.comboBox_ChInfoQTDecode.Visible = false;

                        currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_QTENCODE];
                        currentCell.Value = comboBox_ChInfoQTDecode.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].QtEncode = ChEditParameter[e.RowIndex].QtDecode;
                    }
                }
                else
                {
                    // In engineer mode only the decode value is committed. The encode side keeps
                    // its own value.
                    if (ChEditParameter[e.RowIndex].RxFrequence != MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0])
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Value = comboBox_ChInfoQTDecode.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].QtDecode = FindComboBoxSelectedIndex(this.comboBox_ChInfoQTDecode, (string)currentCell.Value);
                        this.comboBox_ChInfoQTDecode.Visible = false;
                    }
                }
            }
            else if (e.ColumnIndex == COL_QTENCODE)    //发射亚音列
            {
                // Mirror of the decode branch: the encode choice is copied to decode in normal
                // mode, and only when the transmit index is not 0.
                if (!MainForm.bEngineer_Mode)
                {
                    if (ChEditParameter[e.RowIndex].iTxFreq != 0)
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Value = comboBox_ChInfoQTEncode.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].QtEncode = FindComboBoxSelectedIndex(this.comboBox_ChInfoQTEncode, (string)currentCell.Value);
                        this.comboBox_ChInfoQTEncode.Visible = false;

                        currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[COL_QTDECODE];
                        currentCell.Value = comboBox_ChInfoQTEncode.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].QtDecode = ChEditParameter[e.RowIndex].QtEncode;
                    }
                }
                else
                {
                    if (ChEditParameter[e.RowIndex].TxFrequence != MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf[0])
                    {
                        DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        currentCell.Value = comboBox_ChInfoQTEncode.Text;
                        currentCell.Style.SelectionBackColor = Color.Empty;
                        ChEditParameter[e.RowIndex].QtEncode = FindComboBoxSelectedIndex(this.comboBox_ChInfoQTEncode, (string)currentCell.Value);
                        this.comboBox_ChInfoQTEncode.Visible = false;
                    }
                }
            }
            else if (e.ColumnIndex == COL_TXPOWER)       //发射功率
            {
                // The same commit pattern is used for the last four columns as well: cell text
                // from the combo, the index stored by text match, then the combo hidden.
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Value = comboBox_ChInfoTxPower.Text;
                currentCell.Style.SelectionBackColor = Color.Empty;
                ChEditParameter[e.RowIndex].TxPower = FindComboBoxSelectedIndex(this.comboBox_ChInfoTxPower, (string)currentCell.Value);
                this.comboBox_ChInfoTxPower.Visible = false;
            }
            else if (e.ColumnIndex == COL_BAND)         //宽窄带
            {
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Value = comboBox_ChInfoBand.Text;
                currentCell.Style.SelectionBackColor = Color.Empty;
                ChEditParameter[e.RowIndex].Band = FindComboBoxSelectedIndex(this.comboBox_ChInfoBand, (string)currentCell.Value);
                this.comboBox_ChInfoBand.Visible = false;
            }
            else if (e.ColumnIndex == COL_SCANADD)       //扫描列
            {
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Value = comboBox_ChInfoScanAdd.Text;
                currentCell.Style.SelectionBackColor = Color.Empty;
                ChEditParameter[e.RowIndex].ScanAdd = FindComboBoxSelectedIndex(this.comboBox_ChInfoScanAdd, (string)currentCell.Value);
                // The scan form is updated as soon as a channel's scan choice is committed, using
                // the 1-based channel number.
                MainForm.mainfrm.ScanFm.ScanListCtrl(e.RowIndex + 1, ChEditParameter[e.RowIndex].ScanAdd);     //把使用信道（所有信道）打勾
                this.comboBox_ChInfoScanAdd.Visible = false;

            }
            else if (e.ColumnIndex == COL_SIGNAL)    //静噪等级列
            {
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Value = comboBox_ChInfoSignal.Text;
                currentCell.Style.SelectionBackColor = Color.Empty;
                ChEditParameter[e.RowIndex].SelSignel = FindComboBoxSelectedIndex(this.comboBox_ChInfoSignal, (string)currentCell.Value);
                this.comboBox_ChInfoSignal.Visible = false;

            }
            else if (e.ColumnIndex == COL_PTTID)     //PTT-ID列
            {
                DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentCell.Value = comboBox_ChInfoPttId.Text;
                currentCell.Style.SelectionBackColor = Color.Empty;
                ChEditParameter[e.RowIndex].PttIdEn = FindComboBoxSelectedIndex(this.comboBox_ChInfoPttId, (string)currentCell.Value);
                this.comboBox_ChInfoPttId.Visible = false;
            }
        }
        #endregion
        #endregion
        #endregion

        #region 信道信息下面的按钮

        /// <summary>
        /// Opens the channel-edit form on the selected channel. The 0-based row becomes a 1-based
        /// byte number, so rows 0..15 become channels 1..16. That form is refreshed before it is
        /// shown.
        /// </summary>
        private void button_CHInfoEdit_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.ChEditFm.ChEditNumb = (byte)(dataGridView_CHInfo.CurrentRow.Index + 1);  //当前行数
            MainForm.mainfrm.ChEditFm.ChEditUpdateParameter();
            MainForm.mainfrm.ChEditFm.BringToFront();
            MainForm.mainfrm.ChEditFm.Visible = true;
        }
        
        /// <summary>
        /// Closing only hides the form and cancels the close, so this instance, its grid and its
        /// bindings survive for the next time it is shown.
        /// </summary>
        private void CHInfoForm_FormClosing(object sender, FormClosingEventArgs e) //消除
        {
            this.Visible = false;
            e.Cancel = true; //不释放窗口，保存着先前的设置
        }

        /// <summary>
        /// Rebuilds the grid from the shared list only when MainForm.bRW_Cancel is set. The flag is
        /// then cleared, so later activations skip the reload. Focus is moved off the grid on every
        /// activation.
        /// </summary>
        private void CHInfoForm_Activated(object sender, EventArgs e)//激活
        {
            if (MainForm.bRW_Cancel)
            {
                ChInfoUpdateParameter();
                MainForm.bRW_Cancel = false;
            }
            TextBoxGetFocus();
        }

        /// <summary>
        /// Order matters here. The channel-edit form first writes default values into the shared
        /// list and refreshes its own view, and only then does this grid reload from that list.
        /// </summary>
        private void button_CHInfoFactory_Click(object sender, EventArgs e)//出厂信道
        {
            MainForm.mainfrm.ChEditFm.ChEditDefault();//给编辑信道设置默认出厂值
            MainForm.mainfrm.ChEditFm.ChEditUpdateParameter();
            ChInfoUpdateParameter();
        }

        #endregion

        #region 自动克隆接口函数
        /// <summary>
        /// Read-only access to the grid contents as strings: the row count, one cell's text, a
        /// column's header and the top-left header text.
        /// </summary>
        public int CHInfo_GetDGV_Rows()
        {
            return dataGridView_CHInfo.RowCount;
        }
        /// <summary>
        /// The rows start out holding DBNull, which this string cast rejects, so cells should have
        /// been filled (for example by ChInfoUpdateParameter) before they are read.
        /// </summary>
        public string CHInfo_GetDGV_Value(int r, int l)
        {
            return (string)dataGridView_CHInfo.Rows[r].Cells[l].Value;
        }
        public string CHInfo_GetDGV_Head(int l)
        {
            return dataGridView_CHInfo.Columns[l].HeaderText;
        }
        public string CHInfo_GetDGV_CH()
        {
            return (string)dataGridView_CHInfo.TopLeftHeaderCell.Value;
        }
        #endregion

        #region DataGridView的回调函数

        #region 控制输入单元格
        /// <summary>
        /// Key filter for the typed frequency cells. Digits, Enter (13), Backspace (8), '.' and
        /// Ctrl+C (3) pass; any other key is replaced with character 0 and so dropped. A second
        /// decimal point is also dropped. For example, with "145.5" already in the cell, pressing
        /// '.' has no effect. The check reads the cell named by SelRowIndex and SelColIndex.
        /// </summary>
        private void dataGridView_CHInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            string str;
            DataGridViewCell currentCell = this.dataGridView_CHInfo.Rows[SelRowIndex].Cells[SelColIndex];
            str = currentCell.EditedFormattedValue.ToString();

            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)13) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != (char)3))
            {
                e.KeyChar = (char)0;
            }
            else
            {
                if (e.KeyChar == '.') //输入“小数点”的情况
                {
                    if (str.IndexOf(".") >= 0)//原先的数据中含有“.”，则输入无效
                    {
                        e.KeyChar = (char)0;
                    }
                }
            }
        }
        /// <summary>
        /// The grid reuses its editing control, so the filter is removed before it is added. This
        /// leaves at most one subscription however often editing starts in the two frequency
        /// columns.
        /// </summary>
        private void dataGridView_CHInfo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView_CHInfo.CurrentCell.ColumnIndex == COL_RXFREQ || dataGridView_CHInfo.CurrentCell.ColumnIndex == COL_TXFREQ)
            {
                e.Control.KeyPress -= new KeyPressEventHandler(dataGridView_CHInfo_KeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(dataGridView_CHInfo_KeyPress);
            }
        }
        #endregion
        #endregion

        #region ComboBox的区域选择  //选择哪个点击哪个
        /// <summary>
        /// Picking an item hides its combo at once. Text stays on the hidden combo, so CellLeave
        /// can still copy it into the cell. Changing SelectedIndex in code also fires these
        /// handlers.
        /// </summary>
        private void comboBox_RxFreqency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_RxFreqency.Visible = false;
        }
        private void comboBox_TxFreqency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_TxFreqency.Visible = false;
        }
        private void comboBox_ChInfoQTDecode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_ChInfoQTDecode.Visible = false;
        }
        private void comboBox_ChInfoQTEncode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_ChInfoQTEncode.Visible = false;
        }
        private void comboBox_ChInfoTxPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_ChInfoTxPower.Visible = false;
        }
        private void comboBox_ChInfoBand_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_ChInfoBand.Visible = false;
        }
        private void comboBox_ChInfoScanAdd_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_ChInfoScanAdd.Visible = false;
        }
        private void comboBox_ChInfoSignal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_ChInfoSignal.Visible = false;
        }
        private void comboBox_ChInfoPttId_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboBox_ChInfoPttId.Visible = false;
        }
        #endregion

        #region 数据通道  //ctrl+c 可以复制数据
        /// <summary>
        /// textBox1 acts as a focus target. Moving focus there takes it off the grid and the
        /// overlay combos after bulk updates, on activation and after the first row paint.
        /// </summary>
        private void TextBoxGetFocus()
        {
            this.textBox1.Focus();
        }
        #endregion
    }
}
