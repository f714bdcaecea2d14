// Stand-in service program for two servers these machines can't reach: the back office that Api and
// RequestLogMo call (http://localhost:8889/) and the Databank service that talks to the card reader
// (http://localhost:27028/). State is in memory, seeded from data.json beside it (users, member sales,
// branch printers); each record it stores is printed on its console.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.Service
{
    public class StandIn
    {
        public readonly Dictionary<string, JObject> Sales = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> Tokens = new HashSet<string>();
        public readonly List<JObject> Records = new List<JObject>();
        private readonly JArray users, printers;
        private readonly List<HttpListener> listeners = new List<HttpListener>();
        private int sequence = new Random().Next(100000, 900000);

        static void Main(string[] args)
        {
            new StandIn().Start();
            Console.WriteLine("Back office on http://localhost:8889/, Databank service on http://localhost:27028/");
            Thread.Sleep(Timeout.Infinite);
        }

        public StandIn()
        {
            var data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")));
            users = (JArray)data["users"];
            printers = (JArray)data["printers"];
            foreach (JObject sale in data["sales"]) Sales[(string)sale["id"]] = sale;
        }

        public void Start()
        {
            Listen("http://localhost:8889/", BackOffice);
            Listen("http://localhost:27028/", Databank);
        }

        public void Stop()
        {
            listeners.ForEach(l => l.Close());
        }

        private void Listen(string prefix, Func<HttpListenerContext, string, JObject> handle)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            listeners.Add(listener);
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Answer(context, handle));
                }
            }) { IsBackground = true }.Start();
        }

        private void Answer(HttpListenerContext context, Func<HttpListenerContext, string, JObject> handle)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            JObject reply;
            try
            {
                lock (this) reply = handle(context, body);
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                reply = Result(false, e.Message);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private JObject BackOffice(HttpListenerContext context, string body)
        {
            string path = context.Request.Url.AbsolutePath.Trim('/');
            if (path == "token") return Token(context, body);
            if (path == "branch/printers")
                return Result(true, "", new JArray(printers.Where(p => (string)p["branchId"] == context.Request.QueryString["branchId"])));
            if (path == "log") return Store(path, body);

            string authorization = context.Request.Headers["Authorization"] ?? "";
            if (!authorization.StartsWith("Bearer ") || !Tokens.Contains(authorization.Substring(7)))
            {
                context.Response.StatusCode = 401;
                return Result(false, "Authorization has been denied for this request.");
            }
            JObject sale;
            switch (path)
            {
                case "member/sale/pay":
                    var pay = JObject.Parse(body);
                    if (!Sales.TryGetValue((string)pay["memberSaleId"] ?? "", out sale)) return Result(false, "Member sale was not found.");
                    sale["pricePaid"] = ((double?)sale["pricePaid"] ?? 0) + (double)pay["price"];
                    // Paid once pricePaid reaches pricePay.
                    if ((double)sale["pricePaid"] >= ((double?)sale["pricePay"] ?? 0)) sale["orderStatus"] = 5;
                    Store(path, body);
                    return Result(true, "", sale);
                case "member/sale/get":
                    return Sales.TryGetValue(context.Request.QueryString["id"] ?? "", out sale) ? Result(true, "", sale) : Result(false, "Member sale was not found.");
                case "ippos/purchase":
                case "ippos/databank":
                    return Store(path, body);
            }
            context.Response.StatusCode = 404;
            return Result(false, "Not found: " + path);
        }

        /// <summary>The password grant: a user of the data gets a new token; others get 400 and the reason.</summary>
        private JObject Token(HttpListenerContext context, string body)
        {
            var form = body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => Uri.UnescapeDataString(p[0].Replace('+', ' ')), p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
            string grant, username, password;
            form.TryGetValue("grant_type", out grant);
            form.TryGetValue("username", out username);
            form.TryGetValue("password", out password);
            if (grant != "password" || !users.Any(u => (string)u["username"] == username && (string)u["password"] == password))
            {
                const string reason = "The user name or password is incorrect.";
                context.Response.StatusCode = 400;
                context.Response.StatusDescription = reason;
                return new JObject { ["error"] = "invalid_grant", ["error_description"] = reason };
            }
            // The reply names expires_in, but a token here stays valid until the program stops,
            // because nothing ever removes it from Tokens.
            string token = Guid.NewGuid().ToString("N");
            Tokens.Add(token);
            return new JObject { ["access_token"] = token, ["token_type"] = "bearer", ["expires_in"] = 86399 };
        }

        private JObject Databank(HttpListenerContext context, string body)
        {
            var request = JObject.Parse(body);
            if (context.Request.Url.AbsolutePath.Trim('/') == "ping")
                return string.IsNullOrEmpty((string)request["port_num"])
                    ? new JObject { ["status_code"] = "error", ["msg"] = new JObject { ["body"] = "No port number was given.", ["code"] = "400", ["module"] = "ping" } }
                    : new JObject { ["status_code"] = "ok" };

            string service = (string)request["service_name"];
            Store("databank/" + service, body);
            if (service == "doSettlement") return new JObject { ["status"] = true };
            if (service != "doSaleTransaction")
                return new JObject { ["status"] = false, ["msg"] = new JObject { ["body"] = "Unknown service: " + service } };

            string amount = (string)request["service_params"]?["amount"];
            string reference = (string)request["service_params"]?["db_ref_no"];
            decimal value;
            if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out value) || value <= 0)
                return new JObject { ["status"] = true, ["response"] = new JObject { ["response_code"] = "013", ["response_msg"] = "Invalid amount", ["amount"] = amount, ["db_ref_no"] = reference } };
            int number = ++sequence;
            return new JObject
            {
                ["status"] = true,
                ["response"] = new JObject
                {
                    ["response_code"] = "000",
                    ["response_msg"] = "Approved",
                    ["amount"] = amount,
                    ["db_ref_no"] = reference,
                    ["rrn"] = DateTime.Now.ToString("yyMMdd") + number.ToString("000000"),
                    ["auth_code"] = (number * 7 % 1000000).ToString("000000"),
                    ["trace_no"] = number.ToString("000000"),
                    ["pan"] = "5269********" + (number % 10000).ToString("0000"),
                    ["date"] = DateTime.Now.ToString("yyyyMMdd"),
                    ["time"] = DateTime.Now.ToString("HHmmss")
                }
            };
        }

        private JObject Store(string kind, string body)
        {
            Records.Add(new JObject { ["kind"] = kind, ["record"] = JToken.Parse(body) });
            Console.WriteLine(kind + ": " + body);
            return Result(true);
        }

        private static JObject Result(bool status, string message = "", JToken data = null)
        {
            return new JObject { ["status"] = status, ["message"] = message, ["data"] = data };
        }
    }
}
