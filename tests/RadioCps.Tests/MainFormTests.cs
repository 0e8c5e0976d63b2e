/*
 * Drives the main window the way a user would, through Ui, and checks that the channel grid, the
 * combo boxes that edit its cells, the file and default commands, the optional-features form and
 * the print handler keep the grid and the channel model in ChEditFm.C_ChannelEdit in step. Each
 * test starts its own MainForm loaded from the default file. A choice made in a cell's combo box
 * is checked only after grid.CurrentCell has moved on, because that move is when the tests expect
 * it in the model. MainForm.bEngineer_File is static, so the test that sets it clears it again at
 * its end.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RadioCps.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheDefaultFileInTheChosenLanguage()
        {
            MainForm main = Ui.Start();
            DataGridView grid = Ui.Grid(main);
            // The default file fills all 16 channels; row 0 uses the same frequency on both sides
            // and no tone.
            Assert.Equal(16, grid.RowCount);
            Assert.Equal("462.5625", grid.Rows[0].Cells[0].Value);
            Assert.Equal("462.5625", grid.Rows[0].Cells[1].Value);
            Assert.Equal("Off", grid.Rows[0].Cells[2].Value);
            Assert.Equal("467.6875", grid.Rows[12].Cells[0].Value);
            // The header and title text come from the language file, which is English here;
            // RuleTests shows lan01=0 switching to Chinese.
            Assert.Equal("Rx Freq", grid.Columns[0].HeaderText);
            Assert.Equal("Radio CPS Ver1.04", main.Text);
            Assert.Equal("101", main.BaseSetting.C_BaseSet.StartCode);
            Assert.True(main.ChInfoFm.Visible);
        }

        [Fact]
        public void ChoosingAnRxFrequencySetsTx()
        {
            MainForm main = Ui.Start();
            DataGridView grid = Ui.Grid(main);
            var rx = Ui.Get<ComboBox>(main.ChInfoFm, "comboBox_RxFreqency");

            // Making a frequency cell current shows the Rx combo over it, already set to that
            // row's frequency.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Assert.True(rx.Visible);
            Assert.Equal("462.5875", rx.Text);
            // Index 5 in the list is 462.6625, and the index itself is stored as iTxFreq.
            rx.SelectedIndex = 5;
            // Moving to another cell commits the choice, and an Rx choice is copied to Tx too, so
            // both columns and TxFrequence read 462.6625.
            grid.CurrentCell = grid.Rows[1].Cells[2];

            Assert.Equal("462.6625", grid.Rows[1].Cells[0].Value);
            Assert.Equal("462.6625", grid.Rows[1].Cells[1].Value);
            Assert.Equal("462.6625", main.ChEditFm.C_ChannelEdit[1].TxFrequence);
            Assert.Equal(5, main.ChEditFm.C_ChannelEdit[1].iTxFreq);
        }

        [Fact]
        public void LeavingAFrequencyCellKeepsTheChannel()
        {
            MainForm main = Ui.Start();
            DataGridView grid = Ui.Grid(main);
            // Tone 7 is set in the model directly, and ChInfoUpdateParameter copies the model into
            // the grid.
            main.ChEditFm.C_ChannelEdit[2].QtDecode = main.ChEditFm.C_ChannelEdit[2].QtEncode = 7;
            main.ChInfoFm.ChInfoUpdateParameter();

            // Entering and leaving the Rx cell without choosing must not change the frequency or
            // clear the tones; the combo then follows row 3 and shows 462.6375.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            grid.CurrentCell = grid.Rows[3].Cells[0];

            Assert.Equal("462.6125", main.ChEditFm.C_ChannelEdit[2].RxFrequence);
            Assert.Equal(7, main.ChEditFm.C_ChannelEdit[2].QtDecode);
            Assert.Equal("462.6375", Ui.Get<ComboBox>(main.ChInfoFm, "comboBox_RxFreqency").Text);
        }

        [Fact]
        public void AToneIsSetOnBothSidesOnlyOnAChannelWithAFrequency()
        {
            MainForm main = Ui.Start();
            DataGridView grid = Ui.Grid(main);
            var decode = Ui.Get<ComboBox>(main.ChInfoFm, "comboBox_ChInfoQTDecode");

            grid.CurrentCell = grid.Rows[0].Cells[2];
            // Index 3 on the decode combo is stored for the encode side too, and the grid shows it
            // as 71.9.
            decode.SelectedIndex = 3;
            grid.CurrentCell = grid.Rows[1].Cells[2];
            Assert.Equal(3, main.ChEditFm.C_ChannelEdit[0].QtEncode);
            Assert.Equal("71.9", grid.Rows[0].Cells[3].Value);

            // "None" empties channel 2; its tone cell then opens no editor.
            var rx = Ui.Get<ComboBox>(main.ChInfoFm, "comboBox_RxFreqency");
            grid.CurrentCell = grid.Rows[1].Cells[0];
            rx.SelectedIndex = 0;
            grid.CurrentCell = grid.Rows[1].Cells[2];
            Assert.Equal("None", main.ChEditFm.C_ChannelEdit[1].TxFrequence);
            // With no frequency the tone editor stays hidden, so the selection below is never
            // stored and QtDecode stays 0.
            Assert.False(decode.Visible);
            decode.SelectedIndex = 4;
            grid.CurrentCell = grid.Rows[2].Cells[2];
            Assert.Equal(0, main.ChEditFm.C_ChannelEdit[1].QtDecode);
        }

        [Fact]
        public void NoneInTheTxCellEmptiesTheChannelAndItsTones()
        {
            MainForm main = Ui.Start();
            DataGridView grid = Ui.Grid(main);

            grid.CurrentCell = grid.Rows[5].Cells[1];
            // Index 0 of the Tx list is None.
            Ui.Get<ComboBox>(main.ChInfoFm, "comboBox_TxFreqency").SelectedIndex = 0;
            grid.CurrentCell = grid.Rows[6].Cells[1];

            // None in Tx empties the Rx column and both tone columns, and the encode tone drops to
            // 0.
            Assert.Equal("None", grid.Rows[5].Cells[0].Value);
            Assert.Equal("None", grid.Rows[5].Cells[2].Value);
            Assert.Equal("None", grid.Rows[5].Cells[3].Value);
            Assert.Equal(0, main.ChEditFm.C_ChannelEdit[5].QtEncode);
        }

        [Fact]
        public void NewAsksThenClearsEveryChannel()
        {
            MainForm main = Ui.Start();
            // Answer presses Yes on the confirmation and returns its text.
            var asked = Ui.Answer(() => Ui.Click(main, "toolStripButton_New"));

            Assert.Equal(new[] { "Clear all channels?" }, asked);
            // Clearing sets every channel's RxFrequence to "0", which the grid shows as an empty
            // cell.
            Assert.All(main.ChEditFm.C_ChannelEdit, ch => Assert.Equal("0", ch.RxFrequence));
            Assert.Equal("", Ui.Grid(main).Rows[15].Cells[0].Value);
        }

        [Fact]
        public void SaveThenOpenBringsEveryValueBack()
        {
            MainForm main = Ui.Start();
            // The fixed temp name is deleted first so that a file left by an earlier run can't be
            // read instead.
            string file = Path.Combine(Path.GetTempPath(), "radiocps-test.mrc");
            File.Delete(file);
            main.ChEditFm.C_ChannelEdit[4].RxFrequence = main.ChEditFm.C_ChannelEdit[4].TxFrequence = "None";
            main.ChEditFm.C_ChannelEdit[5].QtDecode = 60;
            main.BaseSetting.C_BaseSet.StopCode = "ABC";
            main.BaseSetting.C_BaseSet.VoxDelayTime = 5;
            main.ScanFm.C_Scan.BackTimeB = 70;
            Ui.Answer(() => Ui.Click(main, "ToolStripMenuItem_Save"), file);
            // A saved file has 266 lines; the open below reads it into a second main window.
            Assert.Equal(266, File.ReadAllLines(file).Length);

            MainForm other = Ui.Start();
            Ui.Answer(() => Ui.Click(other, "toolStripButton_Open"), file);

            Assert.Equal("None", other.ChEditFm.C_ChannelEdit[4].RxFrequence);
            Assert.Equal("None", Ui.Grid(other).Rows[4].Cells[1].Value);
            Assert.Equal(60, other.ChEditFm.C_ChannelEdit[5].QtDecode);
            Assert.Equal("ABC", other.BaseSetting.C_BaseSet.StopCode);
            Assert.Equal(5, other.BaseSetting.C_BaseSet.VoxDelayTime);
            Assert.Equal(70, other.ScanFm.C_Scan.BackTimeB);
            // An ordinary file leaves the static engineer flag false, and the same file with an
            // EngineerFile line appended sets it.
            Assert.False(MainForm.bEngineer_File);

            File.AppendAllText(file, "EngineerFile\n");
            Ui.Answer(() => Ui.Click(other, "ToolStripMenuItem_Open"), file);
            Assert.True(MainForm.bEngineer_File);

            //数值行无法解析的文件：提示并保留原有参数
            string[] lines = File.ReadAllLines(file);
            lines[1] = "467.5625";
            lines[3] = "abc";
            // Take(266) drops the appended EngineerFile line again.
            File.WriteAllLines(file, lines.Take(266));
            Assert.Equal(new[] { "The file is not a valid settings file." }, Ui.Answer(() => Ui.Click(other, "ToolStripMenuItem_Open"), file));
            Assert.Equal("462.5625", other.ChEditFm.C_ChannelEdit[0].RxFrequence);
            Assert.True(MainForm.bEngineer_File);
            // The flag is cleared because it is static and would otherwise carry into later tests.
            MainForm.bEngineer_File = false;
        }

        [Fact]
        public void DefaultSettingsReloadsTheModelsDefaultFile()
        {
            MainForm main = Ui.Start();
            // Both the channel model and the base settings are changed here, so the reload must
            // undo both.
            main.ChEditFm.C_ChannelEdit[0].RxFrequence = "0";
            main.BaseSetting.C_BaseSet.SqLevel = 9;

            Ui.Click(main, "ToolStripMenuItem_Default");

            Assert.Equal("462.5625", main.ChEditFm.C_ChannelEdit[0].RxFrequence);
            Assert.Equal("462.5625", Ui.Grid(main).Rows[0].Cells[0].Value);
            Assert.Equal(5, main.BaseSetting.C_BaseSet.SqLevel);
        }

        [Fact]
        public void OptionalFeaturesShowAndEditTheBaseSettings()
        {
            MainForm main = Ui.Start();
            SelParameterForm form = main.BaseSetting;

            // The Set button shows the optional-features form, BaseSetting.
            Ui.Click(main, "toolStripButton_Set");
            Assert.True(form.Visible);
            Ui.Get<ComboBox>(form, "comboBox_VoxEnable").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "comboBox_PttIdMode").SelectedIndex = 2;

            // VOX on (index 1) enables its gain box; PTT ID mode 2 disables the start code box and
            // enables the stop code box.
            Assert.True(Ui.Get<ComboBox>(form, "comboBox_VoxGain").Enabled);
            Assert.False(Ui.Get<TextBox>(form, "textBox_StartCode").Enabled);
            Assert.True(Ui.Get<TextBox>(form, "textBox_StopCode").Enabled);

            Ui.Get<ComboBox>(form, "comboBox_VoxEnable").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "comboBox_PttIdMode").SelectedIndex = 1;
            // Text and combo edits reach C_BaseSet at once, without pressing another button.
            Ui.Get<TextBox>(form, "textBox_StartCode").Text = "12345";
            Ui.Get<ComboBox>(form, "comboBox_SqLevel").SelectedIndex = 8;

            // Mode 1 swaps which code box is enabled, and VOX off disables its delay box.
            Assert.False(Ui.Get<ComboBox>(form, "comboBox_VoxDelayTime").Enabled);
            Assert.True(Ui.Get<TextBox>(form, "textBox_StartCode").Enabled);
            Assert.False(Ui.Get<TextBox>(form, "textBox_StopCode").Enabled);
            Assert.Equal("12345", form.C_BaseSet.StartCode);
            Assert.Equal(8, form.C_BaseSet.SqLevel);
        }

        [Fact]
        public void ThePrintedPageHoldsTheChannelTable()
        {
            MainForm main = Ui.Start();
            var page = new Bitmap(850, 1100);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                var bounds = new Rectangle(0, 0, 850, 1100);
                // The private page handler is called directly, with printDocument1 as sender and
                // the bitmap's Graphics, so nothing is sent to a printer.
                Ui.Call(main, "docToPrint_PrintPage", Ui.Get(main, "printDocument1"), new PrintPageEventArgs(g, bounds, bounds, null));
            }
            // Rows start 120 px down, 20 px apart; column j starts at x = 80 + 120 j.
            Assert.True(Ink(page, 80, 120, 200, 140) > 0);
            // Worked through: 120 + 15 × 20 = 420, so this band lies 15 rows below the first and
            // must hold text, while the band at 460 lies two rows further down and must stay
            // blank.
            Assert.True(Ink(page, 80, 420, 200, 440) > 0);
            Assert.Equal(0, Ink(page, 80, 460, 200, 480));
        }

        /// <summary>
        /// Counts the pixels in the half-open box [x0,x1)×[y0,y1) that are darker than half
        /// brightness and not transparent. The white page counts 0, so any drawn text makes the
        /// count positive.
        /// </summary>
        private static int Ink(Bitmap page, int x0, int y0, int x1, int y1)
        {
            int n = 0;
            for (int x = x0; x < x1; x++)
                for (int y = y0; y < y1; y++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5 && page.GetPixel(x, y).A > 0)
                        n++;
            return n;
        }
    }
}
