/*
 * Programs a radio over a serial port and reads it back, using the device that answers on
 * RadioPort and the silent IdlePort named in the class summary. StartOn picks the port through the
 * COM port form. Run opens a read or write window, presses OK and returns the message boxes it
 * raised, which the tests compare in order. The tests cover a write-then-read round trip, the scan
 * list written to the radio's memory file, a radio of another model, a port with no answer and a
 * port that cannot be opened. Each test closes the port at its end, except the last, whose port
 * never opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RadioCps.Tests
{
    /// <summary>
    /// Run under stubs/radio.sh: the radio stand-in answers on /dev/ttyUSB9, nothing on
    /// /dev/ttyUSB8.
    /// </summary>
    public class RadioTests
    {
        private const string RadioPort = "/dev/ttyUSB9";
        private const string IdlePort = "/dev/ttyUSB8";

        private static MainForm StartOn(string port)
        {
            // Setting Text lets any port name be chosen, including one that does not exist.
            MainForm main = Ui.Start();
            Ui.Click(main, "toolStripMenuItem_sComport");
            Ui.Get<ComboBox>(main.sComFm, "comboBox_sCom").Text = port;
            Ui.Click(main.sComFm, "button_sComOk");
            return main;
        }

        //打开读/写窗口，按确定，返回弹出的消息
        private static List<string> Run(MainForm main, string menu)
        {
            Ui.Click(main, menu);
            // The menu item opens a new ProcessForm as an MDI child; Last() is taken as the one
            // just opened.
            ProcessForm process = main.MdiChildren.OfType<ProcessForm>().Last();
            return Ui.Answer(() => Ui.Click(process, "button_Ok"));
        }

        [Fact]
        public void WriteThenReadBringsTheSettingsBack()
        {
            MainForm main = StartOn(RadioPort);
            Assert.Equal(RadioPort, main.StatuPortName_Ext);
            PubliceClass.ChannelEdit ch = main.ChEditFm.C_ChannelEdit[0];
            // 467.6125 sits at index 10 of the list, and the read must derive that index again as
            // iRxFreq.
            ch.RxFrequence = ch.TxFrequence = "467.6125";
            ch.QtDecode = ch.QtEncode = 60;
            // Channel 3 is given "0"; after the read it has index 0 and the grid shows None.
            main.ChEditFm.C_ChannelEdit[3].RxFrequence = main.ChEditFm.C_ChannelEdit[3].TxFrequence = "0";
            main.BaseSetting.C_BaseSet.StartCode = "7788";
            main.BaseSetting.C_BaseSet.VoxDelayTime = 4;
            main.ScanFm.C_Scan.BackTimeA = 40;
            main.ScanFm.C_Scan.RxRecoverTime = 300;

            Assert.Equal(new[] { "Write to the radio completed." }, Run(main, "toolStripButton_Write2"));

            // Reloading the defaults first makes every asserted value come from the radio, not
            // from what the forms still held.
            Ui.Click(main, "ToolStripMenuItem_Default");
            Assert.Equal("462.5625", ch.RxFrequence);
            // The optional-features form is opened before reading so that the check below sees an
            // already open window refreshed.
            Ui.Click(main, "toolStripButton_Set");
            Assert.Equal(new[] { "Read from the radio completed." }, Run(main, "ToolStripMenuItem_Read"));
            //已打开的可选功能窗口显示读到的值
            Assert.Equal("7788", Ui.Get<TextBox>(main.BaseSetting, "textBox_StartCode").Text);

            Assert.Equal("467.6125", ch.TxFrequence);
            Assert.Equal(10, ch.iRxFreq);
            Assert.Equal(60, ch.QtEncode);
            Assert.Equal(0, main.ChEditFm.C_ChannelEdit[3].iRxFreq);
            Assert.Equal("7788", main.BaseSetting.C_BaseSet.StartCode);
            Assert.Equal(4, main.BaseSetting.C_BaseSet.VoxDelayTime);
            Assert.Equal(40, main.ScanFm.C_Scan.BackTimeA);
            Assert.Equal(300, main.ScanFm.C_Scan.RxRecoverTime);

            // Activating the channel form and pumping events lets the grid pick up the values just
            // read.
            main.ChInfoFm.Activate();
            Application.DoEvents();
            DataGridView grid = Ui.Grid(main);
            Assert.Equal("467.6125", grid.Rows[0].Cells[0].Value);
            Assert.Equal("None", grid.Rows[3].Cells[0].Value);
            main.sComFm.ClosePort();
        }

        [Fact]
        public void EveryScannedChannelIsWrittenAfterAnEmptyFileThenDefaults()
        {
            MainForm main = StartOn(RadioPort);
            string file = Path.Combine(Path.GetTempPath(), "radiocps-empty.mrc");
            File.Delete(file);
            Ui.Answer(() => Ui.Click(main, "ToolStripMenuItem_New"));
            Ui.Answer(() => Ui.Click(main, "ToolStripMenuItem_Save"), file);
            Ui.Answer(() => Ui.Click(main, "ToolStripMenuItem_Open"), file);
            // After an empty file has been opened, Default must still give a full scan list.
            Ui.Click(main, "ToolStripMenuItem_Default");

            Assert.Equal(new[] { "Write to the radio completed." }, Run(main, "ToolStripMenuItem_Write"));
            // RADIO_MEMORY names the file where the device keeps what was written; bytes 60 to 75
            // must hold channels 1 to 16 in order.
            byte[] memory = File.ReadAllBytes(Environment.GetEnvironmentVariable("RADIO_MEMORY"));
            Assert.Equal(Enumerable.Range(1, 16), memory.Skip(60).Take(16).Select(b => (int)b));
            main.sComFm.ClosePort();
        }

        [Fact]
        public void ARadioOfAnotherModelIsReported()
        {
            MainForm main = StartOn(RadioPort);
            // Writing with Machinetype 1 leaves a radio of the second model behind, and the read
            // below is made with model 0 loaded.
            main.MachineFm.C_Machine.Machinetype = 1;
            Assert.Equal(new[] { "Write to the radio completed." }, Run(main, "ToolStripMenuItem_Write"));
            main.MachineFm.C_Machine.Machinetype = 0;
            main.BaseSetting.C_BaseSet.SqLevel = 9;

            Assert.Equal(new[] { "The radio is not of the loaded model: BR200" }, Run(main, "toolStripButton_Read2"));
            // The rejected read applies nothing, so the squelch level set just before stays 9.
            Assert.Equal(9, main.BaseSetting.C_BaseSet.SqLevel);
            main.sComFm.ClosePort();
        }

        [Fact]
        public void AReadWithNoRadioFails()
        {
            MainForm main = StartOn(IdlePort);
            Assert.Equal(new[] { "Read from the radio failed." }, Run(main, "ToolStripMenuItem_Read"));
            main.sComFm.ClosePort();
        }

        [Fact]
        public void APortThatWontOpenIsReported()
        {
            MainForm main = StartOn("/dev/ttyUSB77");
            // Both messages appear, the port error first and then the failed write.
            Assert.Equal(new[] { "The COM port could not be opened.", "Write to the radio failed." }, Run(main, "ToolStripMenuItem_Write"));
        }
    }
}
