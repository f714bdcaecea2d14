// Stand-in for DualConnector, the Golomt card terminal's library (a device these machines can't have).
// Exchange answers a request packet by its OperationCode: 26 (check) and 59 (settlement) succeed,
// 1 (purchase) is approved, any other code is refused with a text saying why.
using System;
using System.Threading;

namespace DualConnector
{
    public interface ISAPacket
    {
        int OperationCode { get; set; }
        string TerminalID { get; set; }
        string MerchantID { get; set; }
        string Amount { get; set; }
        string CurrencyCode { get; set; }
        int Status { get; set; }
        string TextResponse { get; set; }
        string PAN { get; set; }
        string AuthorizationCode { get; set; }
        string ReferenceNumber { get; set; }
        string CardExpiryDate { get; set; }
        string DateTimeHost { get; set; }
    }

    public class SAPacket : ISAPacket
    {
        public int OperationCode { get; set; }
        public string TerminalID { get; set; }
        public string MerchantID { get; set; }
        public string Amount { get; set; }
        public string CurrencyCode { get; set; }
        public int Status { get; set; }
        public string TextResponse { get; set; }
        public string PAN { get; set; }
        public string AuthorizationCode { get; set; }
        public string ReferenceNumber { get; set; }
        public string CardExpiryDate { get; set; }
        public string DateTimeHost { get; set; }
    }

    public class DCLink
    {
        private static int sequence = new Random().Next(100000, 900000);

        public string ErrorDescription { get; private set; } = "";

        public int InitResources()
        {
            return 0;
        }

        public int FreeResources()
        {
            return 0;
        }

        /// <summary>Fills the response packet; 0 means the exchange itself went through.</summary>
        public int Exchange(ref ISAPacket request, ref ISAPacket response, int timeout)
        {
            // This stub does not read the timeout: the response is filled at once, where a
            // terminal exchange waits up to it for the device to answer.
            switch (request.OperationCode)
            {
                case 26:
                case 59:
                    response.Status = 1;
                    response.TextResponse = "OK";
                    break;
                case 1:
                    int number = Interlocked.Increment(ref sequence);
                    response.Status = 1;
                    response.Amount = request.Amount;
                    response.TerminalID = request.TerminalID;
                    response.ReferenceNumber = DateTime.Now.ToString("yyMMdd") + number.ToString("000000");
                    response.AuthorizationCode = (number * 7 % 1000000).ToString("000000");
                    response.PAN = "4111********" + (number % 10000).ToString("0000");
                    response.DateTimeHost = DateTime.Now.ToString("yyyyMMddHHmmss");
                    response.TextResponse = "Approved";
                    break;
                default:
                    response.Status = 0;
                    response.TextResponse = "Operation code " + request.OperationCode + " is not supported";
                    break;
            }
            return 0;
        }
    }
}
