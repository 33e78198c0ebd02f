using Minotra.Core.Database.Controllers;
using Minotra.Models;
using Xunit;

namespace Minotra.Tests
{
    public class DataLayerTests : Fixture
    {
        [Fact]
        public void FixtureLogsInAndLoadsPizzeriaWithCurrency()
        {
            Assert.NotNull(Program.User);
            Assert.True(Program.Pizzeria.Id > 0);
            Assert.Equal("€", Program.Pizzeria.Currency.Symbol);
            var box = new Forms.Dialogs.Confirm("t", "m", System.Drawing.Color.Black);
            Assert.Equal(System.Windows.Forms.DialogResult.None, box.DialogResult);
        }
    }
}
