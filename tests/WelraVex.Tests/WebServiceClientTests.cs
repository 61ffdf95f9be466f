/*
 * Calls the warehouse server through the program's own client, sharing one running server through
 * the "server" collection fixture. Calls return their results through out parameters: an empty
 * error text means success, and each Specified flag reports whether its value came back.
 */
using System;
using ProviderGarleLorGTExt.GarleLorWeb;
using Xunit;

namespace WelraVex.Tests
{
    /// <summary>
    /// Classes in one collection share a single fixture instance, and xUnit runs their tests one at
    /// a time.
    /// </summary>
    [Collection("server")]
    public class WebServiceClientTests
    {
        private readonly WarehouseServerFixture server;

        public WebServiceClientTests(WarehouseServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void Call_RoundTripsValuesWithTheirSpecifiedFlags()
        {
            ObiektZKodemKreskowym found = server.Provider.PobierzObiektKoduKreskowego("OP0001", "CODE128", 1, true, "Jan Kowalski", out string error);

            // On success the error text is empty, not null.
            Assert.Equal(string.Empty, error);
            OperatorRowWS operatorRow = Assert.IsType<OperatorRowWS>(found);
            Assert.Equal("Jan Kowalski", operatorRow.Imię_i_nazwisko);
            Assert.True(operatorRow.ServerDateTimeSpecified);
            Assert.Contains(operatorRow.Uprawnienia, u => u.uprtyp_EnumId == 2020100 && u.upr_nadane);

            // Switching context returns both the result and its Specified flag, and both must be
            // true.
            server.Provider.PrzelaczKontekstOperacji(40, true, "Jan Kowalski", 1, true, out bool switched, out bool switchedSpecified, out error);
            Assert.True(switched && switchedSpecified);
            Assert.Equal(string.Empty, error);
        }

        [Fact]
        public void ServerError_ComesBackAsTheErrorText()
        {
            // For an unknown operator the result is false but still marked as sent, and the error
            // text names the operator.
            server.Provider.PrzelaczKontekstOperacji(40, true, "Nobody", 1, true, out bool switched, out bool switchedSpecified, out string error);
            Assert.False(switched);
            Assert.True(switchedSpecified);
            Assert.Contains("Nobody", error);

            // An unknown code gives null with an empty error, so "not found" is not treated as an
            // error.
            Assert.Null(server.Provider.PobierzObiektKoduKreskowego("NO-SUCH-CODE", "CODE128", 1, true, "Jan Kowalski", out error));
            Assert.Equal(string.Empty, error);
        }

        [Fact]
        public void LicenceCheck_IsRefused()
        {
            // This server refuses the licence check and gives a reason in the error text.
            bool valid = new LicenceServiceClient(server.Host, "test").ValidateLicence(true, "1266208502", out string error, out string key, out DateTime date);
            Assert.False(valid);
            Assert.NotEmpty(error);
        }
    }
}
