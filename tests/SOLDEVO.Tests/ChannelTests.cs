/*
 * xUnit tests that drive MainForm's channel list and settings panel by reaching controls and
 * handlers through their field names, then check the results. They cover a save and open round
 * trip through a 1024-byte file, the rules for editing cells, the frequency and tone checks and
 * conversions, and how settings and password boxes fill MainForm's byte buffers. Wait polls for
 * results that may arrive after a menu click has returned.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SOLDEVO.Tests
{
    public class ChannelTests
    {
        /// <summary>
        /// 像点击一样打开某行某列的编辑框，输入文字，回车确认
        /// </summary>
        private static void Edit(Ui ui, int row, int x, string editor, string text)
        {
            ListView list = ui.Field<ListView>("list_Channel");
            ui.Do(() => { list.Items[row].Selected = true; });
            // The row is selected first, and the X coordinate then picks which column's editor
            // opens. The tests use 100 for txt_RxFreq, 200 for cbox_RxSub, 300 for txt_TxFreq and
            // 380 for cbox_TxSub.
            ui.Call("list_Channel_MouseUp", list, new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0));
            Control box = ui.Field<Control>(editor);
            // The editor must be visible after the click. A carriage return then commits the text,
            // and the editor must be hidden again.
            Assert.True(ui.Do(() => box.Visible));
            ui.Do(() => { box.Text = text; });
            ui.Call(editor + "_KeyPress", box, new KeyPressEventArgs('\r'));
            Assert.False(ui.Do(() => box.Visible));
        }

        private static void Wait(Func<bool> done)
        {
            // Polls at most 200 times, 50 ms apart, which is about 10 seconds. The final Assert
            // makes a timeout fail the test instead of passing silently.
            for (int i = 0; i < 200 && !done(); i++) Thread.Sleep(50);
            Assert.True(done());
        }

        [Fact]
        public void SaveAndOpen_WriteTheRowsAsBytesAndBringThemBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".vdat");
            string[] row = { "435.12500", "67.0", "435.12500", "D023N", "是", "窄带", "高", "关闭", "关闭", "关闭", "关闭" };
            using (var ui = new Ui(0))
            {
                // The 11 data values fill subitems 2–12; columns 0 and 1 are not part of a
                // channel's data.
                ui.Do(() => { for (int c = 0; c < row.Length; c++) ui.Field<ListView>("list_Channel").Items[0].SubItems[c + 2].Text = row[c]; });
                ui.Post(() => ui.Field<ToolStripMenuItem>("menubtn_Save").PerformClick());
                ui.ChooseFile(path);
                // The save can finish after the click returns, so the test waits until the file
                // exists and has its full 1024 bytes.
                Wait(() => File.Exists(path) && new FileInfo(path).Length == 1024);
                byte[] image = File.ReadAllBytes(path);
                // Channel 0 starts at offset 16. Its receive frequency 435.12500 is stored as its
                // digits two per byte, lowest pair first: 43 51 25 00 becomes 00 25 51 43.
                Assert.Equal(new byte[] { 0x00, 0x25, 0x51, 0x43 }, new ArraySegment<byte>(image, 16, 4));
                // Bytes 24–27 hold the two tones: 67.0 as 70 06 and D023N as 23 80, matching
                // SubaudioListToData in the rules test.
                Assert.Equal(new byte[] { 0x70, 0x06, 0x23, 0x80 }, new ArraySegment<byte>(image, 24, 4));
                // Byte 28 packs the row's option columns into bits. The expected OR of the six
                // bits is 0xED.
                Assert.Equal(0x04 | 0x08 | 0x01 | 0x20 | 0x40 | 0x80, image[28]);
                // Channel 1 starts at 32, 16 bytes after channel 0, and an empty channel begins
                // with 0xFF. FreqDataToList reads that filler as an empty cell.
                Assert.Equal(0xFF, image[32]);

                // The list is cleared before reopening, so only the loaded file can bring the
                // values back.
                ui.Do(() => { ui.Main.InitData(); ui.Main.SetPanel(false); });
                Assert.Equal("", ui.Cell(0, 2));
                ui.Post(() => ui.Field<ToolStripMenuItem>("menubtn_Open").PerformClick());
                ui.ChooseFile(path);
                Wait(() => ui.Cell(0, 2) != "");
                Assert.Equal(row, ui.Row(0));
                // Row 1 must come back blank, which shows that the 0xFF filler maps to empty
                // cells.
                Assert.All(ui.Row(1), c => Assert.Equal("", c));
            }
            File.Delete(path);
        }

        [Fact]
        public void Editing_NewRowGetsDefaultsBadTextIsDroppedEmptyRxClearsTheRow()
        {
            using (var ui = new Ui(0))
            {
                Edit(ui, 2, 100, "txt_RxFreq", "446.1");
                // A new receive frequency is padded to five decimals and copied to the transmit
                // column. The row gets the defaults 无, 是, 宽带, 高 and four 关闭.
                Assert.Equal(new[] { "446.10000", "无", "446.10000", "无", "是", "宽带", "高", "关闭", "关闭", "关闭", "关闭" }, ui.Row(2));
                // 481 is above the 400–480 range, so the edit is dropped and the cell keeps
                // 446.10000.
                Edit(ui, 2, 100, "txt_RxFreq", "481");
                Assert.Equal("446.10000", ui.Cell(2, 2));
                Edit(ui, 2, 300, "txt_TxFreq", "43a");
                Assert.Equal("446.10000", ui.Cell(2, 4));
                // A receive tone is also copied into the transmit tone in column 5.
                Edit(ui, 2, 200, "cbox_RxSub", "88.5");
                Assert.Equal("88.5", ui.Cell(2, 3));
                Assert.Equal("88.5", ui.Cell(2, 5));
                // "D8" fails the tone check, so column 5 keeps 88.5.
                Edit(ui, 2, 380, "cbox_TxSub", "D8");
                Assert.Equal("88.5", ui.Cell(2, 5));
                // Clearing the receive frequency empties the whole row.
                Edit(ui, 2, 100, "txt_RxFreq", "");
                Assert.All(ui.Row(2), c => Assert.Equal("", c));
            }
        }

        [Fact]
        public void Rules_FrequencyAndToneChecksAndConversions()
        {
            using (var ui = new Ui(0))
            {
                MainForm m = ui.Main;
                // Accepted frequencies run from 400 to 480 inclusive with up to five decimals, and
                // a trailing dot passes. "4351" has no dot and is out of range.
                Assert.True(m.CheckTxRxFreq("400"));
                Assert.True(m.CheckTxRxFreq("480.00000"));
                Assert.True(m.CheckTxRxFreq("435."));
                Assert.False(m.CheckTxRxFreq("399.99999"));
                Assert.False(m.CheckTxRxFreq("480.00001"));
                Assert.False(m.CheckTxRxFreq("43a"));
                Assert.False(m.CheckTxRxFreq("4351"));

                Assert.True(m.CheckSubaudio("67"));
                Assert.True(m.CheckSubaudio("123.4"));
                Assert.True(m.CheckSubaudio("D754I"));
                Assert.True(m.CheckSubaudio("None"));
                Assert.False(m.CheckSubaudio("D758N"));
                // D023X fails where D023N passes in the tests below, so the final letter is
                // checked.
                Assert.False(m.CheckSubaudio("D023X"));
                Assert.False(m.CheckSubaudio("57.0"));
                Assert.False(m.CheckSubaudio("300"));

                // Tones are padded to one decimal and frequencies to five.
                Assert.Equal("67.0", m.SubaudioToList("67"));
                Assert.Equal("123.0", m.SubaudioToList("123."));
                Assert.Equal("435.12500", m.FreqToList("435.125"));
                Assert.Equal("435.00000", m.FreqToList("435."));

                // This is the same digit packing as the saved file: 435.12500 becomes 0x00255143.
                Assert.Equal(0x00255143u, m.FreqListToData("435.12500"));
                Assert.Equal("435.12500", m.FreqDataToList(0x00, 0x25, 0x51, 0x43));
                // Bytes that are all 0xFF read back as an empty frequency and, below, as the tone
                // 无.
                Assert.Equal("", m.FreqDataToList(0xFF, 0xFF, 0xFF, 0xFF));
                // The tone pairs show four digits packed lowest pair first: 67.0 is 0670 and
                // becomes 70 06. In the digital codes, the first digit sits in the second byte
                // with 0x80 added for N, as in 23 80, and 0xC0 added for I, as in 54 C7.
                Assert.Equal(0x7006, m.SubaudioListToData("67.0"));
                Assert.Equal(0x2380, m.SubaudioListToData("D023N"));
                Assert.Equal(0x54C7, m.SubaudioListToData("D754I"));
                Assert.Equal("67.0", m.SubaudioDataToList(0x70, 0x06));
                Assert.Equal("254.1", m.SubaudioDataToList(0x41, 0x25));
                Assert.Equal("D023N", m.SubaudioDataToList(0x23, 0x80));
                Assert.Equal("D754I", m.SubaudioDataToList(0x54, 0xC7));
                Assert.Equal("无", m.SubaudioDataToList(0xFF, 0xFF));
            }
        }

        [Fact]
        public void Settings_BoxesLandInTheImageAndPasswordsInTheirBuffers()
        {
            using (var ui = new Ui(2))
            {
                ui.Do(() =>
                {
                    ui.Field<ComboBox>("cbox_Language").SelectedIndex = 2;
                    ui.Field<ComboBox>("cbox_TOT").SelectedIndex = 3;
                    // SaveData copies the settings boxes into g_ubufSaveData. The TOT index 3
                    // appears unchanged at 963, and the byte at 960 must read 0x8B.
                    ui.Main.SaveData();
                });
                Assert.Equal(0x8B, ui.Main.g_ubufSaveData[960]);
                Assert.Equal(3, ui.Main.g_ubufSaveData[963]);

                TextBox old = ui.Field<TextBox>("txt_Old"), neu = ui.Field<TextBox>("txt_New");
                ui.Do(() => { old.Text = "abc"; });
                // A password is stored as its character bytes, padded to six with 0xFF.
                Assert.Equal(new byte[] { 0x61, 0x62, 0x63, 0xFF, 0xFF, 0xFF }, ui.Main.g_ubufOldPassword);
                // Text containing a tab is refused and the box is cleared.
                ui.Do(() => { old.Text = "a\tb"; });
                Assert.Equal("", ui.Do(() => old.Text));
                // txt_New stays read-only until chbox_PwChange is checked. Unchecking it clears
                // the text and resets the buffer to six 0xFF bytes.
                Assert.True(ui.Do(() => neu.ReadOnly));
                ui.Do(() => { ui.Field<CheckBox>("chbox_PwChange").Checked = true; neu.Text = "xyz"; });
                Assert.False(ui.Do(() => neu.ReadOnly));
                Assert.Equal(new byte[] { 0x78, 0x79, 0x7A, 0xFF, 0xFF, 0xFF }, ui.Main.g_ubufNewPassword);
                ui.Do(() => { ui.Field<CheckBox>("chbox_PwChange").Checked = false; });
                Assert.Equal("", ui.Do(() => neu.Text));
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, ui.Main.g_ubufNewPassword);
            }
        }
    }
}
