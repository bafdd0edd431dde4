/*
 * Checks a fresh MainForm built with language 2 and a port that cannot be opened: default combo
 * texts, 16 empty channel rows and a blank port label.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SOLDEVO.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsDefaultsEmptyRowsAndBlankPortThatCannotOpen()
        {
            using (var ui = new Ui(2, "/dev/ttyUSB9"))
            {
                Assert.Equal("180s", ui.Do(() => ui.Field<ComboBox>("cbox_TOT").Text));
                Assert.Equal("4", ui.Do(() => ui.Field<ComboBox>("cbox_Sq").Text));
                Assert.Equal("2.0s", ui.Do(() => ui.Field<ComboBox>("cbox_VoxDelay").Text));
                Assert.Equal(16, ui.Do(() => ui.Field<ListView>("list_Channel").Items.Count));
                // Row skips two subitems, so only the data columns must be empty.
                for (int i = 0; i < 16; i++) Assert.All(ui.Row(i), c => Assert.Equal("", c));
                Assert.Equal("", ui.Do(() => ui.Main.lab_CommPort.Text).Trim());
            }
        }
    }
}
