/*
 * Drives the running program through the shared fixture's HTTP listener and checks its replies and
 * the job files its printing leaves in the spool/Pos80 folder under the program's output folder.
 * All these tests share one program process with the other tests of the "program" collection, so
 * the window test starts it again before it returns.
 */
using System.IO;
using System.Net;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ones.Local.Client.Tests
{
    [Collection("program")]
    public class ListenerTests
    {
        private readonly ProgramFixture program;

        public ListenerTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>
        /// Lists the Pos80 queue's job files, sorted by path so that two listings can be compared
        /// item by item; a missing folder counts as no jobs.
        /// </summary>
        private string[] Jobs()
        {
            string spool = Path.Combine(program.ProgramDir, "spool", "Pos80");
            return Directory.Exists(spool) ? Directory.GetFiles(spool).OrderBy(f => f).ToArray() : new string[0];
        }

        /// <summary>
        /// Builds a sale with printCount 2 and two items. A customer code that isn't null is what
        /// turns the bill into the organisation's copy in the second print test.
        /// </summary>
        private static string SaleBody(string number, string customerCode = null)
        {
            return new JObject
            {
                ["Number"] = number,
                ["CustomerCode"] = customerCode,
                ["Date"] = "2026-12-13T10:25:00",
                ["printCount"] = 2,
                ["TotalPrice"] = 27500,
                ["TotalNetPrice"] = 25000,
                ["BankTransaction"] = new JObject { ["Amount"] = 27500, ["Rrn"] = "261213000123", ["Pan"] = "4111********1234" },
                ["SalePosAPIs"] = new JArray(new JObject
                {
                    ["SalePosAPIItems"] = new JArray(
                        new JObject { ["ItemName"] = "Цай", ["Qty"] = 2, ["Price"] = 5000, ["TaxPrice"] = 10000 },
                        new JObject { ["ItemName"] = "Бууз", ["Qty"] = 1, ["Price"] = 17500, ["TaxPrice"] = 17500 })
                })
            }.ToString();
        }

        [Fact]
        public void GetVersion_AnswersTheVersion()
        {
            // The reply is compared as exact JSON text, so a different version, field order or
            // spacing fails the test.
            Assert.Equal("{\"status\":true,\"message\":\"\",\"data\":\"1.2.44\"}", program.Request("", "getVersion: 1"));
        }

        [Fact]
        public void Print_PrintsEachCopyAfterClearingTheQueue()
        {
            program.Request(SaleBody("100524"), "print: 1");
            string[] first = Jobs();
            // printCount 2 in the body gives two job files.
            Assert.Equal(2, first.Length);
            foreach (string text in first.Select(File.ReadAllText))
            {
                Assert.Contains("100524", text);
                // The total of 27500 is expected with a thousands separator, as 27,500.
                Assert.Contains("НИЙТ ДҮН: 27,500", text);
                Assert.Contains("НӨАТ-гүй ДҮН: 25,000", text);
                // Each item line is expected as row number, name, quantity and price; for example,
                // row 1 is two teas at 5000.
                Assert.Contains("1 Цай 2 5000", text);
                Assert.Contains("2 Бууз 1 17500", text);
                Assert.Contains("RRN: 261213000123", text);
                Assert.Contains("ИРГЭН ТАНД ОЧИХ БАРИМТ", text);
            }

            // A customer's code makes the bill the organisation's.
            program.Request(SaleBody("100525", "6228801"), "print: 1");
            string[] second = Jobs();
            Assert.Equal(2, second.Length);
            // Both listings hold exactly two files and share none, so the first print's jobs were
            // gone before the second print wrote its own.
            Assert.Empty(second.Intersect(first));
            Assert.All(second.Select(File.ReadAllText), text => Assert.Contains("100525", text));
            Assert.All(second.Select(File.ReadAllText), text => Assert.Contains("БАЙГУУЛЛАГАД ОЧИХ БАРИМТ", text));
        }

        [Fact]
        public void Print_WithNoSaleInTheBodyPrintsNothing()
        {
            string[] before = Jobs();
            // An empty body gets an empty reply. A body that isn't a sale gets a JSON reply with
            // status false.
            Assert.Equal("", program.Request("", "print: 1"));
            Assert.False((bool)JObject.Parse(program.Request("not a sale", "print: 1"))["status"]);
            // Neither request may leave a job file.
            Assert.Equal(before, Jobs());
        }

        [Fact]
        public void ClosingTheWindow_EndsTheProgramAndFreesItsPort()
        {
            try
            {
                Assert.True(program.CloseWindow());
                // Once the program has ended, nothing listens on its port, so the request fails
                // with WebException.
                Assert.Throws<WebException>(() => program.Request("", "getVersion: 1"));
            }
            finally
            {
                // Starts the program again whatever the asserts did, so the tests that follow in
                // the collection find it running.
                program.Start();
            }
        }
    }
}
