using System;
using System.Collections.Generic;
using System.Printing;

namespace Ones.Local.Client
{
    /// <summary>
    /// Static state shared across the client: version goes into GetVersion's result and into every
    /// log note, and printers is filled by Api.SetPrinters.
    /// </summary>
    public class Utils
    {
        public static string version = "1.2.44";
        public static bool isSettlement = false;
        /// <summary>
        /// Starts empty and only grows through Api.SetPrinters; no method here removes entries.
        /// </summary>
        public static List<Printer> printers = new List<Printer>();
        /// <summary>
        /// One element of the JSON array returned by the printers endpoint. Newtonsoft maps these
        /// public fields by name, so they must match the JSON keys, with case ignored by default.
        /// </summary>
        public class Printer
        {
            public string name;
            public bool isKitchen;
            public string branchId;
            public int type;
            public int printerNum;
        }
    }
    /// <summary>
    /// Token endpoint reply read by setToken. A non-null error means the login was rejected even on
    /// a 200 reply, and error_description then becomes the exception text.
    /// </summary>
    public class ApiTokenResponse
    {
        public string access_token;
        public string token_type;
        public string error;
        public string error_description;
        public long expires_in;
    }
    /// <summary>
    /// Card purchase record posted as JSON by Api.IPPOSPurchaseCreate. toIPPOSPurchase fills only
    /// some of these properties; the rest stay null or zero unless the caller sets them.
    /// </summary>
    public class IPPOSPurchase
    {
        public string memberSaleId { get; set; }

        /// <summary>
        /// The terminal Purchase method sets this to 0 in both places where it records a purchase.
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// Holds the terminal status copied by toIPPOSPurchase, or a fixed error code when that
        /// conversion throws.
        /// </summary>
        public int code { get; set; }

        public string message { get; set; }

        public string pan { get; set; }

        public string cardHolder { get; set; }

        public string trace { get; set; }

        public string dateTime { get; set; }

        public string amount { get; set; }

        public string currency { get; set; }

        public string approvalCode { get; set; }

        public string terminalID { get; set; }

        public string merchantID { get; set; }

        public string rrn { get; set; }

        public string expireDate { get; set; }

        public string batchNo { get; set; }

        public string pinVerified { get; set; }

        public string settledAmnt { get; set; }

        public string totalVoidAmt { get; set; }

        public string totalVoidCnt { get; set; }

        public string cardType { get; set; }

        public string reqAmount { get; set; }

        public string count { get; set; }

        public string voidCnt { get; set; }

        public string voidAmt { get; set; }
    }
    /// <summary>
    /// Static client for the remote service. Every call builds a fresh RestSharp client and
    /// request, and the authenticated calls share the static token, so username and password must
    /// be set before the first setToken.
    /// </summary>
    public class Api
    {
        public static string host = "https://api.pos-service.example/";

