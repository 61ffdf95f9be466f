/*
 * Checks OrderPickingDataGateway's barcode lookups in both settings of
 * Settings.Default.DBDirectMethodsFlag. With the flag off, the lookups are answered from the
 * fixture's web service. A code shared by two products then comes back as both from
 * GetBarcodeItemMulti, but as a single TowarRowWS from GetBarcodeItem. With the flag on and no
 * reachable database, the lookup gives null and reports the failure through its out parameter.
 */
using ProviderGarleLorGTExt.GarleLorWeb;
using Xunit;

namespace WelraVex.Tests
{
    [Collection("server")]
    public class GatewayTests
    {
        private readonly WarehouseServerFixture server;

        public GatewayTests(WarehouseServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void WithTheFlagOff_ALookupReachesTheWebService_AndASharedCodeGivesAllItsProducts()
        {
            BehindTheGate.StoreServerLogin(server);
            string error;
            TowarRowWS product = Assert.IsType<TowarRowWS>(new OrderPickingDataGateway().GetBarcodeItem(false, "5901234123457", "EAN13", 1, true, "Jan Kowalski", out error));
            Assert.Equal(string.Empty, error);
            Assert.Equal("KUB-01", product.tw_Symbol);

            TowarRowsWS shared = Assert.IsType<TowarRowsWS>(new OrderPickingDataGateway().GetBarcodeItemMulti(false, "2000000000015", "EAN13", 1, true, "Jan Kowalski", out error));
            Assert.Equal(2, shared.Towary.Length);
            Assert.IsType<TowarRowWS>(new OrderPickingDataGateway().GetBarcodeItem(false, "2000000000015", "EAN13", 1, true, "Jan Kowalski", out error));
        }

        [Fact]
        public void WithTheFlagOn_AndNoDatabase_TheConnectionErrorComesBack()
        {
            BehindTheGate.StoreServerLogin(server);
            Settings.Default.DBDirectMethodsFlag = true;
            // Port 1 on the local host with a one-second timeout makes the connection fail fast.
            // The password is set only so that the assert below can check it is not repeated in
            // the error text.
            Settings.Default.DBDirectMethodsSQLConnectionString = "Data Source=127.0.0.1,1;Connect Timeout=1;User ID=user;Password=secret";
            try
            {
                string error;
                Assert.Null(new OrderPickingDataGateway().GetBarcodeItem(false, "5901234123457", "EAN13", 1, true, "Jan Kowalski", out error));
                Assert.NotEqual(string.Empty, error);
                Assert.DoesNotContain("secret", error);
            }
            finally
            {
                // The flag is reset even when an assert fails, so later tests in the collection
                // start with lookups through the web service again.
                Settings.Default.DBDirectMethodsFlag = false;
            }
        }
    }
}
