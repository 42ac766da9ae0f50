using System.Linq;
using Main;
using Xunit;

namespace Program.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowHoldsMenuAndPanel() => Ui.Run(() =>
        {
            using var f = new Tnlh();
            Assert.Contains(f.Mn, f.Controls.Cast<System.Windows.Forms.Control>());
            Assert.Same(f.Mn, f.MainMenuStrip);
        });
    }
}