        /// <summary>
        /// Until setToken succeeds, token is null and string.Format renders the header as "Bearer "
        /// with nothing after it. The retrying methods log in only after an Unauthorized reply.
        /// </summary>
        public static string username, password, token;
        /// <summary>
        /// Returns the JSON text of a successful MyResult whose data is the version string, for
        /// example {"status":true,"message":"","data":"1.2.44"}.
        /// </summary>
        public static string GetVersion()
        {
            return MyResult.success(true, "", Utils.version).toString();
        }
        /// <summary>
        /// Logs in with the password grant, sending the static username and password form-encoded,
        /// and stores the access token in the static token field. It throws instead of returning a
        /// result, so callers either catch the exception, as the retrying methods do, or pass it on
        /// to their own caller.
        /// </summary>
        public static void setToken()
        {
            var client = new RestSharp.RestClient(string.Format("{0}{1}", host, "token"));
            client.Timeout = -1;
            var request = new RestSharp.RestRequest(RestSharp.Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("lang", "mn");
            request.AddParameter("grant_type", "password");
            request.AddParameter("password", password);
            request.AddParameter("username", username);
           
            RestSharp.IRestResponse<ApiTokenResponse> response = client.Execute<ApiTokenResponse>(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body is read with Newtonsoft. A 200 reply can still carry an error field,
                // which is checked before the token is accepted.
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiTokenResponse>(response.Content);
                if (data.error == null)
                {
                    token = data.access_token;
                }
                else
                {
                    throw new Exception(data.error_description);
                }
            }
            else
            {
                // A non-200 reply becomes exception text such as "400: Bad Request": the numeric
                // status code followed by the status description.
                throw new Exception((int)response.StatusCode + ": " + response.StatusDescription);
            }

        }
        /// <summary>
        /// Posts the payment amount and type for one member sale and returns the server's MyResult
        /// as parsed from the body. Any exception, including a failed re-login inside the retry,
        /// becomes a MyResult with status false and the exception message.
        /// </summary>
        public static MyResult MemberSalePay(string membersaleId, double price, int paymentType, bool isRecurse = true)
        {
            try
            {
                SalePayBody body = new SalePayBody();
                body.memberSaleId = membersaleId;
                body.paymentType = paymentType;
                body.price = price;
                var client = new RestSharp.RestClient(host + "member/sale/pay");
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Authorization", string.Format("Bearer {0}", token));
                request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(body), RestSharp.ParameterType.RequestBody);
                RestSharp.IRestResponse response = client.Execute(request);
                MyResult result = Newtonsoft.Json.JsonConvert.DeserializeObject<MyResult>(response.Content);
                // A retry happens only when the body says status false, the HTTP status is 401 and
                // isRecurse is true. The retry passes false, so a payment is posted at most twice
                // and a second 401 result is returned as it is.
                if (!result.status && response.StatusCode == System.Net.HttpStatusCode.Unauthorized && isRecurse)
                {
                    setToken();
                    result = MemberSalePay(membersaleId, price, paymentType, false);
                }

                return result;
            }
            catch(Exception e)
            {
                return new MyResult(false, e.Message, null);
            }
        }
        /// <summary>
        /// Fetches one member sale by the id in the query string and returns the parsed MyResult.
        /// It has no refresh-on-401 step, so it depends on an earlier call having set the token.
        /// </summary>
        public static MyResult MemberSaleGet(string membersaleId)
        {
            try
            {
                var client = new RestSharp.RestClient(host+ "member/sale/get?id=" + membersaleId);
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                request.AddHeader("Authorization", string.Format("Bearer {0}",token));
                RestSharp.IRestResponse response = client.Execute(request);
                MyResult result = Newtonsoft.Json.JsonConvert.DeserializeObject<MyResult>(response.Content);
               
                return result;
            }
            catch (Exception e)
            {
                return new MyResult(false, e.Message, null);
            }
        }
        /// <summary>
        /// Sends a purchase record and gives the caller no outcome. The reply is inspected only for
        /// the 401 case, and every exception, including a failed login, is caught and dropped.
        /// </summary>
        public static void IPPOSPurchaseCreate(IPPOSPurchase purchase,bool isRecurse=true)
        {
            try
            {
                var client = new RestSharp.RestClient(host + "ippos/purchase");
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Authorization", string.Format("Bearer {0}", token));
                request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(purchase), RestSharp.ParameterType.RequestBody);
                RestSharp.IRestResponse response = client.Execute(request);
                MyResult result = Newtonsoft.Json.JsonConvert.DeserializeObject<MyResult>(response.Content);
                // Same single-retry rule as MemberSalePay: the nested call passes false, so at
                // most two posts are made per call.
                if (!result.status && response.StatusCode == System.Net.HttpStatusCode.Unauthorized && isRecurse)
                {
                    setToken();
                    IPPOSPurchaseCreate(purchase, false);
                }
                
            }
            catch (Exception)
            {
               
            }
        }
        /// <summary>
        /// Posts the local card reader's reply body, with memberSaleId and status filled in by the
        /// caller, using the same one-retry-on-401 pattern. Like IPPOSPurchaseCreate, it swallows
        /// every failure, so callers cannot tell whether the record was stored.
        /// </summary>
        public static void IPPOSDatabank(Databank.DatabankRespBody resp, bool isRecurse = true)
        {
            try
            {
                var client = new RestSharp.RestClient(host + "ippos/databank");
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Authorization", string.Format("Bearer {0}", token));
                request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(resp), RestSharp.ParameterType.RequestBody);
                RestSharp.IRestResponse response = client.Execute(request);
                MyResult result = Newtonsoft.Json.JsonConvert.DeserializeObject<MyResult>(response.Content);
                if (!result.status && response.StatusCode == System.Net.HttpStatusCode.Unauthorized && isRecurse)
                {
                    setToken();
                    IPPOSDatabank(resp, false);
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Loads the printers of a branch and appends them to Utils.printers. The list sits in the
        /// data field of a MyResult, which is typed object, so Newtonsoft leaves it as a JSON
        /// token. ToString turns that token back into JSON text, which is then parsed a second time
        /// as a printer list.
        /// </summary>
        public static void SetPrinters(string branchId)
        {
            var client = new RestSharp.RestClient(host + "branch/printers");
            client.Timeout = -1;
            var request = new RestSharp.RestRequest(RestSharp.Method.GET);
            // For a GET request, RestSharp sends this parameter in the query string.
            request.AddParameter("branchId", branchId);

            // There is no try/catch here, so a failed request or an unreadable body throws to the
            // caller, and nothing is added to the list in that case.
            RestSharp.IRestResponse response = client.Execute(request);
            MyResult result = Newtonsoft.Json.JsonConvert.DeserializeObject<MyResult>(response.Content);
            // AddRange appends without clearing the list or comparing entries, so calling this
            // twice for the same branch leaves each printer in the list twice.
            Utils.printers.AddRange(Newtonsoft.Json.JsonConvert.DeserializeObject<List<Utils.Printer>>(result.data.ToString()));
        }
    }
    /// <summary>
    /// Log entry posted to the log endpoint. The constructor stamps the current local time and a
    /// fixed language code, and request fills in the rest for print events.
    /// </summary>
    public class RequestLogMo
    {
        public static string host = "https://api.pos-service.example/";

        public RequestLogMo()
        {
            date = DateTime.Now;
            lang = "mn";
        }
        public Guid? id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string userAgent { get; set; }
        public string url { get; set; }
        public string requestType { get; set; }
        public string ip { get; set; }
        public string lang { get; set; }
        public string data { get; set; }
        public string note { get; set; }
        public DateTime date { get; set; }
        /// <summary>
        /// Serializes the sale into data and posts one log entry per call. The note is a plain
        /// concatenation of note, version and printer: note "print", version "1.2.44" and printer
        /// "P1" give "print1.2.44P1". Any exception is swallowed, so logging never interrupts the
        /// caller.
        /// </summary>
        public static void request(string note, Sale sale, string printer)
        {
            try
            {
                RequestLogMo log = new RequestLogMo();

                log.date = DateTime.Now;
                log.data = Newtonsoft.Json.JsonConvert.SerializeObject(sale);
                // username is fixed for every entry from this method; id, password, url, ip and
                // the other request fields stay null.
                log.username = "printer";
                log.note = note + Utils.version + printer;
                var client = new RestSharp.RestClient(host + "log");
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(log), RestSharp.ParameterType.RequestBody);
                RestSharp.IRestResponse response = client.Execute(request);
                MyResult result = Newtonsoft.Json.JsonConvert.DeserializeObject<MyResult>(response.Content);
            }
            catch (Exception)
            {

            }

        }
    }
    /// <summary>
    /// Plain data class for a member sale. The Guid? ids are null when absent rather than
    /// Guid.Empty.
    /// </summary>
    public class MemberSale
    {
        public MemberSale()
        {
        }

