using System.Windows.Forms;
using Builder;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartLoadsPositionsAndXPTable()
        {
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                Assert.Empty(Ui.Seen);
                Assert.Equal(16, Ui.Get<ComboBox>(main, "cmbxPosition").Items.Count);
                Assert.Equal(70, Ui.Get<DataGridView>(main, "dtgrdvwXP").Rows.Count);
            });
        }
    }
}
