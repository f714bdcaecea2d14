// Stand-in for IPMC, the TDB card terminal's SDK (a device these machines can't have). Each call answers
// the JSON that the terminal gives: {code, message, data}. It connects to no host: the batch of approved
// purchases is kept in memory until a settlement closes it.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace IPMC
{
    public class API
    {
        private static readonly Dictionary<string, JObject> batch = new Dictionary<string, JObject>();
        private static int sequence = new Random().Next(100000, 900000);
        private static int batchNo = 1;
        private string device;

        public void setHostIp(string host, string port)
        {
        }

        public void setDevice(string port, bool connect)
        {
            device = port;
        }

        /// <summary>Approves the purchase; the amount in the reply is in minor units (x100).</summary>
        public string PurchaseF(float amount)
        {
            Open();
            lock (batch)
            {
                int number = ++sequence;
                var data = new JObject
                {
                    ["DateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    ["PAN"] = "9496********" + (number % 10000).ToString("0000"),
                    ["Trace"] = number.ToString("000000"),
                    ["RRN"] = DateTime.Now.ToString("yyMMdd") + number.ToString("000000"),
                    ["ApprovalCode"] = (number * 7 % 1000000).ToString("000000"),
                    ["Amount"] = Math.Round((decimal)amount * 100),
                    ["Currency"] = "496",
                    ["BatchNo"] = batchNo.ToString()
                };
                batch[(string)data["RRN"]] = data;
                return Reply("0", "Approved", data);
            }
        }

        /// <summary>Voids a purchase of the open batch by its RRN; an unknown RRN answers "78".</summary>
        public string Void(string rrn)
        {
            Open();
            lock (batch)
            {
                JObject data;
                if (rrn == null || !batch.TryGetValue(rrn, out data)) return Reply("78", "Original transaction not found", null);
                batch.Remove(rrn);
                return Reply("0", "Voided", data);
            }
        }

        /// <summary>Settles the purchases since the last settlement and starts a new batch.</summary>
        public string Settlement()
        {
            Open();
            lock (batch)
            {
                var data = new JObject
                {
                    ["settledCount"] = batch.Count.ToString(),
                    ["settledAmnt"] = batch.Values.Sum(d => (decimal)d["Amount"]).ToString(),
                    ["BatchNo"] = (batchNo++).ToString()
                };
                batch.Clear();
                return Reply("0", "Settled", data);
            }
        }

        private void Open()
        {
            if (string.IsNullOrEmpty(device)) throw new InvalidOperationException("The terminal could not be opened: no device port is set.");
        }

        private static string Reply(string code, string message, JObject data)
        {
            return new JObject { ["code"] = code, ["message"] = message, ["data"] = data }.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
