using System.Collections.Generic;  

namespace RadioCps
{
    /// <summary>
    /// Plain holders for radio settings, filled by the editor forms and read by ProcessForm when it
    /// packs or unpacks data. Byte-sized fields must stay within 0..255 for the wire format.
    /// </summary>
    public class PubliceClass
    {
        /// <summary>
        /// 机型
        /// </summary>
        public class Machine
        {
            //机型列表，顺序同MachineSelectForm.MachineBuf
            public enum MachineList
            {
                BR200UV = 0,
                BR02UV = 1,
                MA1PLUS = 2,
                MA1BMORE = 3
            }
        }

        /// <summary>
        /// 基础信息
        /// </summary>
        public class BaseInfo
        {
            //机型
            public int Machinetype;

        }
        /// <summary>
        /// 基础配置
        /// </summary>
        public class BaseSetting
        {
            //TOT设定
            public int TOTTimeOutCnt;
            //超时预告
            public int TOTEarlyWarning;
            //静噪等级
            public int SqLevel;
            //语音提示音，菜单音
            public int VoiceNotice;
            //省电
            public int SavePower;
            //蜂鸣器
            public int Beep;
            //ID类型选择
            public int PttIdType;
            //ID发射模式
            public int PttIdMode;
            //起始码ID，最大16个字符
            public string StartCode;
            //结束码ID，最大16个字符
            public string StopCode;
            //声控开关
            public int VoxEnable;
            //声控增益
            public int VoxGain;
            //延时开启，(3'b0000 000Y Y:3ms)，(0000 000Y: 5ms)，(0000 00Y0: 10ms)，(0000 0Y00: 15ms)，(0000 Y000: 20ms)，(000Y 0000: 30ms)
            public int VoxDelayTime;
            //声控取消
            public int VoxCancel;
            //VOX声控原理调试
            public int VoxToneAdjust;
            //开接收（关闭接收）
            public int RxDisable;
            //调频功能
            public int FmEnable;
            //旁键定义
            public int SideKeySel;
        }

        /// <summary>
        /// 信道信息（硬件传输）
        /// </summary>
        public class ChannelInfo
        {
            //接收频率
            public string RxFrequence;
            //发射频率
            public string TxFrequence;
            //CTCSS/DCS解码方式:bit15-0:ctcss解码，bit15-1:dcs解码
            public int QtDecode;
            //CTCSS/DCS编码方式:bit15-0:ctcss编码，bit15-1:dcs编码
            public int QtEncode;
            //发送模式:0:r模拟，1:d数字
            public int SelSignel;
            //发射功率:1:高，0:低
            public int TxPower;
            //带宽:0:窄带，1:宽带
            public int Band;
            //忙闭锁:0:无，1:CTCSS/DCS，2:亚音，3:载波
            public int BusyLock;
            //PTTID使能:1:发射ID，0:不发射ID
            public int PttIdEn;
            //自动记忆
            public int AutoMemory;
            //偏移，5khz
            public int FreqOffset;
            //扫描添加
            public int ScanAdd;
            //优先信道'0':关闭，'1':打开
            public int PriorityChannel;
            //压扩'0':关闭，'1':打开
            public int Compand;
        }

        //+++++++++++++++++++++界面使用+++++++++++++++++++++
        /// <summary>
        /// 信道编辑信息
        /// </summary>
        public class ChannelEdit
        {
            //接收频率索引
            public int iRxFreq;
            //发射频率索引
            public int iTxFreq;
            //接收频率
            public string RxFrequence;
            //发射频率
            public string TxFrequence;
            //CTCSS/DCS解码方式:bit15-0:ctcss解码，bit15-1:dcs解码
            public int QtDecode;
            //CTCSS/DCS编码方式:bit15-0:ctcss编码，bit15-1:dcs编码
            public int QtEncode;
            //发送模式:0:r模拟，1:d数字
            public int SelSignel;
            //发射静噪:0:关闭，1:常亮
            public int SpUnmute;
            //发射功率:1:高，0:低
            public int TxPower;
            //带宽:0:窄带，1:宽带
            public int Band;
            //忙闭锁:0:无，1:CTCSS/DCS，2:亚音，3:载波
            public int BusyLock;
            //PTTID使能:1:发射ID，0:不发射ID
            public int PttIdEn;
            //自动记忆
            public int AutoMemory;
            //偏移，5khz
            public int FreqOffset;
            //扫描添加
            public int ScanAdd;
            //优先信道'0':关闭，'1':打开
            public int PriorityChannel;
            //压扩'0':关闭，'1':打开
            public int Compand;
        }

        //+++++++++++++++++++++界面使用+++++++++++++++++++++
        /// <summary>
        /// 扫描信息
        /// </summary>
        public class ScanInfo
        {
            //优先信道扫描方式:（1:开启优先，0:关闭优先）
            public int PriorityMode;
            //优先信道
            public string PriorityChannel;
            //A-回访,时间(范围5..30)
            public int BackTimeA;
            //B-回访,时间(范围5..300)
            public int BackTimeB;
            //回访信道
            public int BackChannel;
            //接收延时时间
            public int RxRecoverTime;
            //发射延时时间
            public int TxRecoverTime;
            //区域信道扫描链表数组
            public List<int> ScanList = new List<int>();
        }
    }
}