        public Guid? id { get; set; }

        public int no { get; set; }

        public int dayNo { get; set; }

        public int printCount { get; set; }

        public string tableNo { get; set; }

        public int saleDeviceType { get; set; }

        public Guid? masterId { get; set; }

        public Guid? branchId { get; set; }

        public Guid? memberId { get; set; }

        public Guid? memberAddress { get; set; }

        public string memberAddressName { get; set; }

        public Guid? serviceEmployeeId { get; set; }

        public DateTime date { get; set; }

        public TimeSpan arrivalTime { get; set; }

        public int orderType { get; set; }

        public double price { get; set; }

        public double priceService { get; set; }

        public double voucherPercent { get; set; }

        public double pricePay { get; set; }

        public double pricePaid { get; set; }

        public string contactName { get; set; }

        public string contactPhone { get; set; }

        public int orderStatus { get; set; }

        public bool isPrint { get; set; }

        public int posApiBillType { get; set; }

        public string posApiCustomerName { get; set; }

        public string posApiCustomerNo { get; set; }

        public Guid? voucherId { get; set; }
    }
    /// <summary>
    /// Client for a card-reader service on the local machine. Ping and settlement return a MyResult
    /// directly. A purchase also forwards the reader's reply body to the remote service through
    /// Api.IPPOSDatabank, with the sale id and a status of 1 or 2 set.
    /// </summary>
    public class Databank
    {
        public static string host = "http://localhost:27028/";
        public static string terminalId = "";

        /// <summary>
        /// JSON body for the ping call; the field name port_num is sent as the key.
        /// </summary>
        public class Check
        {
            public string port_num;
        }

