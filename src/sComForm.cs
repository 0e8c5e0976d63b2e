/*
 * Lets the user pick a serial port in a small dialog, opens it with fixed 8-N-1 settings, and
 * carries framed request and reply traffic over it. sComInit must run first: it loads the
 * captions, fills the port list and selects the first baud rate, which OpenPort later parses.
 * CheckPorts rebuilds the port list on refresh and whenever the mouse enters the list, keeping the
 * earlier choice by name. commWrite sends raw bytes, while commRead polls for a frame starting
 * 0x68 0x0A, checks it with MainForm's CheckSum and leaves a valid frame in ScomReceiveByte.
 * Closing the window only hides it, so the port and the chosen settings outlive each showing.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;


namespace RadioCps
{
    public partial class sComForm : Form
    {
        /// <summary>
        /// Timeout clock for commRead; it starts on entry and is reset in the finally block, so
        /// each call measures from zero.
        /// </summary>
        private Stopwatch m_Wt = new Stopwatch();
        /// <summary>
        /// Index and name of the port last confirmed with OK or found again by CheckPorts; Cancel
        /// restores sPortIndex, and CheckPorts matches sPortName to reselect the same port after
        /// the list is rebuilt.
        /// </summary>
        private int sPortIndex = 0;
        private string sPortName = "";

        private int BaudRateIndex = 0;

        /// <summary>
        /// Holds the last frame commRead accepted, from the 0x68 header through the end byte; it is
        /// written only when the checksum matches, so a failed read leaves the previous frame in
        /// place.
        /// </summary>
        public byte[] ScomReceiveByte = new byte[1000];

        public sComForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads captions from the comport section of the ini file and hides every control except
        /// the port list and the OK button, so the dialog offers only port selection.
        /// </summary>
        public void sComUI()
        {
            this.Text = IniHelper.GetIniKeyValue("comport", "c0001");//串行端口
            groupBox_sCom.Text = "";
            label_sComSel.Text = IniHelper.GetIniKeyValue("comport", "c0002");//端口号：
            button_sComOk.Text = IniHelper.GetIniKeyValue("comport", "c0003");//确定
            button_sComCancel.Text = IniHelper.GetIniKeyValue("comport", "c0004");//取消
            button_sComRefresh.Text = IniHelper.GetIniKeyValue("comport", "c0005");//刷新
            label_BaueRate.Text= IniHelper.GetIniKeyValue("comport", "c0006");//波特率

            button_sComCancel.Visible = false;
            button_sComRefresh.Visible = false;
            comboBox_BaudRate.Visible = false;
            label_BaueRate.Visible = false;
            label_sComSel.Visible = false;
        }

        public void sComInit()
        {
            sComUI();

            CheckPorts();

            comboBox_BaudRate.SelectedIndex = 0;
            // Cancel restores the selection from BaudRateIndex; 0 is the first listed rate.
            BaudRateIndex = comboBox_BaudRate.SelectedIndex;
        }

        public bool OpenPort()
        {
            bool ret = false; 
            try
            {
                // The port is closed before PortName and the other settings below are changed,
                // because SerialPort does not allow the name to change while the port is open.
                if (commPort.IsOpen) commPort.Close();

                MainForm.mainfrm.StatuPortName_Ext = comboBox_sCom.Text; //用于UI显示
          
                // Reads and writes give up after 800 ms with a TimeoutException, which commRead
                // catches and turns into 0xFF.
                commPort.WriteTimeout = 800;
                commPort.ReadTimeout = 800;

                commPort.PortName = comboBox_sCom.Text;
                // The rate is the combo box text; BaudRateIndex only holds its list index.
                commPort.BaudRate = int.Parse(comboBox_BaudRate.Text);
                
                commPort.DataBits = 8;
                commPort.StopBits = StopBits.One;
                commPort.Parity = Parity.None;
                // DiscardNull, ReceivedBytesThreshold and ParityReplace keep their defaults (false, 1,
                // 63): Mono does not implement their setters, and setting them made Open fail.
                commPort.DtrEnable = false;
                commPort.Handshake = Handshake.None;
                commPort.ReadBufferSize = 0x1000;
                commPort.RtsEnable = false;
                commPort.WriteBufferSize = 0x1000;
                if (commPort.IsOpen) throw new ApplicationException("串口COM" + commPort.PortName + "已经被打开了，可能其他程序正 在使用它！");
                commPort.Open();
                // Drops any bytes left in the driver so commRead does not mistake stale data for
                // the start of a reply.
                commPort.DiscardInBuffer();
                commPort.DiscardOutBuffer();

                ret = commPort.IsOpen;
            }
            catch (Exception)
            {
                // Any failure, such as a bad port name, an unparsable rate or a port that cannot
                // be opened, gives false instead of throwing.
                ret = false;
            }
            return ret;
        }

        public void ClosePort()
        {
            commPort.Close();
        }

        /// <summary>
        /// Rebuilds the port list from the system each time, skipping COM1, and reselects the
        /// earlier port by name; with no ports the list stays empty, and neither a selection nor
        /// the status text is set.
        /// </summary>
        private void CheckPorts()
        {
            string[] names;
            int i;

            // Only a real selection is remembered; with nothing selected, the old sPortName is
            // kept for matching.
            if (comboBox_sCom.SelectedIndex >= 0)
            {
                sPortName = comboBox_sCom.Text;
            }

            comboBox_sCom.Items.Clear();
            sPortIndex = 0;

            names = SerialPort.GetPortNames();

            foreach (string t in names)
            {
                if (t != "COM1")
                    comboBox_sCom.Items.Add(t);
            }

            // When the last chosen name is no longer present, sPortIndex stays 0 and the first port
            // is selected.
            if (comboBox_sCom.Items.Count > 0)
            {
                for (i = 0; i < comboBox_sCom.Items.Count; i++)
                {
                    if (sPortName == comboBox_sCom.Items[i].ToString())
                    {
                        sPortIndex = i;
                        break;
                    }
                }

                comboBox_sCom.SelectedIndex = sPortIndex;
                MainForm.mainfrm.StatuPortName_Ext = comboBox_sCom.Text; //用于UI显示
            }


            comboBox_sCom.Sorted = false;
        }

        public void commWrite(byte[] buffer, int offset, int count)
        {
            commPort.Write(buffer, offset, count);
        }

        private void PrintInfo(bool flg, string info)
        {
            if (flg)
            {
            }
            else
            {
            }
        }

        private void Wait(int delay)
        {
            Thread.Sleep(delay);
        }

        /// <summary>
        /// Reads one reply frame: 0x68, 0x0A, two more header bytes, a length byte n at index 4,
        /// then n data bytes, a checksum and one end byte. It returns header byte 2 on success and
        /// 0xFF on timeout, checksum mismatch or any read error. For n = 3 the frame is ten bytes:
        /// data at 5..7, checksum at 8 and the end byte at 9.
        /// </summary>
        public byte commRead(byte[] databuffer, int timeOut)
        {
            byte ret = 1;
            int stepflg = 0;
            int dataLenNum = 0;
            byte check = 0, check2;

            byte[] InDataBuffer = new byte[2048];
            PrintInfo(false, "");
            m_Wt.Start();
            try
            {
                // Each pass ends with a 100 ms pause, so timeOut is checked about every 100 ms
                // plus read time, and one blocking Read can run up to the 800 ms ReadTimeout past
                // it.
                while (m_Wt.ElapsedMilliseconds < timeOut)
                {
                    switch (stepflg)
                    {
                        case 0:
                            commPort.Read(InDataBuffer, 0, 1);
                            // Bytes before the 0x68 0x0A pair are skipped one at a time; a 0x68
                            // followed by any other byte uses up both, and the search starts
                            // again.
                            if (InDataBuffer[0] == 0x68)
                            {
                                commPort.Read(InDataBuffer, 1, 1);
                                if (InDataBuffer[1] == 0x0A)
                                {
                                    // The pause gives the rest of the header time to arrive before
                                    // the three-byte read; Read may return fewer bytes than asked,
                                    // so it is repeated until all three are in.
                                    Wait(30);
                                    for (int got = 0; got < 3; ) got += commPort.Read(InDataBuffer, 2 + got, 3 - got);
                                    dataLenNum = InDataBuffer[4];
                                    stepflg = 1;
                                }
                            }
                            break;
                        case 1:
                            Wait(100);
                            //数据未收全时继续读，直到收到数据和校验、结束字节
                            for (int got = 0; got < dataLenNum + 2; ) got += commPort.Read(InDataBuffer, 5 + got, dataLenNum + 2 - got);
                            switch (InDataBuffer[2] & 0x80)
                            {
                                case 0:
                                case 0x80:
                                    stepflg = 2;
                                    break;

                                case 0xFF:
                                default:
                                    stepflg = 0xFF;
                                    ret = 0xFF;
                                    break;
                            }
                            break;

                        case 2:
                            // The checksum byte is saved and zeroed, then CheckSum runs over the
                            // whole frame including the end byte, so the sum is computed as if
                            // that position held 0.
                            check2 = InDataBuffer[dataLenNum + 5];
                            InDataBuffer[dataLenNum + 5] = 0;
                            check = MainForm.mainfrm.CheckSum(InDataBuffer, dataLenNum + 5 + 2);
                            if (check2 == check)
                            {
                                Array.Copy(InDataBuffer, 0, ScomReceiveByte, 0, dataLenNum + 5 + 2);
                                ret = InDataBuffer[2];
                            }
                            else
                            {
                                ret = 0xFF;
                            }

                            stepflg = 0xFF;
                            break;

                        default:
                            break;
                    }
                    Wait(100);
                    // Step 1 or step 2 sets stepflg to 0xFF once it has a result, which ends the
                    // read with that result.
                    if (stepflg == 0xFF) return ret;
                }
                // Leaving the loop means the time ran out.
                if (m_Wt.ElapsedMilliseconds >= timeOut) ret = 0xFF;
			}
            catch (Exception er)
            {
                PrintInfo(true, er + "/n/r");
                ret = 0xFF;
            }
            finally
            {
                m_Wt.Stop();
                m_Wt.Reset();
            }
            return ret;
        }

        /// <summary>
        /// Stores the chosen indices so a later Cancel can put them back, then reopens the port
        /// with the shown settings and hides the dialog.
        /// </summary>
        private void button_sComOk_Click(object sender, EventArgs e)
        {
            BaudRateIndex = comboBox_BaudRate.SelectedIndex;
            sPortIndex = comboBox_sCom.SelectedIndex;
           
            OpenPort();

            this.Visible = false;
        }

        /// <summary>
        /// Undoes any change made in either list since the last OK.
        /// </summary>
        private void button_sComCancel_Click(object sender, EventArgs e)
        {
            comboBox_BaudRate.SelectedIndex = BaudRateIndex;
            comboBox_sCom.SelectedIndex = sPortIndex;
            this.Visible = false;
        }

        private void button_sComRefresh_Click(object sender, EventArgs e)
        {
            CheckPorts();
        }

        /// <summary>
        /// Cancelling the close keeps the form and its SerialPort alive; the dialog is only hidden
        /// and can be shown again.
        /// </summary>
        private void sComForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Rescanning when the mouse enters the list lets ports plugged in while the dialog is open
        /// appear, since sComUI hides the refresh button.
        /// </summary>
        private void comboBox_sCom_MouseEnter(object sender, EventArgs e)
        {
            CheckPorts();
        }
    }
}
