/*
 * Drives MainForm through Ui against a live Radio process. A read must reproduce the radio's bytes
 * in the grid and settings, and a write must reach the image file. A password must gate reading
 * and can be changed, and port failures must show up as message boxes. Ui is disposed before Radio
 * because nested using blocks unwind from the inside out.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SOLDEVO.Tests
{
    public class RadioTests
    {
        /// <summary>
        /// 电台存储：两个信道，改过的电台设置，可选的密码
        /// </summary>
        private static byte[] Image(string password = null)
        {
            // Bytes outside the copied blocks stay 0xFF. Channels go at offsets 16 and 32,
            // settings at 960, and the password text at 944.
            byte[] image = Enumerable.Repeat((byte)0xFF, 1024).ToArray();
            new byte[] { 0x00, 0x25, 0x51, 0x43, 0x00, 0x25, 0x51, 0x43, 0x70, 0x06, 0x23, 0x80, 0xED }.CopyTo(image, 16);
            new byte[] { 0x00, 0x00, 0x61, 0x44, 0x00, 0x00, 0x61, 0x44, 0xFF, 0xFF, 0xFF, 0xFF, 0x10 }.CopyTo(image, 32);
            new byte[] { 0x8B, 0x07, 0x01, 0x02, 0x00, 0x03, 0xFF, 0x03, 0x04, 0x05 }.CopyTo(image, 960);
            if (password != null) Encoding.ASCII.GetBytes(password).CopyTo(image, 944);
            return image;
        }

        /// <summary>
        /// 打开读取/写入界面，点击开始，返回消息框的文字
        /// </summary>
        private static string Run<T>(Ui ui, string menu, out T form) where T : Form
        {
            form = ui.Open<T>(menu);
            ui.Click(form, "btn_Start");
            return ui.CloseMessage();
        }

        private static void WaitPortClosed(Ui ui)
        {
            // Polls up to 100 × 50 ms, about 5 s, and returns without failing even if the port is
            // still open.
            for (int i = 0; i < 100 && ui.Main.Comm.IsOpen; i++) Thread.Sleep(50);
        }

        /// <summary>
        /// Only the first 1008 bytes are compared with the radio image.
        /// </summary>
        private static byte[] Saved(MainForm main) { return main.g_ubufSaveData.Take(1008).ToArray(); }

        [Fact]
        public void Read_ShowsTheRadiosChannelsAndSettings()
        {
            byte[] image = Image();
            using (new Radio(image))
            using (var ui = new Ui(2, Radio.Port))
            {
                ReadForm form;
                Assert.Equal("Completed!", Run(ui, "menubtn_Read", out form));
                ui.WaitClosed(form);
                Assert.Equal(image.Take(1008), Saved(ui.Main));
                // Row drops the first two subitems, so these expected values must agree with the
                // bytes Image() places at 16 and 32.
                Assert.Equal(new[] { "435.12500", "67.0", "435.12500", "D023N", "Yes", "Narrow", "High", "Off", "Off", "Off", "Off" }, ui.Row(0));
                Assert.Equal(new[] { "446.10000", "None", "446.10000", "None", "No", "Wide", "Low", "On", "On", "On", "On" }, ui.Row(1));
                Assert.Equal("7", ui.Do(() => ui.Field<ComboBox>("cbox_Sq").Text));
                Assert.Equal("60s", ui.Do(() => ui.Field<ComboBox>("cbox_TOT").Text));
                Assert.Equal(2, ui.Do(() => ui.Field<ComboBox>("cbox_Language").SelectedIndex));
                Assert.False(ui.Main.Comm.IsOpen);
            }
        }

        [Fact]
        public void Write_SendsTheListToTheRadio()
        {
            using (var radio = new Radio())
            using (var ui = new Ui(2, Radio.Port))
            {
                string[] row = { "470.00000", "None", "471.25000", "D754I", "No", "Wide", "Low", "On", "On", "On", "On" };
                // Column c + 2 matches Row's skip of two subitems, and the edit runs on the UI
                // thread.
                ui.Do(() => { for (int c = 0; c < row.Length; c++) ui.Field<ListView>("list_Channel").Items[5].SubItems[c + 2].Text = row[c]; });
                WriteForm form;
                Assert.Equal("Completed!", Run(ui, "menubtn_Write", out form));
                ui.WaitClosed(form);
                // Radio() without an image writes no file, so the file's appearance shows that the
                // radio process has stored data. This waits up to 2.5 s.
                for (int i = 0; i < 50 && !File.Exists(radio.Image); i++) Thread.Sleep(50);
                Assert.Equal(Saved(ui.Main), File.ReadAllBytes(radio.Image).Take(1008));
                // Row 5 lands at 96 = 16 + 5 × 16, the same 16-byte stride that puts row 0 at 16
                // and row 1 at 32.
                Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x47, 0x00, 0x50, 0x12, 0x47, 0xFF, 0xFF, 0x54, 0xC7, 0x10 }, File.ReadAllBytes(radio.Image).Skip(96).Take(13));
                Assert.False(ui.Main.Comm.IsOpen);
            }
        }

        [Fact]
        public void Password_WrongIsRefusedRightIsAcceptedNewIsWritten()
        {
            using (var radio = new Radio(Image("123456")))
            using (var ui = new Ui(2, Radio.Port))
            {
                ReadForm read = ui.Open<ReadForm>("menubtn_Read");
                ui.Click(read, "btn_Start");
                // Start is clicked before txt_Old is filled, so a radio holding 123456 is expected
                // to refuse it.
                ui.WaitForm(f => f.GetType().Name == "MessageBoxForm");
                Thread.Sleep(4000); //密码错误提示留在屏幕上时不再计通信超时
                // Exactly one box after 4 s means no second message joined the password error
                // while it stayed open.
                Assert.Equal(1, ui.Do(() => Application.OpenForms.Cast<Form>().Count(f => f.GetType().Name == "MessageBoxForm")));
                Assert.Equal("Password error!", ui.CloseMessage());
                // The port must be released before Start is clicked again on the same ReadForm.
                WaitPortClosed(ui);
                ui.Do(() => { ui.Field<TextBox>("txt_Old").Text = "123456"; });
                ui.Click(read, "btn_Start");
                Assert.Equal("Completed!", ui.CloseMessage());
                ui.WaitClosed(read);

                // Both controls are fields of MainForm, not WriteForm, and are set before the
                // write form opens.
                ui.Do(() => { ui.Field<CheckBox>("chbox_PwChange").Checked = true; ui.Field<TextBox>("txt_New").Text = "654321"; });
                WriteForm write;
                Assert.Equal("Completed!", Run(ui, "menubtn_Write", out write));
                ui.WaitClosed(write);
                // Polls up to 2.5 s until the first character of the new password reaches offset
                // 944.
                for (int i = 0; i < 50 && File.ReadAllBytes(radio.Image)[944] != '6'; i++) Thread.Sleep(50);
                Assert.Equal("654321", Encoding.ASCII.GetString(File.ReadAllBytes(radio.Image), 944, 6));
            }
        }

        [Fact]
        public void PortErrors_InvalidPortAndARadioThatNeverAnswers()
        {
            using (var radio = new Radio(Image()))
            using (var ui = new Ui(2, Radio.Port))
            {
                ui.Main.Comm.PortName = "/dev/ttyUSB9";
                // The message is expected right after the menu click, without waiting for any
                // ReadForm.
                ui.Post(() => ui.Field<ToolStripMenuItem>("menubtn_Read").PerformClick());
                Assert.Equal("Invalid port!", ui.CloseMessage());

                ui.Main.Comm.PortName = Radio.Port;
                // SIGSTOP keeps the port path present but silent, so the read must time out with
                // the message below.
                radio.Stop();
                ReadForm form;
                Assert.Equal("Commucation error!", Run(ui, "menubtn_Read", out form));
                Assert.False(ui.Main.Comm.IsOpen);
                // The ReadForm stays open after the error, so it is closed here before Ui is
                // disposed.
                ui.Do(() => form.Close());
                ui.WaitClosed(form);
            }
        }
    }
}
