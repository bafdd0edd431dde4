/*
 * xUnit tests for the dialogs opened from MainForm's menu. They cover both buttons of the New
 * dialog, choosing Radio.Port in the port dialog and finding it again at the next start, switching
 * language across headers, items and cells, and the About box showing the version and company in
 * English.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SOLDEVO.Tests
{
    public class DialogTests
    {
        [Fact]
        public void New_OkEmptiesRowsAndRestoresDefaultsCancelKeepsThem()
        {
            using (var ui = new Ui(0))
            {
                ComboBox sq = ui.Field<ComboBox>("cbox_Sq");
                // A cell and cbox_Sq are changed first so that the results of Cancel and OK can be
                // told apart.
                ui.Do(() => { ui.Field<ListView>("list_Channel").Items[3].SubItems[2].Text = "435.12500"; sq.SelectedIndex = 9; });

                NewFileForm form = ui.Open<NewFileForm>("menubtn_New");
                ui.Click(form, "btn_Cancel");
                // The form closes from its button handler, so the test waits for that before
                // checking MainForm.
                ui.WaitClosed(form);
                Assert.Equal("435.12500", ui.Cell(3, 2));
                Assert.Equal(9, ui.Do(() => sq.SelectedIndex));

                form = ui.Open<NewFileForm>("menubtn_New");
                ui.Click(form, "btn_OK");
                ui.WaitClosed(form);
                // OK must blank all 16 rows and put cbox_Sq back to "4".
                for (int i = 0; i < 16; i++) Assert.All(ui.Row(i), c => Assert.Equal("", c));
                Assert.Equal("4", ui.Do(() => sq.Text));
            }
        }

        [Fact]
        public void PortSelect_ListsTheRadioPortAndKeepsItForTheNextStart()
        {
            // Radio is disposed only after both inner blocks, so its port still exists when the
            // second block starts.
            using (new Radio())
            {
                using (var ui = new Ui(2, "/dev/ttyUSB9"))
                {
                    PortForm form = ui.Open<PortForm>("menubtn_Port");
                    // Radio.Port has to be among the names that GetPortNames listed. Reading Text
                    // back confirms the selection matched.
                    ui.Do(() => { Ui.Field<ComboBox>(form, "cbox_Port").SelectedItem = Radio.Port; });
                    Assert.Equal(Radio.Port, ui.Do(() => Ui.Field<ComboBox>(form, "cbox_Port").Text));
                    ui.Click(form, "btn_OK");
                    ui.WaitClosed(form);
                    // The label shows the port only when the test open in PortForm.btn_OK_Click
                    // succeeded. The port name must also be set on Comm and stored under "V1 Comm
                    // Port".
                    Assert.Equal(Radio.Port, ui.Do(() => ui.Main.lab_CommPort.Text));
                    Assert.Equal(Radio.Port, ui.Main.Comm.PortName);
                    Assert.Equal(Radio.Port, Ui.GetRegistry("V1 Comm Port"));
                }
                using (var ui = new Ui(2, null))
                {
                    // The later block expects the saved port to show without choosing it again.
                    Assert.Equal(Radio.Port, ui.Do(() => ui.Main.lab_CommPort.Text));
                }
            }
        }

        [Fact]
        public void Language_TranslatesHeadersItemsAndCellsAndComesBackAtStart()
        {
            using (var ui = new Ui(0))
            {
                ListView list = ui.Field<ListView>("list_Channel");
                // The cells are filled with Chinese values so that translation of cell text is
                // checked, not only headers and items.
                ui.Do(() => { list.Items[0].SubItems[2].Text = "435.12500"; list.Items[0].SubItems[3].Text = "无"; list.Items[0].SubItems[6].Text = "是"; });

                ui.Do(() => ui.Field<ToolStripMenuItem>("menubtn_English").PerformClick());
                Assert.Equal("Rx Frequency", ui.Do(() => list.Columns[2].Text));
                Assert.Equal("Off", ui.Do(() => ui.Field<ComboBox>("cbox_Beep").Items[0]));
                Assert.Equal("None", ui.Cell(0, 3));
                Assert.Equal("Yes", ui.Cell(0, 6));

                ui.Do(() => ui.Field<ToolStripMenuItem>("menubtn_CHSimple").PerformClick());
                Assert.Equal("接收频率", ui.Do(() => list.Columns[2].Text));
                Assert.Equal("关闭", ui.Do(() => ui.Field<ComboBox>("cbox_Beep").Items[0]));
                Assert.Equal("无", ui.Cell(0, 3));
                Assert.Equal("是", ui.Cell(0, 6));

                // English is left selected so the next block can check that the choice survives to
                // the next start.
                ui.Do(() => ui.Field<ToolStripMenuItem>("menubtn_English").PerformClick());
            }
            using (var ui = new Ui(null))
            {
                Assert.Equal("GALVAVO-V1 Radio Program Software", ui.Do(() => ui.Main.Text));
                Assert.Equal("Rx Frequency", ui.Do(() => ui.Field<ListView>("list_Channel").Columns[2].Text));
            }
        }

        [Fact]
        public void About_ShowsVersionAndCompanyInTheCurrentLanguage()
        {
            using (var ui = new Ui(2))
            {
                AboutForm form = ui.Open<AboutForm>("menubtn_About");
                // Contains is used because the label puts a language prefix before the version.
                Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(), ui.Do(() => Ui.Field<Label>(form, "lab_Version").Text));
                Assert.Equal("Northwind Telecom Equipment Works", ui.Do(() => Ui.Field<Label>(form, "lab_Company").Text));
                ui.Click(form, "btn_OK");
                ui.WaitClosed(form);
            }
        }
    }
}
