/*
 * Runs one read or one write of the radio's settings over the serial port held by
 * MainForm.mainfrm.sComFm, with progress counted in ten 32-byte packets. For a write,
 * WriteCpsData_SetRadio flattens the base, scan and 16 channel settings into TotalDataBuf, and
 * WriteDataToRadio sends it slice by slice through SendPack, waiting for an acknowledgement each
 * time. For a read, ReadDataFromRadio requests the packets, gathers their payloads in ReceiveByte
 * and hands the image to ReadRadioData_SetCps, which stores the values back into MainForm's shared
 * settings objects. ProcessInit has to run before OK is pressed so the texts are loaded and the
 * bar runs 0..10. Both codecs walk the same fixed byte layout, so any field change must be made on
 * both sides.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace RadioCps
{
    public partial class ProcessForm : Form
    {
        /// <summary>
        /// Outgoing settings image. WriteCpsData_SetRadio fills bytes 0..299 and the write loop
        /// sends bytes 0..319; the tail is still zero, because no code in this class writes it.
        /// </summary>
        private byte[] TotalDataBuf = new byte[1000];
        private int TotalLength = 0; 
        /// <summary>
        /// Holds one outgoing frame, built by SendPack and reused for every packet; SendByteTotal
        /// holds its length, which is the payload length plus 7.
        /// </summary>
        private byte[] SendByte = new byte[1000];
        private int SendByteTotal = 0;
        /// <summary>
        /// Read image: the payload of packet n lands at offset n*32, so ten packets fill bytes
        /// 0..319. The write path also passes this array to commRead.
        /// </summary>
        public byte[] ReceiveByte = new byte[1000];


        public ProcessForm()
        {
            InitializeComponent();
            // The two text boxes stay hidden; the transfer code only blanks them before a write.
            richTextBox1.Visible = false;
            richTextBox2.Visible = false;
        }
        //读写界面初始化
        public void ProcessInit()
        {
            // RW_Option true means read, and that picks the title and OK text; it is the same flag
            // button_Ok_Click checks.
            ProcessUI(MainForm.RW_Option);
            //初始化进度条
            progressBar1.Value = 0;
            progressBar1.Minimum = 0;
            // Ten steps, one for each 32-byte packet of the 320 bytes moved in either direction.
            progressBar1.Maximum = 10;
        }
        //改变进度
        public void ProcessChange(int value)
        {
            // The value must lie within the 0..10 range set by ProcessInit, or the ProgressBar
            // throws ArgumentOutOfRangeException. The transfer loops pass the next packet number.
            progressBar1.Value = value;
        }

        //写/读对话框显示
        private void ProcessUI(Boolean Read)
        {
            // Texts come from the rwoption section: r0001/r0003 when reading, r0002/r0004 when
            // writing, and r0005 for the cancel button in both cases.
            if(Read)//读
            {
                this.Text = IniHelper.GetIniKeyValue("rwoption", "r0001");
                button_Ok.Text = IniHelper.GetIniKeyValue("rwoption", "r0003");
            }
            else//写
            {
                this.Text = IniHelper.GetIniKeyValue("rwoption", "r0002");
                button_Ok.Text = IniHelper.GetIniKeyValue("rwoption", "r0004");
            }
            button_Cancel.Text = IniHelper.GetIniKeyValue("rwoption", "r0005");
        }

        //确定操作
        private void button_Ok_Click(object sender, EventArgs e)
        {
            int RadioCase = 0;
            if (MainForm.RW_Option)//读
            {
                // ReadDataFromRadio returns 1 on success, 2 when the radio's model byte differs
                // from the loaded model, and 0 when the port fails to open or there are 30 failed
                // replies.
                RadioCase = ReadDataFromRadio();
                // On success bRW_Cancel is set, and three BaseSetting methods run after
                // ReadRadioData_SetCps has already stored the new values, before the m0001
                // message.
                if (RadioCase == 1)//读取成功
                {
                    MainForm.bRW_Cancel = true;
                    MainForm.mainfrm.BaseSetting.BaseSetUpdateParameter();
                    MainForm.mainfrm.BaseSetting.VoxFunctionCtrl();
                    MainForm.mainfrm.BaseSetting.PttIdCtrl();
                    MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0001"));
                }
                else if (RadioCase == 2)//载入机型不符
                {
                    MainForm.bRW_Cancel = true;
                    // Code 2 means byte 0 of the radio image differs from the model loaded here.
                    // m0007 gets a suffix naming the loaded model only for BR200UV and BR02UV;
                    // other model types show no message.
                    switch(MainForm.mainfrm.MachineFm.C_Machine.Machinetype)
                    {
                        case (int)PubliceClass.Machine.MachineList.BR200UV:
                            MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0007") + " BR200");
                            break;
                        case (int)PubliceClass.Machine.MachineList.BR02UV:
                            MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0007") + " BR02");
                            break;
                    }
                }
                else
                {
                    MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0002"));
                }
            }
            else
            {
                // WriteDataToRadio returns false both when the port fails to open, after showing
                // its own m0005, and after 30 failed replies, so m0003 follows in either case.
                if (!WriteDataToRadio())
                    MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0003"));
                else
                {
                    MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0004"));
                } 
            } 
            // The dialog closes after each of the outcomes, failures included.
            Close();
        }
        //取消
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //频率值转换，字符串 to uint32
        private UInt32 freq_string_to_uint32(string str_freq)
        {
            // The text is in MHz and is parsed with the current culture's decimal separator;
            // multiplying by 1,000,000 gives Hz, e.g. "145.5" gives 145500000. double.Parse throws
            // FormatException on non-numeric text, and Convert.ToUInt32 rounds to the nearest
            // integer and throws OverflowException for results below zero or above 4294.967295
            // MHz.
            Double d_freq = double.Parse(str_freq);

            d_freq *= 1000000;

            return Convert.ToUInt32(d_freq);

        }

        //频率值转换，uint32 to 字符串
        private string freq_uint32_to_string(UInt32 uint32_freq)
        {
            // Inverse of freq_string_to_uint32: Hz is divided by 1,000,000 and formatted with
            // MainForm.strdfn, so 145500000 comes back as 145.5 in that format.
            Double d_freq = Convert.ToDouble(uint32_freq);
            d_freq /= 1000000;
            return d_freq.ToString(MainForm.strdfn);

        }

        //整型数据转换，uint32 to byte[]
        private void UInt32_to_byte(UInt32 source)
        {
            byte[] arr = new byte[4];

            arr[0] = (byte)((source & 0x000000ff));
            arr[1] = (byte)((source & 0x0000ff00) >> 8);
            arr[2] = (byte)((source & 0x00ff0000) >> 16);
            arr[3] = (byte)((source & 0xff000000) >> 24);
        }
        //整型数据转换，Int16 to byte[]
        private void UInt16_to_byte(int int_source)
        {
            byte[] arr = new byte[2];
            UInt16 source = Convert.ToUInt16(int_source);

            arr[0] = (byte)((source & 0x00ff));
            arr[1] = (byte)((source & 0xff00) >> 8);

        }
        //整型数据转换，int to byte
        private byte Int_to_byte(int int_source)
        {
            // Convert.ToByte throws OverflowException outside 0..255, so every settings field
            // packed through here must already be in byte range.
            return Convert.ToByte(int_source);
        }

        //将接收到的byte数据转换为string
        public string ByteToHex(byte[] comByte, int length)
        {
            // Each byte becomes two uppercase hex digits followed by a space, e.g. {0x68, 0x0A}
            // with length 2 gives "68 0A ". A null array gives an empty string, and length must
            // not exceed the array's size.
            string str = "";

            if (comByte != null)
            {
                for (int i = 0; i < length; i++)
                {
                    str += comByte[i].ToString("X2") + " ";
                }
            }

            return str;
        }

        //初始化下载数据
        private void WriteCpsData_SetRadio()
        {
            // Write cursor into TotalDataBuf. Every field advances it, and the byte order must
            // match ReadRadioData_SetCps field for field.
            int pos = 0;
            UInt32 u32Data;
            int iTemp = 0;
            // Scratch space for the bit fields of the two packed bytes of each channel.
            byte[] bArry = new byte[8];
            //基本设置：*** 51 BYTE数据 ***    警告：此部分内容顺序不应变动!!!
            //机型
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.MachineFm.C_Machine.Machinetype);
            //TOT设定
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.TOTTimeOutCnt);
            //超时预告
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.TOTEarlyWarning);
            //静噪等级
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.SqLevel);
            //语音提示音，菜单音
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.VoiceNotice);
            //省电
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.SavePower);
            //蜂鸣器
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.Beep);
            //ID类型选择
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.PttIdType);
            //ID发射模式
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.PttIdMode);
            //起始码ID，最大16个字符
            byte[] bTemp = Encoding.UTF8.GetBytes(MainForm.mainfrm.BaseSetting.C_BaseSet.StartCode);
            // The length byte is the UTF-8 byte count, not the character count, and it is cast to
            // byte unchecked. GetBytes throws ArgumentNullException if StartCode is null.
            TotalDataBuf[pos++] = (byte)bTemp.Length;
            // Exactly 16 bytes follow, zero-padded, so the later fields keep fixed offsets. Bytes
            // beyond 16 are not copied, while the length byte keeps the full count.
            for(int i = 0; i < 16; i++)//16位因为写不完整缓冲区会出问题
            {
                if (i < (bTemp.Length))
                    TotalDataBuf[pos++] = bTemp[i];
                else
                    TotalDataBuf[pos++] = 0;
            }
            //结束码ID，最大16个字符
            bTemp = Encoding.UTF8.GetBytes(MainForm.mainfrm.BaseSetting.C_BaseSet.StopCode);
            // Same layout as the start code: one length byte and then 16 zero-padded bytes.
            TotalDataBuf[pos++] = (byte)bTemp.Length;
            for(int i = 0; i < 16; i++)
            {
                if (i < (bTemp.Length))
                    TotalDataBuf[pos++] = bTemp[i];
                else
                    TotalDataBuf[pos++] = 0;
            }
            //声控开关
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.VoxEnable);
            //声控增益
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.VoxGain);
            //延时开启，(3'b0000 000Y Y:3ms)，(0000 000Y: 5ms)，(0000 00Y0: 10ms)，(0000 0Y00: 15ms)，(0000 Y000: 20ms)，(000Y 0000: 30ms)
            switch(MainForm.mainfrm.BaseSetting.C_BaseSet.VoxDelayTime)
            {
                // The UI index 0..5 maps to a delay in ms, e.g. index 3 becomes 15. Any other
                // index is sent as 3 ms, which reads back as index 0.
                case 0: iTemp = 3; break;
                case 1: iTemp = 5; break;
                case 2: iTemp = 10; break;
                case 3: iTemp = 15; break;
                case 4: iTemp = 20; break;
                case 5: iTemp = 30; break;
                default: iTemp = 3; break;
            }
            TotalDataBuf[pos++] = (byte)iTemp;
            //声控取消
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.VoxCancel);
            //VOX声控原理调试
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.VoxToneAdjust);
            //开接收（关闭接收）
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.RxDisable);
            //调频功能
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.FmEnable);
            //旁键定义
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.BaseSetting.C_BaseSet.SideKeySel);

            //扫描功能：25 BYTE数据
            //优先信道扫描方式:（1:开启优先，0:关闭优先）
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.ScanFm.C_Scan.PriorityMode);
            //优先信道
            TotalDataBuf[pos++] = System.Convert.ToByte(MainForm.mainfrm.ScanFm.C_Scan.PriorityChannel);
            //A-回访
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.ScanFm.C_Scan.BackTimeA);
            //B-回访
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.ScanFm.C_Scan.BackTimeB);
            //回访信道
            TotalDataBuf[pos++] = Int_to_byte(MainForm.mainfrm.ScanFm.C_Scan.BackChannel);
            //接收延时时间
            iTemp = MainForm.mainfrm.ScanFm.C_Scan.RxRecoverTime;
            // Two bytes, low byte first, so only the low 16 bits are kept, e.g. 1000 becomes E8
            // 03. ReadRadioData_SetCps rebuilds the value the same way.
            TotalDataBuf[pos++] = (byte)((iTemp & 0x00ff));
            TotalDataBuf[pos++] = (byte)((iTemp & 0xff00) >> 8);
            //发射延时时间
            iTemp = MainForm.mainfrm.ScanFm.C_Scan.TxRecoverTime;
            TotalDataBuf[pos++] = (byte)((iTemp & 0x00ff));
            TotalDataBuf[pos++] = (byte)((iTemp & 0xff00) >> 8);
            //区域信道扫描链表数组
            for(int i = 0; i < 16; i++)
            {
                // At most 16 entries are sent and missing slots are zero. Each entry is cast to
                // byte unchecked, and zero marks an empty slot because the read side skips it.
                if (i < MainForm.mainfrm.ScanFm.C_Scan.ScanList.Count())
                {
                    TotalDataBuf[pos++] = (byte)MainForm.mainfrm.ScanFm.C_Scan.ScanList[i];
                }
                else
                    TotalDataBuf[pos++] = 0;
            }

            //信道数据：16*14 BYTE数据
            for(int i = 0; i < 16; i++)
            {
                // "None" or "0" is sent as 0. Any other text is converted from MHz to Hz, so it
                // must parse as a number.
                if ((MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].RxFrequence == "None") || (MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].RxFrequence == "0"))
                    u32Data = 0;
                else
                    u32Data = freq_string_to_uint32(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].RxFrequence);
                //接收频率
                TotalDataBuf[pos++] = (byte)((u32Data & 0x000000ff));
                // Four bytes, least significant first, e.g. 145500000 (0x08AC2760) goes out as 60
                // 27 AC 08.
                TotalDataBuf[pos++] = (byte)((u32Data & 0x0000ff00) >> 8);
                TotalDataBuf[pos++] = (byte)((u32Data & 0x00ff0000) >> 16);
                TotalDataBuf[pos++] = (byte)((u32Data & 0xff000000) >> 24);

                //发射频率
                if ((MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].TxFrequence == "None") || (MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].TxFrequence == "0"))
                    u32Data = 0;
                else
                    u32Data = freq_string_to_uint32(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].TxFrequence);
                TotalDataBuf[pos++] = (byte)((u32Data & 0x000000ff));
                TotalDataBuf[pos++] = (byte)((u32Data & 0x0000ff00) >> 8);
                TotalDataBuf[pos++] = (byte)((u32Data & 0x00ff0000) >> 16);
                TotalDataBuf[pos++] = (byte)((u32Data & 0xff000000) >> 24);

                //CTCSS/DCS解码方式:bit15-0:ctcss解码，bit15-1:dcs解码
                iTemp = MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].QtDecode;
                // Sent low byte first, so bit 15 ends up as the top bit of the second byte.
                TotalDataBuf[pos++] = (byte)((iTemp & 0x00ff));
                TotalDataBuf[pos++] = (byte)((iTemp & 0xff00) >> 8);
                //CTCSS/DCS编码方式:bit15-0:ctcss编码，bit15-1:dcs编码
                iTemp = MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].QtEncode;
                TotalDataBuf[pos++] = (byte)((iTemp & 0x00ff));
                TotalDataBuf[pos++] = (byte)((iTemp & 0xff00) >> 8);

                //信道参数
                bArry[0] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].SelSignel);
                bArry[1] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].SpUnmute);
                bArry[2] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].TxPower);
                bArry[3] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].Band);
                bArry[4] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].BusyLock);
                // Packed byte: bits 0-1 SelSignel, 2-3 SpUnmute, 4 TxPower, 5 Band, 6-7 BusyLock.
                // Each value must fit its field, because nothing masks it before the shift.
                // Example: SelSignel 1, SpUnmute 2, TxPower 1, Band 0 and BusyLock 3 give 1 + 8 +
                // 16 + 192 = 217 (0xD9).
                iTemp = bArry[0] | (bArry[1] << 2) | (bArry[2] << 4) | (bArry[3] << 5) | (bArry[4] << 6);
                TotalDataBuf[pos++] = (byte)iTemp;

                bArry[0] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].PttIdEn);
                bArry[1] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].AutoMemory);
                bArry[2] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].FreqOffset);
                bArry[3] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].ScanAdd);
                bArry[4] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].PriorityChannel);
                bArry[5] = Int_to_byte(MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].Compand);
                // Second packed byte: bit 0 PttIdEn, 1 AutoMemory, 2 FreqOffset, 3 ScanAdd, 4
                // PriorityChannel, 5 Compand, with bits 6-7 left at 0. Each value must be 0 or 1.
                iTemp = bArry[0] | (bArry[1] << 1) | (bArry[2] << 2) | (bArry[3] << 3) | (bArry[4] << 4) | (bArry[5] << 5);
                TotalDataBuf[pos++] = (byte)iTemp;
            }

            // 300 here (51 + 25 + 16*14), so the ten 32-byte packets (320 bytes) carry all of it.
            TotalLength = pos;
            pos = 0;
        }
        //数据解包，设置频道信息
        private Boolean ReadRadioData_SetCps(byte[] DataBuf)
        {
            // Read cursor. Fields are taken in exactly the order WriteCpsData_SetRadio writes
            // them, so DataBuf needs at least 300 bytes.
            int pos = 0;
            UInt32 u32Data = 0;
            byte ts = 0;//TemporaryStorage

            // Byte 0 is the model byte. A mismatch returns false before any setting is touched,
            // and the caller reports that as code 2.
            if (MainForm.mainfrm.MachineFm.C_Machine.Machinetype != DataBuf[pos++])
                return false;

            //TOT设定
            MainForm.mainfrm.BaseSetting.C_BaseSet.TOTTimeOutCnt = DataBuf[pos++];
            //超时预告
            MainForm.mainfrm.BaseSetting.C_BaseSet.TOTEarlyWarning = DataBuf[pos++];
            //静噪等级
            MainForm.mainfrm.BaseSetting.C_BaseSet.SqLevel = DataBuf[pos++];
            //语音提示音，菜单音
            MainForm.mainfrm.BaseSetting.C_BaseSet.VoiceNotice = DataBuf[pos++];
            //省电
            MainForm.mainfrm.BaseSetting.C_BaseSet.SavePower = DataBuf[pos++];
            //蜂鸣器
            MainForm.mainfrm.BaseSetting.C_BaseSet.Beep = DataBuf[pos++];
            //ID类型选择
            MainForm.mainfrm.BaseSetting.C_BaseSet.PttIdType = DataBuf[pos++];
            //ID发射模式
            MainForm.mainfrm.BaseSetting.C_BaseSet.PttIdMode = DataBuf[pos++];
            //起始码ID，最大16个字符
            ts = DataBuf[pos++];//起始码长度
            // The string is decoded from all 16 bytes rather than from the length in ts, and the
            // NUL padding is then removed, e.g. "A1B2" followed by twelve zeros gives "A1B2".
            string str = Encoding.UTF8.GetString(DataBuf, pos, 16);
            str = str.Replace("\0", "");
            pos += 16;
            MainForm.mainfrm.BaseSetting.C_BaseSet.StartCode = str;
            //结束码ID，最大16个字符
            ts = DataBuf[pos++];
            str = Encoding.UTF8.GetString(DataBuf, pos, 16);
            str = str.Replace("\0", "");
            pos += 16;
            MainForm.mainfrm.BaseSetting.C_BaseSet.StopCode = str;
            //声控开关
            MainForm.mainfrm.BaseSetting.C_BaseSet.VoxEnable = DataBuf[pos++];
            //声控增益
            MainForm.mainfrm.BaseSetting.C_BaseSet.VoxGain = DataBuf[pos++];
            //延时开启，(3'b0000 000Y Y:3ms)，(0000 000Y: 5ms)，(0000 00Y0: 10ms)，(0000 0Y00: 15ms)，(0000 Y000: 20ms)，(000Y 0000: 30ms)
            ts = DataBuf[pos++];
            // Reverses the write-side map, e.g. 20 ms gives index 4; any other value becomes index
            // 0.
            switch(ts)
            { 
                case 3: ts = 0; break;
                case 5: ts = 1; break;
                case 10: ts = 2; break;
                case 15: ts = 3; break;
                case 20: ts = 4; break;
                case 30: ts = 5; break;
                default: ts = 0; break;
            }
            MainForm.mainfrm.BaseSetting.C_BaseSet.VoxDelayTime = ts;
            //声控取消
            MainForm.mainfrm.BaseSetting.C_BaseSet.VoxCancel = DataBuf[pos++];
            //VOX声控原理调试
            MainForm.mainfrm.BaseSetting.C_BaseSet.VoxToneAdjust = DataBuf[pos++];
            //开接收（关闭接收）
            MainForm.mainfrm.BaseSetting.C_BaseSet.RxDisable = DataBuf[pos++];
            //调频功能
            MainForm.mainfrm.BaseSetting.C_BaseSet.FmEnable = DataBuf[pos++];
            //旁键定义
            MainForm.mainfrm.BaseSetting.C_BaseSet.SideKeySel = DataBuf[pos++];

            //优先信道扫描方式:（1:开启优先，0:关闭优先）
            MainForm.mainfrm.ScanFm.C_Scan.PriorityMode = DataBuf[pos++];
            //优先信道
            MainForm.mainfrm.ScanFm.C_Scan.PriorityChannel = Convert.ToString(DataBuf[pos++]);
            //A-回访
            MainForm.mainfrm.ScanFm.C_Scan.BackTimeA = DataBuf[pos++];
            //B-回访
            MainForm.mainfrm.ScanFm.C_Scan.BackTimeB = DataBuf[pos++];
            //回访信道
            MainForm.mainfrm.ScanFm.C_Scan.BackChannel = DataBuf[pos++];
            //接收延时时间
            MainForm.mainfrm.ScanFm.C_Scan.RxRecoverTime = DataBuf[pos++] | (DataBuf[pos++] << 8);
            //发射延时时间
            MainForm.mainfrm.ScanFm.C_Scan.TxRecoverTime = DataBuf[pos++] | (DataBuf[pos++] << 8);
            //区域信道扫描链表数组
            MainForm.mainfrm.ScanFm.C_Scan.ScanList.Clear();
            // The list is rebuilt from the 16 slots in slot order, skipping zero bytes as empty.
            for (int i = 0; i < 16; i++)
            {
                ts = DataBuf[pos++];
                if (ts != 0)
                    MainForm.mainfrm.ScanFm.C_Scan.ScanList.Add(ts);
            }

            for(int i = 0; i < 16; i++)
            {
                //接收频率
                u32Data = (UInt32)(DataBuf[pos++] | (DataBuf[pos++] << 8) | (DataBuf[pos++] << 16) | (DataBuf[pos++] << 24));
                // The value above was assembled low byte first. C# evaluates the pos++ operands
                // left to right, and the unchecked cast keeps all 32 bits even when the top byte
                // lands in the int's sign bit.
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].RxFrequence = freq_uint32_to_string(u32Data);
                u32Data = (UInt32)(DataBuf[pos++] | (DataBuf[pos++] << 8) | (DataBuf[pos++] << 16) | (DataBuf[pos++] << 24));
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].TxFrequence = freq_uint32_to_string(u32Data);
                // For BR200UV and BR02UV the decoded strings are also looked up in that model's
                // frequency list to set iRxFreq/iTxFreq. The other models leave those index fields
                // as they were.
                switch (MainForm.mainfrm.MachineFm.C_Machine.Machinetype)
                {
                    case (int)PubliceClass.Machine.MachineList.BR200UV:
                        MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].iRxFreq = MainForm.mainfrm.FindBufIndex(MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf, MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].RxFrequence);
                        MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].iTxFreq = MainForm.mainfrm.FindBufIndex(MainForm.mainfrm.ChEditFm.BR200_FreqencyBuf, MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].TxFrequence);
                        break;
                    case (int)PubliceClass.Machine.MachineList.BR02UV:
                        MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].iRxFreq = MainForm.mainfrm.FindBufIndex(MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf, MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].RxFrequence);
                        MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].iTxFreq = MainForm.mainfrm.FindBufIndex(MainForm.mainfrm.ChEditFm.BR02_FreqencyBuf, MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].TxFrequence);
                        break;
                    case (int)PubliceClass.Machine.MachineList.MA1PLUS:
                        break;
                    case (int)PubliceClass.Machine.MachineList.MA1BMORE:
                        break;
                }

                //CTCSS/DCS解码方式:bit15-0:ctcss解码，bit15-1:dcs解码
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].QtDecode = DataBuf[pos++] | (DataBuf[pos++] << 8);
                //CTCSS/DCS编码方式:bit15-0:ctcss编码，bit15-1:dcs编码
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].QtEncode = DataBuf[pos++] | (DataBuf[pos++] << 8);

                //信道参数
                ts = DataBuf[pos++];
                // Unpacks with the same bit positions the write side packs, using masks 0x03,
                // 0x0C, 0x10, 0x20 and 0xC0, e.g. 0xD9 gives 1, 2, 1, 0, 3.
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].SelSignel = ts & 0x03;
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].SpUnmute = (ts & 0x0C) >> 2;
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].TxPower = (ts & 0x10) >> 4; 
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].Band = (ts & 0x20) >> 5; 
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].BusyLock = (ts & 0xC0) >> 6; 

                ts = DataBuf[pos++];
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].PttIdEn = ts & 0x01; 
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].AutoMemory = (ts & 0x02) >> 1; 
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].FreqOffset = (ts & 0x04) >> 2;
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].ScanAdd = (ts & 0x08) >> 3; 
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].PriorityChannel = (ts & 0x10) >> 4;
                MainForm.mainfrm.ChEditFm.C_ChannelEdit[i].Compand = (ts & 0x20) >> 5;
            }

            // Reached only once every field of all 16 channels has been stored.
            return true;
        }

        //////////////////////////////////////////////数据操作/////////////////////////////////////////////////////////////
        //0x68 cmd RW Adr Len data CheckSum 0x10------打包发包
        public void SendPack(byte RW, byte Len, byte[] SrcData)
        {
            // Frame: 0x68, command 0x0A, RW, address 0, Len, Len payload bytes, checksum, 0x10;
            // that is Len + 7 bytes, e.g. 39 for a 32-byte packet with the checksum at index 37.
            // The callers put the packet number in RW's low 7 bits and set 0x80 for read requests.
            byte checksum = 0;
            // Clear databuffer
            Array.Clear(this.SendByte, 0, 256);

            SendByte[0] = 0x68;		 // start
            SendByte[1] = 0x0A;		 // cmd
            SendByte[2] = RW;		 // RW
            SendByte[3] = 0x00;		 // Adr
            SendByte[4] = Len;	     // Len
            if (Len != 0)
            {
                // SrcData must hold at least Len bytes.
                Array.Copy(SrcData, 0, this.SendByte, 5, Len);
            }
            // The checksum slot is zeroed before CheckSum runs over the whole Len + 7 bytes, so
            // the result does not include the previous frame's checksum.
            SendByte[Len + 5] = 0x00;   // checksum
            SendByte[Len + 6] = 0x10;	// end
            SendByteTotal = Len + 6 + 1;

            checksum = MainForm.mainfrm.CheckSum(this.SendByte, SendByteTotal);
            SendByte[Len + 5] = checksum;

            // The frame goes out at once; the caller collects any reply through commRead.
            MainForm.mainfrm.sComFm.commWrite(this.SendByte, 0, SendByteTotal);

        }

        //0x68 cmd RW Adr Len data CheckSum 0x10------打包发握手
        //R1请求连接发送：68 0A 01 00 00 00 10
        public void SendReadCmd()
        {
            // Because Len is 0, SendPack copies nothing from this array, so the frame is the seven
            // bytes 68 0A 01 00 00, checksum, 10.
            byte[] str = new byte[2];
            str[0] = 0x0A;
            str[1] = 0x05;
            SendPack(0x01, 0, str);

        }
        //写数据
        public Boolean WriteDataToRadio()
        {
            Boolean bRet = false;
            Boolean bFinish = false;
            int RecLen = 0;
            int ErrTime = 0;
            int Subpackage_NO = 0;
            byte[] Subpackage_Temp = new byte[128];
            // Each packet carries 32 bytes, so packets 0..9 cover bytes 0..319 of TotalDataBuf.
            int Len = 32;

            // The image is built first, so the payload reflects the settings as they were when OK
            // was pressed.
            WriteCpsData_SetRadio();

            //发送数据前，文本控件清零
            richTextBox1.Text = "";
            richTextBox2.Text = "";

            // If the port does not open, m0005 is shown here and false is returned; the caller
            // then adds m0003.
            if(!MainForm.mainfrm.sComFm.OpenPort())
            {
                MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0005"));
                return bRet;
            }
            // ErrTime counts failed replies over the whole transfer and is never reset, so 30
            // failures spread across several packets also end it.
            while(ErrTime < 30)
            { 
                // Copies the slice for the current packet number. The inner loop resends it until
                // it is acknowledged or the failure limit is reached.
                Array.Copy(TotalDataBuf, Subpackage_NO * Len, Subpackage_Temp, 0, Len);
                while(true)
                {
                    this.SendPack((byte)Subpackage_NO, (byte)Len, Subpackage_Temp);
                    RecLen = MainForm.mainfrm.sComFm.commRead(ReceiveByte, 20000);
                    // commRead's return value is used as a status byte: bit 7 clear and a value
                    // other than 0xff count as an acknowledgement, whose low 7 bits give a packet
                    // number.
                    if((RecLen & 0x80) == 0 && RecLen != 0xff)
                    {
                        // Any acknowledgement while packet 9 is outstanding ends the transfer,
                        // whatever number it carries.
                        if(Subpackage_NO >= 9)
                        {
                            bFinish = true;
                            break;
                        }
                        // The acknowledged number must match the packet just sent, except for
                        // packet 0, where any number is accepted. The next packet is that number +
                        // 1, e.g. an ack of 2 moves to packet 3 and the bar to 3.
                        if(Subpackage_NO == (RecLen & 0x7f) || Subpackage_NO == 0)
                        {
                            Subpackage_NO = (RecLen & 0x7f) + 1;
                            ProcessChange(Subpackage_NO);
                            break;
                        }
                        // An acknowledgement for some other number resends the same packet without
                        // counting a failure.
                        continue;
                    }
                    // Any other reply counts as a failure, and the same packet goes out again
                    // after a 10 ms pause.
                    ErrTime = ErrTime + 1;
                    if(ErrTime >= 30)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(10);
                }
                if(bFinish)
                {
                    break;
                }
            }

            if(ErrTime >= 30)
            {
                bRet = false;
            }
            else
            {
                ProcessChange(10);//写入成功Process 10
                bRet = true;
            }
            // This pause runs on both the success and failure paths once the port has opened, and
            // it blocks the calling UI thread.
            System.Threading.Thread.Sleep(5000);//电台重启，延时5000ms
            return bRet;
        }

        //读数据
        public int ReadDataFromRadio()
        {
            int RadioCase = 0;
            Boolean bRet = false;
            Boolean bRecErr = false;
            int RecLen = 0; //接收到数据，数据分包区分
            int ErrTime = 0; //Read time
            int Subpackage_NO = 0; //子包序号
            // Temp is passed to commRead and as SendPack's source, but with Len 0 none of its
            // bytes are sent.
            byte[] Temp = new byte[200];
            int Len = 32; //每个包长度

            if(!MainForm.mainfrm.sComFm.OpenPort())
            {
                // ClosePort is called here even though opening failed.
                MainForm.mainfrm.sComFm.ClosePort();
                MessageBox.Show(IniHelper.GetIniKeyValue("message", "m0005"));
                return RadioCase;
            }
            // Each pass of the outer loop re-requests the current packet. Subpackage_NO is kept,
            // so after a failure the read resumes where it stopped instead of starting over.
            while(true)
            {
                // A request has RW = 0x80 plus the wanted packet number, and no payload.
                this.SendPack((byte)(0x80 | Subpackage_NO), 0, Temp);	// 连接设备

                bRecErr = false;
                while(true)
                {
                    
                    RecLen = MainForm.mainfrm.sComFm.commRead(Temp, 2000);
                    // A reply counts only if bit 7 of commRead's return value is set and the value
                    // is not 0xff; its low 7 bits name the packet. The frame itself is read from
                    // sComFm.ScomReceiveByte, not from Temp.
                    if((RecLen & 0x80) != 0x80 || RecLen == 0xff)
                    {
                        bRecErr = true;
                        break;
                    }
                    // Only the expected packet is kept: its 32 payload bytes, after the first five
                    // bytes, which is the header length SendPack uses, go to ReceiveByte at number
                    // * 32, e.g. packet 3 fills bytes 96..127. A reply for another number
                    // re-requests the same packet without counting a failure.
                    if(Subpackage_NO == (RecLen & 0x7f))
                    {
                        Array.Copy(MainForm.mainfrm.sComFm.ScomReceiveByte, 5, ReceiveByte, Subpackage_NO * Len, Len);
                        Subpackage_NO = (RecLen & 0x7f) + 1;
                    }
                    this.SendPack((byte)(0x80 | Subpackage_NO), 0, Temp);	// 用于接收最后一包
                    // The next request is sent before this check, so after packet 9 one more
                    // request, for number 10, goes out.
                    if(Subpackage_NO >= 10)
                    {
                        // After ten packets, 320 bytes are held; the decode reads the first
                        // 300 of them.
                        bRet = ReadRadioData_SetCps(ReceiveByte);
                        break;
                    }
                    this.ProcessChange(Subpackage_NO);
                }
                if(!bRecErr)
                {
                    break;//读取成功
                }
                // A failed reply counts toward the limit of 30 for the whole read, and each retry
                // waits 10 ms.
                ErrTime = ErrTime + 1;
                if(ErrTime >= 30)
                {
                    break;
                }
                System.Threading.Thread.Sleep(10);
            }

            // 30 failures give 0. Otherwise the bar is filled, and the result depends only on
            // whether the model byte matched.
            if(ErrTime >= 30)
            {
                RadioCase = 0;
            }
            else
            {
                ProcessChange(10);//Process 10
                if (!bRet)
                    RadioCase = 2;
                else
                    RadioCase = 1;
            }
            // This pause runs on both the success and failure paths and blocks the calling thread.
            System.Threading.Thread.Sleep(500);//设备重启，延时500ms
            return RadioCase;
        }

    }
}
