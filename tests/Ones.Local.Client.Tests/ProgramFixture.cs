using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Stubs.Service;
using Xunit;

namespace Ones.Local.Client.Tests
{
    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }

    /// <summary>
    /// Starts the stand-in back office and Databank service in this process, then the program from its
    /// own output folder under Mono, as the README's start command does, and talks to its listener.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public const string User = "username: cashier", Password = "password: cashier123";
        public readonly StandIn Service = new StandIn();
        public readonly string ProgramDir;
        private readonly Process program;

        public ProgramFixture()
        {
            string tests = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string configuration = Directory.GetParent(tests).Name;
            ProgramDir = Path.GetFullPath(Path.Combine(tests, "..", "..", "..", "..", "..", "src", "bin", configuration, "net48"));
            Service.Start();
            program = Process.Start(new ProcessStartInfo("mono", "Ones.Local.Client.exe") { WorkingDirectory = ProgramDir, UseShellExecute = false });
            for (int i = 0; i < 120; i++)
            {
                try
                {
                    Request("", "getVersion: 1");
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(500);
                }
            }
            Dispose();
            throw new TimeoutException("The program's listener did not answer.");
        }

        /// <summary>Sends a request as the till does: the job and its values in headers.</summary>
        public string Request(string body, params string[] headers)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                foreach (string header in headers) client.Headers.Add(header);
                return client.UploadString("http://localhost:8888/", body);
            }
        }

        public JObject Call(params string[] headers)
        {
            return JObject.Parse(Request("", headers));
        }

        /// <summary>Adds an unpaid member sale to the back office and returns its id.</summary>
        public string NewSale(double pricePay)
        {
            string id = Guid.NewGuid().ToString();
            lock (Service) Service.Sales[id] = new JObject { ["id"] = id, ["pricePay"] = pricePay, ["pricePaid"] = 0, ["orderStatus"] = 1 };
            return id;
        }

        public JObject Sale(string id)
        {
            lock (Service) return Service.Sales[id];
        }

        public void Dispose()
        {
            if (!program.HasExited) program.Kill();
            Service.Stop();
        }
    }
}
