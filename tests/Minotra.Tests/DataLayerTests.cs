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
        }
    }
}
