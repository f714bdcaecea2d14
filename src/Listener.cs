/*
 * Runs a small Windows Forms window that serves HTTP requests on localhost port 8888. Each request
 * is routed by which header it carries: card-terminal purchase and settlement calls, receipt
 * printing, or a version query. A background thread accepts one connection at a time and hands
 * each to ListenerCallback. That method reads the UTF-8 body, copies the credential headers into
 * the static Api, calls the terminal or backend, and writes a JSON result through SendResponse.
 * The static lastSale lets a repeated payment for a sale that is already completed return success
 * without charging again.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using System.IO;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Printing;
using System.Threading;
using System.Runtime.CompilerServices;
using static System.Net.WebRequestMethods;
using DevExpress.XtraPrinting;
using static System.Net.Mime.MediaTypeNames;
using Font = System.Drawing.Font;
using System.ComponentModel;

namespace Ones.Local.Client
{
    public class Listener : Form
    {
        private HttpListener _listener;
        private bool _runThread;
        /// <summary>
        /// Set only by the purchaseGolomt branch, after a successful payment. Both that branch and
        /// the purchaseKhaan branch compare its id and orderStatus (&gt;= 5) with the incoming
        /// saleId to skip a second charge. It is static, so every request thread shares it.
        /// </summary>
        public static MemberSale lastSale;

        public Listener()
        {
            this.InitializeComponent();
            _runThread = true;
            // The thread is a background thread, so it does not keep the process alive once the
            // form closes. _runThread is set first because Init's loop checks it.
            new Thread(Init) { IsBackground = true }.Start();
        }

        private void Init()
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://localhost:8888/");
            _listener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
            // The prefix and the anonymous scheme must be set before Start. After Start, the loop
            // can begin accepting connections.
            _listener.Start();
            while (_runThread)
            {
                ProcessRequest();
            }
        }

        private void ProcessRequest()
        {
            // The wait blocks until this accept completes, so the loop starts the next
            // BeginGetContext only after a connection has arrived. The request itself is handled
            // in ListenerCallback.
            var result = _listener.BeginGetContext(ListenerCallback, _listener);
            result.AsyncWaitHandle.WaitOne();
        }

        private void ListenerCallback(IAsyncResult asyncResult)
        {
            // This call sits outside the try, so a failure here is not turned into a JSON error
            // response.
            var context = _listener.EndGetContext(asyncResult);
            // The status is set to 200 up front. Errors therefore also return 200, with failure
            // reported only inside the JSON body.
            context.Response.StatusCode = 200;
            context.Response.StatusDescription = "OK";
            string dataStr = string.Empty;
            // This name is never "Pos58", so PrintReceipt always picks the 80 layout for requests
            // handled here.
            string defaultPrinter = "Pos80";
            try
            {
                #region request
                // The body is read before dispatch so that it is available to the print branch and
                // to the error logging in the catch blocks.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    dataStr = reader.ReadToEnd();
                }

                Api.username = context.Request.Headers["username"];
                Api.password = context.Request.Headers["password"];


               // Appending "" turns a missing header (null) into an empty string. A branch
               // therefore runs when its header is present with a non-empty value, and the first
               // matching header in this chain wins.
               if (context.Request.Headers["purchaseTDB"] + "" != string.Empty)
                {
                    // The token is fetched only when none is held yet. Later requests reuse it.
                    if (Api.token == null) Api.setToken();

                    TDB.devport = context.Request.Headers["devport"];
                    string saleId = context.Request.Headers["saleId"].ToString();
                    int paymentType = int.Parse(context.Request.Headers["paymentType"]);
                    // A missing or malformed header makes Parse throw. The outer catch then
                    // returns an error JSON.
                    float amount = float.Parse(context.Request.Headers["amount"]);

                    TDBResp result_ = TDB.Purchase(amount, saleId);
                    var success = true;
                    var message = TDBResp.getMessage(result_.code, result_.message);

                    // Codes "0" and "95" count as approved. The backend payment records the amount
                    // the terminal reported, not the requested amount.
                    if (result_.code.Trim() == "0" || result_.code.Trim() == "95")
                    {
                        var paid = Api.MemberSalePay(saleId, result_.amount, paymentType, true);
                        success = paid.status;
                        if (!success) message = paid.message;
                    }
                    else if (result_.code.Trim() == "94")
                    {
                        // For code "94" a settlement is run and the purchase is still reported as
                        // failed.
                        TDB.Settlement();
                        success = false;
                    }
                    else
                        success = false;


                    SendResponse(context.Response, MyResult.success(success, message, result_).toString());
                }

                else if (context.Request.Headers["purchaseGolomt"] + "" != string.Empty)
                {
                    if (Api.token == null) Api.setToken();

                    Golomt.terminalId = context.Request.Headers["terminalId"].ToString();
                    string saleId = context.Request.Headers["saleId"].ToString();
                    int paymentType = int.Parse(context.Request.Headers["paymentType"]);
                    double amount = double.Parse(context.Request.Headers["amount"]);

                    // If the same sale was already paid through this process (orderStatus 5 or
                    // higher), the request succeeds with no terminal call.
                    if (lastSale != null && lastSale.id.ToString() == saleId && lastSale.orderStatus >= 5)
                    {
                        SendResponse(context.Response, MyResult.success(true, "", null).toString());
                    }
                    else
                    {
                        Golomt.GolomtPurchaseResp result_ = Golomt.Purchase(amount, saleId);
                        var success = true;

                        // Status 1 means approved. After the backend records the payment, the sale
                        // is fetched again and cached in lastSale, so a repeated request for it
                        // takes the shortcut above.
                        if (result_.status == 1)
                        {
                            success = true;

                            var result = Api.MemberSalePay(saleId, result_.amountToDouble, paymentType, true);
                            if (result.status)
                            {
                                var msaleResp = Api.MemberSaleGet(saleId);
                                if (msaleResp.status)
                                {
                                    var response = msaleResp.data.ToString();
                                    MemberSale mSale = JsonConvert.DeserializeObject<MemberSale>(response);
                                    lastSale = mSale;
                                }
                            }
                            else
                            {
                                success = false;
                                // The backend's message replaces the terminal text, so the caller
                                // sees why recording the payment failed.
                                result_.TextResponse = result.message;
                            }
                        }
                        else
                            success = false;

                        SendResponse(context.Response, MyResult.success(success, result_.TextResponse, result_).toString());
                    }

                }
                else if (context.Request.Headers["purchaseKhaan"] + "" != string.Empty)
                {
                    var result = new MyResult();

                    if (Api.token == null) Api.setToken();
                    Golomt.terminalId = context.Request.Headers["terminalId"].ToString();
                    string saleId = context.Request.Headers["saleId"].ToString();
                    string saleNo = context.Request.Headers["saleNo"].ToString();
                    string port = context.Request.Headers["port"].ToString();
                    int paymentType = int.Parse(context.Request.Headers["paymentType"]);
                    double amount = double.Parse(context.Request.Headers["amount"]);

                    // If the ping check fails, the branch throws. The outer catch then replies
                    // with the message plus the port, before any purchase is attempted.
                    var pingCheck = Databank.PingCheck(port);
                    if (!pingCheck.status) throw new Exception(pingCheck.message + " --" + port);

                    if (lastSale != null && lastSale.id.ToString() == saleId && lastSale.orderStatus >= 5)
                    {
                        SendResponse(context.Response, MyResult.success(true, "", null).toString());
                    }
                    else
                    {
                        // The amount is passed as text. On success, result.data carries the paid
                        // amount, which is parsed for the backend call.
                        result = Databank.Purchase(amount.ToString(), saleId, saleNo);
                        if (result.status)
                        {
                            // result is reused here, so its status now reflects the backend call
                            // rather than the terminal.
                            result = Api.MemberSalePay(saleId, double.Parse(result.data.ToString()), paymentType, true);
                            if (result.status)
                            {
                                SendResponse(context.Response, MyResult.success(true, "Амжилттай", null).toString());
                            }
                            else
                                SendResponse(context.Response, MyResult.error(false, result.message).toString());
                        }
                        else
                            SendResponse(context.Response, MyResult.success(false, result.message, result).toString());
                    }
                }
                else if (context.Request.Headers["settlementGolomt"] + "" != string.Empty)
                {
                    // The settlement result object is serialized and returned as it is.
                    var result = Golomt.Settlement();
                    SendResponse(context.Response, result.toString());
                }
                else if (context.Request.Headers["print"] + "" != string.Empty)
                {
                    // This inner catch logs with the parsed sale and rethrows. The outer catch
                    // then logs a second time and sends the error JSON.
                    try
                    {
                        // With an empty body nothing is printed and nothing is written. The
                        // finally block closes the response with status 200 and no body.
                        if (!string.IsNullOrEmpty(dataStr))
                        {
                            Sale sale = JsonConvert.DeserializeObject<Sale>(dataStr);

                            // Queued jobs are cancelled first, so stale jobs do not print ahead of
                            // this receipt.
                            ClearPrintQueue(defaultPrinter);
                            // The first copy is marked isFirst. For example, printCount 2 prints
                            // one isFirst copy and one plain copy; 0 or less prints nothing. A
                            // failed copy stops the loop.
                            for (int i = 0; i < sale.printCount; i++)
                            {
                                if (i == 0) PrintReceipt(sale, defaultPrinter, true);
                                else PrintReceipt(sale, defaultPrinter);
                            }

                            RequestLogMo.request("ok-1", sale, defaultPrinter);
                        }
                    }
                    catch (Exception ex)
                    {
                        Sale sale = null;
                        // Only a JSON error is swallowed here, so logging still happens when the
                        // body is not a valid Sale.
                        try { sale = JsonConvert.DeserializeObject<Sale>(dataStr); } catch (JsonException) { }
                        RequestLogMo.request(ex.Message, sale, defaultPrinter);
                        throw;
                    }
                }
                #endregion

                //service
                else if (context.Request.Headers["getVersion"] + "" != string.Empty)
                {
                    SendResponse(context.Response, Api.GetVersion());
                }
                else if (context.Request.Headers["settlement"] + "" != string.Empty)
                {
                    TDBResp result = TDB.Settlement();

                    var success = true;
                    var message = TDBResp.getMessage(result.code, "");

                    // The same approval codes as for purchases apply: "0" or "95" means success.
                    if (result.code.Trim() == "0" || result.code.Trim() == "95")
                        success = true;
                    else
                        success = false;

                    SendResponse(context.Response, MyResult.success(success, message, result).toString());
                }

            }
            catch (Exception ex)
            {
                // The failure is logged with the sale if the body parses as one, otherwise with
                // null. An error JSON is then sent.
                Sale sale = null;
                try { sale = JsonConvert.DeserializeObject<Sale>(dataStr); } catch (JsonException) { }
                RequestLogMo.request(ex.Message, sale, defaultPrinter);

                SendResponse(context.Response, MyResult.error(false, ex.Message).toString());
            }
            finally
            {
                // The response is closed on every path, including the print branch with an empty
                // body, which never calls SendResponse.
                context.Response.Close();
            }
        }

        /// <summary>
        /// Content type, encoding and length are set before the write, because HttpListener sends
        /// headers with the first body bytes. The length comes from the UTF-8 byte count, not the
        /// string length.
        /// </summary>
        private void SendResponse(HttpListenerResponse response, string json)
        {
            using (Stream output = response.OutputStream)
            {
                response.ContentType = "application/json; charset=utf-8";
                response.ContentEncoding = Encoding.UTF8;
                byte[] buffer = Encoding.UTF8.GetBytes(json);
                response.ContentLength64 = buffer.Length;
                output.Write(buffer, 0, buffer.Length);
                output.Close();
            }
        }

        /// <summary>
        /// Builds a ServiceResp JSON with only a flag and a message.
        /// </summary>
        private string GetServiceRespJson(bool success, string message)
        {
            ServiceResp resp = new ServiceResp
            {
                Success = success,
                Message = message
            };

            return JsonConvert.SerializeObject(resp);
        }

        /// <summary>
        /// Builds a successful ServiceResp JSON that carries the given object in its TDBResp field.
        /// </summary>
        private string GetServiceRespJson(object data)
        {
            ServiceResp resp = new ServiceResp
            {
                Success = true,
                Message = "",
                TDBResp = data
            };
            return JsonConvert.SerializeObject(resp);
        }

        /// <summary>
        /// The 58 layout is chosen only when printerName is "Pos58"; any other name gets the 80
        /// layout. The using disposes the print tool after the job is sent.
        /// </summary>
        private void PrintReceipt(Sale sale, string printerName, bool isFirst = false)
        {
            using (ReportPrintTool toolPrint = new ReportPrintTool(printerName == "Pos58" ? LoadReceiptReport58(sale, isFirst) : LoadReceiptReport80(sale, isFirst), false))
            {
                try
                {
                    toolPrint.PrinterSettings.PrinterName = printerName;
                    toolPrint.Print();

                    RequestLogMo.request("ok-2", sale, printerName);
                }
                catch (Exception ex)
                {
                    // The error is logged and rethrown, so the caller's copy loop stops at the
                    // first failed print.
                    RequestLogMo.request(ex.Message, sale, printerName);
                    Console.WriteLine("Failed to print: " + ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Prints a settlement report built from the given text on the named printer.
        /// </summary>
        private void PrintSettlement(string data, string printerName)
        {
            using (ReportPrintTool toolPrint = new ReportPrintTool(LoadSettlementReport(data), false))
            {
                toolPrint.PrinterSettings.PrinterName = printerName;
                toolPrint.Print();
            }
        }

        private void ClearPrintQueue(string printerName)
        {
            var server = new LocalPrintServer();
            var queue = server.GetPrintQueue(printerName);

            // Refresh loads the queue's current state, so NumberOfJobs reflects jobs queued since
            // the server object was created.
            queue.Refresh();

            if (queue.NumberOfJobs > 0) // қүлээгдэж буй job-тай эсэх
            {
                foreach (PrintSystemJobInfo job in queue.GetPrintJobInfoCollection())
                {
                    try
                    {
                        // Each cancel is wrapped separately, so one job that cannot be cancelled
                        // does not stop the others from being cancelled.
                        job.Cancel();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Failed to cancel job {job.JobIdentifier}: {ex.Message}");
                    }
                }
            }
        }

        private IReport LoadReceiptReport80(Sale sale, bool isFirst = false)
        {
            return new Receipt80(sale, isFirst);
        }

        private IReport LoadReceiptReport58(Sale sale, bool isFirst = false)
        {
            return new Receipt58(sale, isFirst );
        }

        private IReport LoadSettlementReport(string data)
        {
            return new ReceiptSettlement(data);
        }



        #region Designer

        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Listener));
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Running";
            // 
            // Listener
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 81);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Listener";
            this.Text = "Local Service";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

}