        /// <summary>
        /// Asks the local service whether the reader on the given port answers, and turns network
        /// and parse errors into a MyResult carrying the exception message. Only status_code is
        /// checked here, while Settlement and Purchase check the boolean status field.
        /// </summary>
        public static MyResult PingCheck(string port)
        {
            try
            {
                Check check = new Check();
                check.port_num = port;

                var client = new RestSharp.RestClient(host+"ping");
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(check), RestSharp.ParameterType.RequestBody);
                RestSharp.IRestResponse response = client.Execute(request);
                DatabankResp result = Newtonsoft.Json.JsonConvert.DeserializeObject<DatabankResp>(response.Content);
                // The ping counts as successful only when status_code is exactly "ok". Otherwise
                // the service message body is returned as the error, or without one the fixed text
                // for a card reader that is not connected.
                return result.status_code == "ok" ? MyResult.success(true) : result.msg != null ? MyResult.error(false, result.msg.body) : MyResult.error(false, "Карт уншигч холболтгүй байна");

            }
            catch (Exception e)
            {
                return MyResult.error(false, e.Message);
            }
        }
        /// <summary>
        /// Requests a settlement by posting to the service root, with the service name in the body
        /// and the fixed reference number shown. Success depends on the boolean status; on failure
        /// the result carries the service message body or the same fixed text PingCheck uses.
        /// </summary>
        public static MyResult Settlement()
        {
            try
            {
                DatabankSaleBody body = new DatabankSaleBody();
                body.service_name = "doSettlement";

                body.service_params = new ServiceParams() { db_ref_no = "123123" };
                var client = new RestSharp.RestClient(host);
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(body), RestSharp.ParameterType.RequestBody);
                RestSharp.IRestResponse response = client.Execute(request);
                DatabankResp result = Newtonsoft.Json.JsonConvert.DeserializeObject<DatabankResp>(response.Content);
                return result.status ? MyResult.success(true) : result.msg != null ? MyResult.error(false, result.msg.body) : MyResult.error(false, "Карт уншигч холболтгүй байна");

            }
            catch (Exception e)
            {
                return MyResult.error(false, e.Message);
            }
        }

        /// <summary>
        /// Runs one sale transaction for an amount already formatted as a string, using the sale
        /// number as the reference. The reply body is always forwarded with Api.IPPOSDatabank
        /// before the result returns, tagged with the sale id and status 1 on success or 2
        /// otherwise.
        /// </summary>
        public static MyResult Purchase(string amount, string saleId,string saleNo)
        {
            // Initialised so the catch can tell how far parsing got. If the body is empty,
            // DeserializeObject returns null, result becomes null and the next line throws.
            DatabankResp result = new DatabankResp();
            try
            {
                DatabankSaleBody body = new DatabankSaleBody();
                body.service_name = "doSaleTransaction";
                body.service_params = new ServiceParams() { db_ref_no = saleNo, amount = amount};


                var client = new RestSharp.RestClient(host);
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(body), RestSharp.ParameterType.RequestBody);
                RestSharp.IRestResponse response = client.Execute(request);
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<DatabankResp>(response.Content);
                // Ensures the fields below can be set even when the reply has no response object.
                // Such a reply then takes the failure path, because response_code is null.
                if (result.response == null) result.response = new DatabankRespBody();
                // Both conditions are required: a response code of "000" does not count when
                // status is false. On success, the MyResult data is the amount string from the
                // reader's reply.
                if (result.response.response_code == "000" && result.status)
                {
                    result.response.memberSaleId = saleId;
                    result.response.status = 1;
                    Api.IPPOSDatabank(result.response);
                    return MyResult.success(true, "", result.response.amount);
                }
                result.response.memberSaleId = saleId;
                result.response.status = 2;
                Api.IPPOSDatabank(result.response);
                // When status is true but the code is not "000", the reader's response_msg is
                // shown. When status is false, the fixed text is used even if a message came back.
                return MyResult.error(false, result.status ? result.response.response_msg : "Алдаатай гүйлгээ");

            }
            catch (Exception e)
            {
                // A fresh body is sent from the catch, so fields parsed from the reply are not
                // forwarded; the second branch also leaves the sale id and status unset.
                DatabankResp r = new DatabankResp();
                r.response = new DatabankRespBody();
                // This runs when the response could not be read. Only the exception
                // message is reported, and no sale id or status is set.
                if (result == null||result.response == null)
                {
                    r.response.response_msg = e.Message;
                    Api.IPPOSDatabank(r.response);
                }
                else
                {
                    // Here the full exception text, including the stack trace, is sent, and the
                    // code field marks the record as coming from an exception.
                    r.response.response_msg = e.ToString();
                    r.response.response_code = "Exception";
                    Api.IPPOSDatabank(r.response);
                }
                

                return MyResult.error(false, e.Message);
            }
        }
        /// <summary>
        /// Request body for the local service: service_name selects the operation and
        /// service_params carries its arguments. Fields left null are still serialized as null
        /// under Newtonsoft's default settings.
        /// </summary>
        public class DatabankSaleBody
        {
            public ServiceParams service_params;
            public string service_name { get; set; }
        }
        public class ServiceParams
        {
            public string db_ref_no { get; set; }
            public string amount { get; set; }
            public string vatps_bill_type { get; set; }

        }
        public class PingCheckResp
        {

        }
        /// <summary>
        /// Reply wrapper from the local service. PingCheck reads status_code and the other calls
        /// read status; msg carries the error text used in failure results.
        /// </summary>
        public class DatabankResp
        {
            public DatabankRespBody response { get; set; }
            public string status_code;
            public bool status;
            public DatabankMsg msg { get; set; }
        }

        public class DatabankMsg
        {
            public string body;
            public string code;
            public string module;
        }

        /// <summary>
        /// Transaction details returned by the reader. Purchase sets status and memberSaleId before
        /// the object is posted to the remote service.
        /// </summary>
        public class DatabankRespBody
        {
            public int status { get; set; }
            public string db_ref_no { get; set; }
            public string has_kb_loyalty { get; set; }
            public string model { get; set; }
            public string pos_firmware { get; set; }
            public string reader_id { get; set; }
            public string response_code { get; set; }
            public string response_msg { get; set; }
            public string term_app_name { get; set; }
            public string terminal_date { get; set; }
            public string aid { get; set; }
            public string amount { get; set; }
            public string app_name { get; set; }
            public string auth_code { get; set; }
            public string bank_mb_code { get; set; }
            public string batch_no { get; set; }
            public string card_holder_name { get; set; }
            public string date { get; set; }
            public string entry_mode { get; set; }
            public string is_vatps { get; set; }
            public string merchant_id { get; set; }
            public string merchant_name { get; set; }
            public string pan { get; set; }
            public string rrn { get; set; }
            public string tc { get; set; }
            public string terminal_id { get; set; }
            public string time { get; set; }
            public string trace_no { get; set; }
            public string memberSaleId { get; set; }
        }
    }
    /// <summary>
    /// JSON body for MemberSalePay; the public field names are sent as the keys.
    /// </summary>
    public class SalePayBody
    {
        public string memberSaleId;
        public double price;
        public int paymentType;
    }
    /// <summary>
    /// Receipt data for printing. The constructor creates an empty SalePosAPIs list, so blocks can
    /// be added without a null check.
    /// </summary>
    public class Sale
    {
        public Sale()
        {
            SalePosAPIs = new List<SalePosAPI>();
        }
        /// <summary>
        /// Builds a sale filled with fixed sample values: one bank transaction and one tax-receipt
        /// block of nine items.
        /// </summary>
        public static Sale CreateData()
        {
            Sale sale = new Sale();
            sale.Address = "Жишээ дүүрэг, Жишээ гудамж 1";
            sale.CashierName = "Кассир";
            sale.Code = "6228801";
            sale.CustomerCode = "6228801";
            sale.CustomerName = "IxreNix";
            sale.Date = DateTime.Now;
            sale.Name = "IxreNix";
            sale.Number = "100524";
            sale.TableNumber = "36";
            sale.TotalCashAmount = 1;
            sale.TotalChange = 2;
            sale.TotalCityTax = 3;
            sale.TotalDiscount = 4;
            sale.TotalDiscountCard = 5;
            sale.TotalDiscountCardSave = 6;
            sale.TotalNetPrice = 7;
            sale.TotalNonCashAmount = 8;
            sale.TotalPaidAmount = 9;
            sale.TotalPrice = 10;
            sale.TotalTax = 11;
            sale.TotalTaxPrice = 12;
            sale.BankTransaction = new BankTransaction()
            {
                Amount = 12,
                Auth_code = "15454",
                Entry_mode = "PIN VERIFIED",
                Pan = "4564********4654",
                Rrn = "65497893",
                Terminal_id = "2225",
                Trace_no = ""
            };

            SalePosAPI salePosAPI = new SalePosAPI();
            // The bill number string is 33 characters long; QRData below is four copies of it, 132
            // characters.
            salePosAPI.BillNumber = "012345678901234567890123456789012";
            salePosAPI.LotteryNumber = "ZX 84030418";
            salePosAPI.LotteryPrice = 999999999;
            salePosAPI.QRData = "012345678901234567890123456789012" +
                "012345678901234567890123456789012" +
                "012345678901234567890123456789012" +
                "012345678901234567890123456789012";

            // Runs for i from 1 to 9, so nine items are added. For i = 3 the item is "Item 3",
            // with price and tax price 1638 and quantity 10.
            for (int i = 1; i < 10; i++)
            {
                SalePosAPIItem salePosAPIItem = new SalePosAPIItem();
                salePosAPIItem.ItemName = "Item " + i;
                salePosAPIItem.Price = 546 * (decimal)i;
                salePosAPIItem.Qty = 7 + i;
                salePosAPIItem.Tax = 54;
                salePosAPIItem.TaxPrice = 546 * (decimal)i;
                salePosAPI.SalePosAPIItems.Add(salePosAPIItem);
            }

            sale.SalePosAPIs.Add(salePosAPI);

            return sale;
        }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public DateTime Date { get; set; }
        public string Number { get; set; }
        public string CashierName { get; set; }
        public string TableNumber { get; set; }
        public int printCount { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// Picks the receipt heading from the customer fields, checked in order. No CustomerCode
        /// and no Name gives the first text; any CustomerCode gives the second; a Name without a
        /// CustomerCode gives the third. The first test reads Name, and CustomerName plays no part.
        /// </summary>
        public string BillCustomerType
        {
            get
            {
                if (string.IsNullOrEmpty(this.CustomerCode) && string.IsNullOrEmpty(this.Name))
                    return "ИРГЭН ТАНД ОЧИХ БАРИМТ";
                else if (!string.IsNullOrEmpty(this.CustomerCode))
                    return "БАЙГУУЛЛАГАД ОЧИХ БАРИМТ";
                else
                    return "ДАРАА ТӨЛБӨР";
            }
        }
        /// <summary>
        /// True whenever CustomerCode is null or empty, which is exactly when BillCustomerType does
        /// not return its second heading.
        /// </summary>
        public bool IsHasLottery
        {
            get
            {
                return string.IsNullOrEmpty(this.CustomerCode);
            }
        }
        public decimal TotalPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalDiscountCard { get; set; }
        public decimal TotalDiscountCardSave { get; set; }
        public decimal TotalNetPrice { get; set; }
        public decimal TotalCityTax { get; set; }
        public decimal TotalTax { get; set; }
        public decimal TotalPaidAmount { get; set; }
        public decimal TotalCashAmount { get; set; }
        public decimal TotalNonCashAmount { get; set; }
        public decimal TotalTaxPrice { get; set; }
        public decimal TotalChange { get; set; }
        public BankTransaction BankTransaction { get; set; }
        public List<SalePosAPI> SalePosAPIs { get; set; }
    }
    /// <summary>
    /// Tax-receipt block of a sale. The constructor starts it with an empty item list and a zero
    /// lottery price.
    /// </summary>
    public class SalePosAPI
    {
        public SalePosAPI()
        {
            SalePosAPIItems = new List<SalePosAPIItem>();
            LotteryPrice = Decimal.Zero;
        }
        public string BillNumber { get; set; }
        public string LotteryNumber { get; set; }
        public decimal LotteryPrice { get; set; }
        public string QRData { get; set; }
        public List<SalePosAPIItem> SalePosAPIItems { get; set; }
    }
    public class SalePosAPIItem
    {
        public string ItemName { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Tax { get; set; }
        public decimal TaxPrice { get; set; }
    }
    public class BankTransaction
    {
        public decimal Amount { get; set; }
        public string Trace_no { get; set; }
        public string Rrn { get; set; }
        public string Auth_code { get; set; }
        public string Entry_mode { get; set; }
        public string Terminal_id { get; set; }
        public string Pan { get; set; }
    }
    public class ServiceResp
    {
        public object TDBResp { get; set; }

        public bool Success { get; set; }

        public string Message { get; set; }
    }
    /// <summary>
    /// Common result envelope used across the API helpers and returned as JSON by GetVersion.
    /// status false marks a failure, message carries the reason and data any payload.
    /// </summary>
    public class MyResult
    {
        /// <summary>
        /// Calls with no arguments bind to this constructor rather than the all-optional one. That
        /// includes the object initialisers in error and success and Newtonsoft's deserialisation.
        /// </summary>
        public MyResult()
        {
            this.status = true;
            this.message = "";
            this.data = null;
        }
        public MyResult(bool status = true, string message = "", object data = null)
        {
            this.status = status;
            this.message = message;
            this.data = data;
        }

        public bool status { get; set; }
        public string message { get; set; }
        public object data { get; set; }

        /// <summary>
        /// Returns a result with data left null. status defaults to false, but a caller can pass
        /// true.
        /// </summary>
        public static MyResult error(bool status = false, string message = "")
        {
            return new MyResult() { status = status, message = message };
        }
        public static MyResult success(bool status = true, string message = "", object data = null)
        {
            return new MyResult() { status = status, message = message, data = data };
        }
        /// <summary>
        /// The lowercase name means this does not override object.ToString. It returns the JSON
        /// text of status, message and data.
        /// </summary>
        public string toString()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    }
    /// <summary>
    /// Drives a card terminal through the DualConnector library. Each operation fills an input
    /// packet with an operation code and the terminal id, initialises the link, exchanges packets
    /// and frees the link. Purchase runs a settlement first until one has succeeded, which is
    /// tracked by the static isSettlemented flag.
    /// </summary>
    public class Golomt
    {
        /// <summary>
        /// Purchase outcome returned to callers. It is filled from the terminal's output packet
        /// after an exchange, or holds only status 0 and the error text when the purchase fails
        /// earlier.
        /// </summary>
        public class GolomtPurchaseResp
        {
            /// <summary>
            /// 1 success 0 failed
            /// </summary>
            public int status { get; set; }
            public string TextResponse { get; set; }
            public string PAN { get; set; }
            public string DateTimeHost { get; set; }
            public string AuthorizationCode { get; set; }
            public string TerminalID { get; set; }
            public string MerchantID { get; set; }
            public string Amount { get; set; }
            public string CardExpiryDate { get; set; }
            public string ReferenceNumber { get; set; }
            /// <summary>
            /// Copies the terminal fields onto a purchase record, with the status as code and the
            /// text as message; the caller sets type and memberSaleId. If copying throws, a record
            /// with a fixed error code and the exception message is returned instead.
            /// </summary>
            public IPPOSPurchase toIPPOSPurchase()
            {
                try
                {
                    IPPOSPurchase purchase = new IPPOSPurchase();
                     purchase.pan= PAN;
                     purchase.dateTime= DateTimeHost;
                     purchase.amount= Amount;
                     purchase.approvalCode= AuthorizationCode;
                     purchase.terminalID= TerminalID;
                     purchase.merchantID= MerchantID;
                     purchase.rrn= ReferenceNumber;
                     purchase.expireDate= CardExpiryDate;
                     purchase.message= TextResponse;
                     purchase.code= status;
                     return purchase;
                }
                catch (Exception e)
                {
                    return new IPPOSPurchase() { code = 9999, message = e.Message };
                }
            }
            public double amountToDouble
            {
                get
                {
                    return Amount != null ? Convert.ToDouble(Amount) / 100 : 0;
                }
            }
        }
        public static string terminalId = "YOUR_TERMINAL_ID";
        public static bool isSettlemented = false;
        /// <summary>
        /// Runs one exchange with the connection-check operation code. It throws if the link cannot
        /// be initialised, the exchange fails or the output status is not 1, so a normal return
        /// means the terminal answered with status 1.
        /// </summary>
        public static void CheckConnection()
        {
            DualConnector.DCLink link = new DualConnector.DCLink();
            DualConnector.ISAPacket packetIn = new DualConnector.SAPacket();
            DualConnector.ISAPacket packetOut = new DualConnector.SAPacket();
            packetIn.OperationCode = 26;
            packetIn.TerminalID = terminalId;
            
            try
            {
                int result = link.InitResources();
                if (result != 0)
                {
                    throw new Exception("Exception during InitResource: " + link.ErrorDescription);
                }
                // The link is freed on this failure path and after success, but not when
                // InitResources itself fails.
                result = link.Exchange(ref packetIn, ref packetOut, 5000000);
                if (result != 0)
                {
                    link.FreeResources();
                    throw new Exception("Exception during Exchange: " + link.ErrorDescription);
                }
                link.FreeResources();
                if (packetOut.Status != 1)
                {
                    throw new Exception("Error reason:" + packetOut.TextResponse);
                }
                
            }
            catch (Exception e)
            {
                // Rethrows a new Exception carrying only the message, so callers see the text but
                // not the original exception type or stack trace.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Runs the settlement operation and sets isSettlemented only when the terminal returns
        /// status 1. CheckConnection is called before the try, so a failed check throws out of this
        /// method instead of producing an error result; later failures come back as MyResult
        /// errors.
        /// </summary>
        public static MyResult Settlement()
        {
            DualConnector.DCLink link = new DualConnector.DCLink();
            DualConnector.ISAPacket packetIn = new DualConnector.SAPacket();
            DualConnector.ISAPacket packetOut = new DualConnector.SAPacket();
            packetIn.OperationCode = 59;
            packetIn.TerminalID = terminalId;
            CheckConnection();
            try
            {
                int result = link.InitResources();
                if (result != 0)
                {
                    return MyResult.error(false, "Exception during InitResource: " + link.ErrorDescription);
                }
                result = link.Exchange(ref packetIn, ref packetOut, 5000000);
                if (result != 0)
                {
                    link.FreeResources();
                    return MyResult.error(false, "Exception during DCExchange: " + link.ErrorDescription);
                }
                link.FreeResources();
                if (packetOut.Status != 1)
                {
                    return MyResult.error(false, "Settlement Failed error code:" + packetOut.TextResponse);
                }
                isSettlemented = true;
                return MyResult.success(true);
            }
            catch (Exception e)
            {
                return MyResult.error(false, e.Message);
            }
        }
        /// <summary>
        /// Charges the amount on the terminal and records the outcome with Api.IPPOSPurchaseCreate
        /// under the given sale id. Failures inside the exchange are returned as status 0 with the
        /// message, but the connection check before the first settlement runs outside the try and
        /// can throw to the caller.
        /// </summary>
        public static GolomtPurchaseResp Purchase(double amount, string saleId)
        {
            // Settlement's result is not checked here. If it fails, the flag stays false and the
            // next Purchase tries again.
            if(!isSettlemented)
            {
                CheckConnection();
                Settlement();
            }
            GolomtPurchaseResp result = null;
            DualConnector.DCLink link = new DualConnector.DCLink();
            DualConnector.ISAPacket packetIn = new DualConnector.SAPacket();
            DualConnector.ISAPacket packetOut = new DualConnector.SAPacket();
            packetIn.OperationCode = 1;
            packetIn.TerminalID = terminalId;
            
            try
            {
                // Converts to minor units: 1500.5 becomes 150050.0, is formatted as "150050" and
                // parsed back, so Amount is "150050". If amount*100 keeps a fraction, as 12.345
                // gives "1234.5", or is zero, which this format renders as an empty string,
                // int.Parse throws and the catch returns status 0.
                packetIn.Amount = int.Parse((amount*100).ToString("#.##")).ToString();
                packetIn.CurrencyCode = "496";
                int res = link.InitResources();
                if (res != 0)
                {
                    throw new Exception("Exception during InitResource: " + link.ErrorDescription);
                }
                res = link.Exchange(ref packetIn, ref packetOut, 5000000);
                if (res != 0)
                {
                    link.FreeResources();
                    throw new Exception("Exception during DCExchange: " + link.ErrorDescription);
                }
                link.FreeResources();
                // The text has one character replaced and is then upper-cased. The exception text
                // below gets the same transform, so both paths report the same message.
                result = new GolomtPurchaseResp()
                {
                    status = packetOut.Status,
                    TextResponse = packetOut.TextResponse.Replace('ј', 'Ү').ToUpper(),
                    PAN = packetOut.PAN,
                    AuthorizationCode = packetOut.AuthorizationCode,
                    TerminalID = packetOut.TerminalID,
                    MerchantID = packetOut.MerchantID,
                    Amount = packetOut.Amount,
                    ReferenceNumber = packetOut.ReferenceNumber,
                    CardExpiryDate = packetOut.CardExpiryDate,
                    DateTimeHost = packetOut.DateTimeHost
                };

               
                // Only status 1 is recorded here. Any other status throws, and the catch then
                // records the same result, so failed terminal replies are stored too.
                if (packetOut.Status == 1)
                {
                    IPPOSPurchase purchase = result.toIPPOSPurchase();
                    purchase.type = 0;
                    purchase.memberSaleId = saleId;
                    Api.IPPOSPurchaseCreate(purchase);
                }
                else
                {
                    throw new Exception( packetOut.TextResponse.Replace('ј', 'Ү').ToUpper());
                }
                return result;

            }
            catch (Exception e)
            {

                // The inner try keeps a failure during recording from replacing the status 0
                // result. When the failure happened before the exchange finished, result is still
                // null and nothing is recorded.
                try
                {
                    if (result != null)
                    {
                        IPPOSPurchase purchase = result.toIPPOSPurchase();
                        purchase.type = 0;
                        purchase.memberSaleId = saleId;
                        Api.IPPOSPurchaseCreate(purchase);
                    }
                        

                }
                catch (Exception) 
                {
                }
                return new GolomtPurchaseResp() { status = 0, TextResponse = e.Message };
            }
        }
    }
}
