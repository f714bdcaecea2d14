/*
 * Drives a card payment device through the IPMC API and turns its JSON replies into TDBResp
 * objects. Purchase, Void and Settlement each build a fresh API object through InitDevice, which
 * clears a temp folder and points the API at the static host, port and serial port, then
 * deserialize the reply string. Purchase and Void also convert the reply with toIPPOSPurchase,
 * attach a message from getMessage and the sale id, and pass the record to
 * Api.IPPOSPurchaseCreate. Failures come back as a TDBResp with code "-" and the exception text
 * rather than being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IPMC;
using System.Diagnostics;
using Newtonsoft.Json;
using System.IO;

namespace Ones.Local.Client
{
    public class TDB
    {
        /// <summary>
        /// Checked by Purchase; while it is false, each purchase is preceded by a settlement call.
        /// </summary>
        public static bool isTDBSettlemented = false;
        /// <summary>
        /// Connection settings read by InitDevice on every call, so a change takes effect on the
        /// next operation.
        /// </summary>
        public static string devport = "COM3";
        public static string host = "203.0.113.10";
        public static string port = "26031";
        /// <summary>
        /// Builds a new API for a single operation: it first removes the Ones folder above the temp
        /// directory, then sets the host endpoint and the serial device before the caller sends its
        /// request.
        /// </summary>
        private static API InitDevice()
        {
            DeleteTempFolder();
            API api = new API();
            api.setHostIp(host, port);
            api.setDevice(devport, true);
            return api;
        }

        public static bool isPrint = false;
        public static string printerName = "Pos80";

        public TDB()
        {

        }

        /// <summary>
        /// Runs a sale for amount and records the result under saleId with type 0.
        /// </summary>
        public static TDBResp Purchase(float amount, string saleId)
        {
            TDBResp tdbResp = null;
            try
            {

                if (!isTDBSettlemented)
                {
                    // The settlement reply is discarded. A failed settlement returns an error
                    // object rather than throwing, so the purchase still goes ahead.
                    Settlement();
                }

                API api = InitDevice();
                string resp = api.PurchaseF(amount);

                // From here on, any exception, including a JSON parse error, is handled by the
                // catch below.
                tdbResp = JsonConvert.DeserializeObject<TDBResp>(resp);

                IPPOSPurchase ipPurchaseResp = tdbResp.toIPPOSPurchase();
                ipPurchaseResp.type = 0;
                ipPurchaseResp.message = TDBResp.getMessage(tdbResp.code, tdbResp.message);
                ipPurchaseResp.memberSaleId = saleId;


                // If recording throws, the catch block tries once more to record the same result
                // with the exception text appended.
                Api.IPPOSPurchaseCreate(ipPurchaseResp, true);
                return tdbResp;
            }
            catch (Exception ex)
            {
                // If the device call or deserialization failed, tdbResp is still null, so
                // toIPPOSPurchase throws here and the empty catch skips recording. Only failures
                // after deserialization produce a record.
                try
                {
                    IPPOSPurchase ipPurchaseResp = tdbResp.toIPPOSPurchase();
                    ipPurchaseResp.type = 0;
                    ipPurchaseResp.message = TDBResp.getMessage(tdbResp.code, tdbResp.message) + "-" + ex.Message;
                    ipPurchaseResp.memberSaleId = saleId;
                    Api.IPPOSPurchaseCreate(ipPurchaseResp, true);
                }
                catch (Exception)
                {
                }
                // Callers get code "-" for any exception. getMessage maps that to its default
                // text, and toIPPOSPurchase maps it to code 9999 because "-" is not an integer.
                return new TDBResp { code = "-", message = ex.Message };

            }
        }

        /// <summary>
        /// Reverses the transaction identified by rrn and records it with type 1. Error handling
        /// matches Purchase, but no settlement is attempted first.
        /// </summary>
        public static TDBResp Void(string rrn, string saleId)
        {
            TDBResp tdbResp = null;
            try
            {

                API api = InitDevice();
                string resp = api.Void(rrn);

                tdbResp = JsonConvert.DeserializeObject<TDBResp>(resp);

                IPPOSPurchase ipPurchaseResp = tdbResp.toIPPOSPurchase();
                ipPurchaseResp.type = 1;
                ipPurchaseResp.message = TDBResp.getMessage(tdbResp.code, tdbResp.message);
                ipPurchaseResp.memberSaleId = saleId;

                Api.IPPOSPurchaseCreate(ipPurchaseResp, true);

                return tdbResp;
            }
            catch (Exception ex)
            {
                try
                {
                    IPPOSPurchase ipPurchaseResp = tdbResp.toIPPOSPurchase();
                    ipPurchaseResp.type = 1;
                    ipPurchaseResp.message = TDBResp.getMessage(tdbResp.code, tdbResp.message) + "-" + ex.Message;
                    ipPurchaseResp.memberSaleId = saleId;
                    Api.IPPOSPurchaseCreate(ipPurchaseResp, true);
                }
                catch (Exception)
                {
                }
                return new TDBResp { code = "-", message = ex.Message };

            }
        }

        /// <summary>
        /// Asks the device to settle and returns the parsed reply without recording it or changing
        /// isTDBSettlemented.
        /// </summary>
        public static TDBResp Settlement()
        {
            TDBResp tdbResp = null;
            try
            {
                API api = InitDevice();
                string resp = api.Settlement();

                tdbResp = JsonConvert.DeserializeObject<TDBResp>(resp);

                return tdbResp;
            }
            catch (Exception ex)
            {
                return new TDBResp { code = "-", message = ex.Message };
            }

        }
        /// <summary>
        /// Starts a hidden cmd.exe with redirected input and sends it commands that move to the
        /// parent of the temp path and delete its Ones subfolder with all contents, without
        /// prompting. Any error is ignored.
        /// </summary>
        public static void DeleteTempFolder()
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo();
                string folderpath = System.IO.Path.GetTempPath();
                pi.FileName = "cmd.exe";
                pi.RedirectStandardInput = true;
                pi.RedirectStandardOutput = true;
                pi.CreateNoWindow = true;
                pi.UseShellExecute = false;
                pi.WorkingDirectory = folderpath;
                p.StartInfo = pi;
                p.Start();
                using (StreamWriter sw = p.StandardInput)
                {
                    if (sw.BaseStream.CanWrite)
                    {
                        sw.WriteLine("cd \"" + folderpath + "\"");
                        // The embedded newline splits this into two command lines, so cmd runs cd
                        // .. and then rmdir.
                        sw.WriteLine("cd .. \n rmdir /S /Q Ones");
                    }
                }
                // Closing stdin lets cmd exit after the queued commands. Close releases the
                // process handle without waiting, so the deletion may still be running when
                // InitDevice continues.
                p.StandardInput.Close();
                p.Close();
            }
            catch (Exception)
            {
            }
        }


    }

    /// <summary>
    /// Shape of the device's JSON reply: a result code string, optional transaction data and a raw
    /// message.
    /// </summary>
    public class TDBResp
    {
        public string code { get; set; }
        public TDBRespData data { get; set; }
        public string message { get; set; }

        /// <summary>
        /// Maps the reply to an IPPOSPurchase record. code must parse as an integer; otherwise, for
        /// example with "-", the result is a record with code 9999 carrying the parse error
        /// message. Card type and requested amount come only from the first entry of data.data.
        /// </summary>
        public IPPOSPurchase toIPPOSPurchase()
        {
            try
            {
                IPPOSPurchase ipPurchaseResp = new IPPOSPurchase();
                ipPurchaseResp.code = int.Parse(this.code);
                if (data != null)
                {
                    ipPurchaseResp.pan = data.PAN;
                    ipPurchaseResp.cardHolder = data.CardHolder;
                    ipPurchaseResp.trace = data.Trace;
                    ipPurchaseResp.dateTime = data.DateTime;
                    ipPurchaseResp.amount = data.Amount.ToString();
                    ipPurchaseResp.currency = data.Currency;
                    ipPurchaseResp.approvalCode = data.ApprovalCode;
                    ipPurchaseResp.terminalID = data.TerminalID;
                    ipPurchaseResp.merchantID = data.MerchantID;
                    ipPurchaseResp.rrn = data.RRN;
                    ipPurchaseResp.expireDate = data.ExpireDate;
                    ipPurchaseResp.batchNo = data.BatchNo;

                    if (data.data != null && data.data.Count() > 0)
                    {
                        ipPurchaseResp.cardType = data.data.First().cardType;
                        ipPurchaseResp.reqAmount = data.data.First().amount;
                    }
                }
                
                return ipPurchaseResp;
            }
            catch (Exception ex)
            {
                return new IPPOSPurchase { code = 9999, message = ex.Message };
            }
        }
        /// <summary>
        /// Reads data.Amount as hundredths, so 12345 gives 123.45. Returns 0 when there is no data.
        /// </summary>
        public double amount
        {
            get
            {
                if (data == null)
                    return 0;
                // Decimal division keeps the fraction exact. The string round trip uses the
                // current culture in both directions.
                return double.Parse((data.Amount / 100).ToString());
            }
        }
        /// <summary>
        /// Turns a reply code into user-facing text. Codes "0" and "95" both give the success text,
        /// and any unlisted code, including "-", gives the default text.
        /// </summary>
        public static string getMessage(string code, string message = "")
        {
            switch (code)
            {
                case "0":
                    return "Гүйлгээ амжилттай хийгдлээ";
                case "1":
                    // For code "1", the raw message is searched for these substrings in order.
                    // message must not be null here, since Contains is called on it.
                    if (message.Contains("connected host has failed"))
                        return "Банкны сервертэй холбогдож чадсангүй!";
                    if (message.Contains("SCARD_E_TIMEOUT"))
                        return "Картын гүйлгээ хийх явц хэтэрхий удаан байсан тул цуцлагдлаа!";
                    if (message.Contains("SCARD_E_READER_UNAVAILABLE"))
                        return "Банкны төхөөрөмжтэй холболт хийж чадсангүй.";
                    return "Гүйлгээ хийх явцад алдаа гарлаа";
                case "3":
                    return "Форматын алдаа гарлаа";
                case "5":
                    return "Гүйлгээ зөвшөөрөгдөхгүй";
                case "12":
                    return "Гүйлгээний төрөл зөвшөөрөгдөхгүй";
                case "13":
                    return "Терминалын лимит хэтэрсэн байна";
                case "14":
                    return "Картын соронзон туузны мэдээлэл буруу байна";
                case "22":
                    return "Биллийн жагсаалтаас сонголт хийнэ үү";
                case "25":
                    return "ПИН кодын нууцлал стандарт бус байна";
                case "30":
                    return "Буруу форматтай байна";
                case "41":
                    return "Хаягдсан карт байна";
                case "43":
                    return "Хулгайлагдсан карт байна";
                case "51":
                    return "Үлдэгдэл хүрэлцэхгүй байна";
                case "54":
                    return "Картын хугацаа дууссан байна";
                case "55":
                    return "ПИН код буруу байна";
                case "58":
                    return "Гүйлгээний төрөл буруу байна";
                case "62":
                    return "Мессеж нууцлах түлхүүрийн алдаа";
                case "65":
                    return "Ашиглах лимит хэтэрсэн байна";
                case "78":
                    return "Үндсэн гүйлгээний мэдээлэл олдсонгүй";
                case "81":
                    return "Картын мэдээлэл шалгахад алдаа гарлаа";
                case "82":
                    return "Препэйд код олдсонгүй";
                case "89":
                    return "Төхөөрөмжийн дугаар буруу байна. \nБанктай холбоо барина уу";
                case "91":
                    return "Карт гаргагч банктай холбогдож чадаагүй";
                case "94":
                    return "Давхардсан хүсэлт тул дахин гүйлгээ хийнэ үү";
                case "95":
                    return "Гүйлгээ амжилттай хийгдлээ";
                case "96":
                    return "Терминалын мэдээлэл буруу байна. \nБанктай холбогдоно уу";
                case "1001":
                    return "Түлхүүр шарахад алдаа гарлаа";
                case "1002":
                    return "Карт эзэмшигч гүйлгээг цуцаллаа";
                case "1003":
                    return "Мессеж бэлдэхэд алдаа гарлаа";
                case "1004":
                    return "Карт уншихад алдаа гарлаа";
                case "1005":
                    return "Буцаагдсан гүйлгээ байна";
                case "1006":
                    return "Буцаалтын гүйлгээний мэдээлэл олдсонгүй";
                case "1007":
                    return "Буцаалтын гүйлгээн дээр өөр карт ашиглах боломжгүй";
                case "1008":
                    return "Сүүлийн гүйлгээний мэдээлэл олдсонгүй";
                case "1009":
                    return "Мессеж задлахад алдаа гарлаа";
                case "1010":
                    return "Функц олдсонгүй";
                case "1011":
                    return "Гүйлгээний хязгаар хэтэрсэн";
                default:
                    return "Хариу код тодорхойгүй байна";
            }
        }
    }

    /// <summary>
    /// Transaction details from the reply. Amount is numeric and read as hundredths by
    /// TDBResp.amount; the other fields stay strings and are copied as-is. data holds the per-card
    /// entries.
    /// </summary>
    public class TDBRespData
    {
        public string DateTime { get; set; }
        public string Flag { get; set; }
        public string PAN { get; set; }
        public string CardHolder { get; set; }
        public string Trace { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string ApprovalCode { get; set; }
        public string TerminalID { get; set; }
        public string MerchantID { get; set; }
        public string RRN { get; set; }
        public string ExpireDate { get; set; }
        public string BatchNo { get; set; }
        public string PinVerified { get; set; }
        public string MobileNo { get; set; }
        public string VatUserNo { get; set; }
        public string settledAmnt { get; set; }
        public string totalVoidAmt { get; set; }
        public string totalVoidCnt { get; set; }
        public string settledCount { get; set; }
        public IList<TDBRespCard> data { get; set; }

    }

    /// <summary>
    /// One per-card entry of the reply; toIPPOSPurchase reads cardType and amount from the first
    /// entry only.
    /// </summary>
    public class TDBRespCard
    {
        public string cardType { get; set; }
        public string amount { get; set; }
        public string count { get; set; }
        public string voidCnt { get; set; }
        public string voidAmt { get; set; }
    }

    /// <summary>
    /// Carries a TDBResp to event handlers.
    /// </summary>
    public class PaymentRespEventArgs : EventArgs
    {
        public TDBResp TdbResp { get; set; }
    }
}
