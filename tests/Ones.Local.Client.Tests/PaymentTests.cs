/*
 * Checks each card-payment job of the program end to end. A request carries the job and its values
 * as headers, and the program talks to the fixture's in-process back office and Databank service.
 * The tests then read back the sale's paid amount and status, and the records those services
 * stored. Each test makes its own sales with NewSale, so most checks don't depend on what other
 * tests paid.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ones.Local.Client.Tests
{
    [Collection("program")]
    public class PaymentTests
    {
        /// <summary>
        /// Both are whole header lines, "username: ..." and "password: ...", passed unchanged among
        /// the other headers.
        /// </summary>
        private const string User = ProgramFixture.User, Password = ProgramFixture.Password;
        private readonly ProgramFixture program;

        public PaymentTests(ProgramFixture program)
        {
            this.program = program;
        }

        private JObject PurchaseTDB(string saleId)
        {
            return program.Call("purchaseTDB: 1", "devport: COM3", "saleId: " + saleId, "paymentType: 2", "amount: 25000", User, Password);
        }

        /// <summary>
        /// The password parameter is also a whole header line, so a test can send a wrong one.
        /// </summary>
        private JObject PurchaseKhaan(string saleId, string amount, string password = Password)
        {
            return program.Call("purchaseKhaan: 1", "terminalId: 1", "saleId: " + saleId, "saleNo: 1003", "port: 3", "paymentType: 2", "amount: " + amount, User, password);
        }

        /// <summary>
        /// Paid means pricePaid equals the expected price and orderStatus is 5. The back office
        /// sets that status once pricePaid reaches pricePay.
        /// </summary>
        private void AssertPaid(string saleId, double price)
        {
            Assert.Equal(price, (double)program.Sale(saleId)["pricePaid"]);
            Assert.Equal(5, (int)program.Sale(saleId)["orderStatus"]);
        }

        /// <summary>
        /// This is NewSale's starting state: nothing paid and orderStatus 1.
        /// </summary>
        private void AssertUnpaid(string saleId)
        {
            Assert.Equal(0, (double)program.Sale(saleId)["pricePaid"]);
            Assert.Equal(1, (int)program.Sale(saleId)["orderStatus"]);
        }

        /// <summary>
        /// Counts the stored requests of one kind for one sale. The lock is the one the service's
        /// handlers hold, so the list isn't read while a handler adds to it.
        /// </summary>
        private int Records(string kind, string saleId)
        {
            lock (program.Service) return program.Service.Records.Count(r => (string)r["kind"] == kind && (string)r["record"]["memberSaleId"] == saleId);
        }

        [Fact]
        public void Start_RunsTheDatabankSettlement()
        {
            // The settlement the program runs while starting shows up here because the fixture
            // starts the service before the program. The service stores Databank requests under
            // "databank/" plus the service name.
            lock (program.Service) Assert.Contains(program.Service.Records, r => (string)r["kind"] == "databank/doSettlement");
        }

        [Fact]
        public void PurchaseTDB_PaysTheSaleAndAnswersTheTerminalsReply()
        {
            string sale = program.NewSale(25000);
            JObject answer = PurchaseTDB(sale);
            Assert.True((bool)answer["status"], answer.ToString());
            Assert.Equal("0", (string)answer["data"]["code"]);
            // The terminal's amount is a hundred times the header's: 25000 in the request comes
            // back as 2500000.
            Assert.Equal(2500000m, (decimal)answer["data"]["data"]["Amount"]);
            AssertPaid(sale, 25000);
            Assert.Equal(1, Records("ippos/purchase", sale));
        }

        [Fact]
        public void Settlement_SettlesTheTDBBatch()
        {
            PurchaseTDB(program.NewSale(25000));
            JObject answer = program.Call("settlement: 1");
            Assert.True((bool)answer["status"], answer.ToString());
            // One purchase is in the batch, so the first settlement reports 1 and the one straight
            // after it reports 0.
            Assert.Equal("1", (string)answer["data"]["data"]["settledCount"]);
            Assert.Equal("0", (string)program.Call("settlement: 1")["data"]["data"]["settledCount"]);
        }

        [Fact]
        public void PurchaseGolomt_PaysOnceAndAnswersThePaidSaleWithoutASecondCharge()
        {
            string sale = program.NewSale(12500);
            string[] request = { "purchaseGolomt: 1", "terminalId: 13121311", "saleId: " + sale, "paymentType: 2", "amount: 12500", User, Password };
            JObject answer = program.Call(request);
            Assert.True((bool)answer["status"], answer.ToString());
            // Here too the amount comes back multiplied by one hundred, 12500 as 1250000, but as a
            // string.
            Assert.Equal("1250000", (string)answer["data"]["Amount"]);
            AssertPaid(sale, 12500);

            // Sending the same request again succeeds, yet pricePaid stays 12500 and only one
            // purchase record exists, so the sale was neither charged nor paid twice.
            Assert.True((bool)program.Call(request)["status"]);
            AssertPaid(sale, 12500);
            Assert.Equal(1, Records("ippos/purchase", sale));
        }

        [Fact]
        public void SettlementGolomt_Succeeds()
        {
            Assert.True((bool)program.Call("settlementGolomt: 1")["status"]);
        }

        [Fact]
        public void PurchaseKhaan_PaysTheSale()
        {
            string sale = program.NewSale(8000);
            JObject answer = PurchaseKhaan(sale, "8000");
            Assert.True((bool)answer["status"], answer.ToString());
            Assert.Equal("Амжилттай", (string)answer["message"]);
            AssertPaid(sale, 8000);
            // Khaan payments reach the back office as "ippos/databank" records, unlike the TDB and
            // Golomt ones.
            Assert.Equal(1, Records("ippos/databank", sale));
        }

        [Fact]
        public void Payments_FailWithTheReason()
        {
            // A wrong password: the back office's reason.
            program.Service.Tokens.Clear();
            string sale = program.NewSale(8000);
            // With the service's tokens cleared, the program has to sign in again. The service's
            // 400 reason for the wrong password must then reach the answer's message.
            JObject answer = PurchaseKhaan(sale, "8000", "password: wrong");
            Assert.False((bool)answer["status"]);
            Assert.Contains("The user name or password is incorrect.", (string)answer["message"]);
            AssertUnpaid(sale);

            // A sale that the back office doesn't know.
            answer = PurchaseKhaan(Guid.NewGuid().ToString(), "8000");
            Assert.False((bool)answer["status"]);
            Assert.Equal("Member sale was not found.", (string)answer["message"]);

            // The card is charged for a sale that the back office doesn't know: its reason, not success.
            answer = PurchaseTDB(Guid.NewGuid().ToString());
            Assert.False((bool)answer["status"]);
            Assert.Equal("Member sale was not found.", (string)answer["message"]);
            // Golomt must also report the back office's reason, not success, when the sale is
            // unknown.
            answer = program.Call("purchaseGolomt: 1", "terminalId: 13121311", "saleId: " + Guid.NewGuid(), "paymentType: 2", "amount: 12500", User, Password);
            Assert.False((bool)answer["status"]);
            Assert.Equal("Member sale was not found.", (string)answer["message"]);

            // The Databank service declines the amount.
            answer = PurchaseKhaan(sale, "0");
            Assert.False((bool)answer["status"]);
            Assert.Equal("Invalid amount", (string)answer["message"]);
            AssertUnpaid(sale);

            // No terminal port: the terminal can't be opened.
            sale = program.NewSale(25000);
            // Without the devport header the terminal isn't opened: the answer's code is "-" and
            // nothing is paid.
            answer = program.Call("purchaseTDB: 1", "saleId: " + sale, "paymentType: 2", "amount: 25000", User, Password);
            Assert.False((bool)answer["status"]);
            Assert.Equal("-", (string)answer["data"]["code"]);
            AssertUnpaid(sale);

            // No amount header: the error's message.
            answer = program.Call("purchaseTDB: 1", "devport: COM3", "saleId: " + sale, "paymentType: 2", User, Password);
            Assert.False((bool)answer["status"]);
            // Only a non-empty message is required here, not a particular text.
            Assert.False(string.IsNullOrEmpty((string)answer["message"]));
            AssertUnpaid(sale);
        }

        [Fact]
        public void Payments_SignInAgainOnceWhenTheTokenIsNotTheBackOffices()
        {
            // The first purchase leaves the program holding a token. Clearing the service's tokens
            // then makes that token unknown to the service.
            PurchaseTDB(program.NewSale(25000));
            program.Service.Tokens.Clear();
            string sale = program.NewSale(25000);
            Assert.True((bool)PurchaseTDB(sale)["status"]);
            AssertPaid(sale, 25000);
            // After the paid retry exactly one token exists, so the program signed in once more
            // and no further times.
            Assert.Single(program.Service.Tokens);
        }
    }
}
