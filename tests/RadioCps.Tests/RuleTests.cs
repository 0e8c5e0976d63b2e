/*
 * Checks rules that need no radio. The frequency lists must survive the text format used when
 * reading, and IniHelper must find keys within their own section. Both language files must share
 * their keys, with Default.ini picking the language. The second model must use its own defaults
 * and list, and the channel editor form must write to its own channel.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RadioCps.Tests
{
    public class RuleTests
    {
        [Fact]
        public void EveryListedFrequencyComesBackThroughTheReadFormat()
        {
            MainForm main = Ui.Start();
            // Entries from index 1 on in both models' lists are checked.
            foreach (string f in main.ChEditFm.BR200_FreqencyBuf.Skip(1).Concat(main.ChEditFm.BR02_FreqencyBuf.Skip(1)))
            {
                // MHz text becomes whole hertz and back again. Convert.ToUInt32 rounds, so
                // 462.5625 gives 462562500 even if the product lands slightly off, and formatting
                // with strdfn must give back the original text.
                uint hz = Convert.ToUInt32(double.Parse(f) * 1000000);
                Assert.Equal(f, (hz / 1000000.0).ToString(MainForm.strdfn));
            }
        }

        [Fact]
        public void IniValuesAreLookedUpInTheirOwnSection()
        {
            string file = Path.GetTempFileName();
            // The same key appears in two sections, with spaces around '=' in one, and one value
            // itself holds '='.
            File.WriteAllText(file, "[a]\nk1=one\n[b]\nk1 = two\nk2=x=y\n");
            IniHelper.FilePath = file;
            Assert.Equal("one", IniHelper.GetIniKeyValue("a", "k1"));
            Assert.Equal("two", IniHelper.GetIniKeyValue("b", "k1"));
            // Only the first '=' splits the key from the value.
            Assert.Equal("x=y", IniHelper.GetIniKeyValue("b", "k2"));
            // A missing key, a missing section and a missing file all give an empty string.
            Assert.Equal("", IniHelper.GetIniKeyValue("a", "k2"));
            Assert.Equal("", IniHelper.GetIniKeyValue("c", "k1"));
            IniHelper.FilePath = file + ".missing";
            Assert.Equal("", IniHelper.GetIniKeyValue("a", "k1"));
        }

        [Fact]
        public void ChineseIsChosenByLan01ZeroAndHasEveryEnglishKey()
        {
            string dir = Application.StartupPath;
            // Keys are the text before the first '=' on each non-empty line. Assert.Equal compares
            // the arrays in order, so both files must list the same keys in the same order.
            Func<string, string[]> keys = name => File.ReadAllLines(Path.Combine(dir, name))
                .Select(l => l.Split('=')[0]).Where(l => l != "").ToArray();
            Assert.Equal(keys("english.lang"), keys("chinese.lang"));

            string ini = Path.Combine(dir, "Default.ini");
            string saved = File.ReadAllText(ini);
            // Default.ini is replaced by one choosing Chinese and is restored in finally, because
            // the other tests start the form from it.
            File.WriteAllText(ini, "[language]\nlan01=0\n");
            try
            {
                MainForm main = Ui.Start();
                Assert.Equal("对讲机编程软件 Ver1.04", main.Text);
                Assert.Equal("接收频率", Ui.Grid(main).Columns[0].HeaderText);
            }
            finally
            {
                File.WriteAllText(ini, saved);
            }
        }

        [Fact]
        public void DefaultSettingsOfTheSecondModelUseItsOwnFileAndList()
        {
            MainForm main = Ui.Start();
            // Machinetype 1 makes Default load the second model's file.
            main.MachineFm.C_Machine.Machinetype = 1;
            Ui.Click(main, "ToolStripMenuItem_Default");

            Assert.Equal("409.7500", Ui.Grid(main).Rows[0].Cells[0].Value);
            // The 16th channel holds list index 16 and band 0.
            Assert.Equal(16, main.ChEditFm.C_ChannelEdit[15].iRxFreq);
            Assert.Equal(0, main.ChEditFm.C_ChannelEdit[15].Band);
        }

        [Fact]
        public void AnOpenedSecondModelFileKeepsItsFrequenciesInTheGrid()
        {
            MainForm main = Ui.Start();
            string file = Path.Combine(Path.GetTempPath(), "radiocps-br02.mrc");
            File.Copy(Path.Combine(Application.StartupPath, "BR02def.dat"), file, true);
            Ui.Answer(() => Ui.Click(main, "ToolStripMenuItem_Open"), file);
            DataGridView grid = Ui.Grid(main);
            var rx = Ui.Get<ComboBox>(main.ChInfoFm, "comboBox_RxFreqency");

            grid.CurrentCell = grid.Rows[2].Cells[0];
            Assert.Equal("409.7750", rx.Text);
            grid.CurrentCell = grid.Rows[3].Cells[0];
            Assert.Equal("409.7750", main.ChEditFm.C_ChannelEdit[2].RxFrequence);
            // 21 items show the combo was filled from the second model's list, not the first.
            Assert.Equal(21, rx.Items.Count);
        }

        [Fact]
        public void TheChannelEditorChangesItsChannel()
        {
            MainForm main = Ui.Start();
            // ChEditNumb counts from 1: channel 3 is C_ChannelEdit[2], whose Rx index is 3.
            main.ChEditFm.ChEditNumb = 3;
            main.ChEditFm.ChEditUpdateParameter();
            Assert.Equal(3, Ui.Get<ComboBox>(main.ChEditFm, "comboBox_ChEditRxFreq").SelectedIndex);

            Ui.Get<ComboBox>(main.ChEditFm, "comboBox_ChEditTxFreq").SelectedIndex = 9;
            Ui.Get<ComboBox>(main.ChEditFm, "comboBox_ChEditQtEncode").SelectedIndex = 51;

            Assert.Equal("467.5875", main.ChEditFm.C_ChannelEdit[2].TxFrequence);
            Assert.Equal(9, main.ChEditFm.C_ChannelEdit[2].iTxFreq);
            Assert.Equal(51, main.ChEditFm.C_ChannelEdit[2].QtEncode);
            // Unlike an Rx choice in the grid, a Tx choice here leaves RxFrequence as it was.
            Assert.Equal("462.6125", main.ChEditFm.C_ChannelEdit[2].RxFrequence);
        }
    }
}
