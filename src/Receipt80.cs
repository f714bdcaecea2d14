/*
 * Builds a receipt report for one sale. The constructor copies header text from the sale into the
 * designer's cells and binds each total cell to a sale property with a display format. It then
 * adds a subreport for the item list under the header, and another for the bank transaction when
 * the sale has one.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;

namespace Ones.Local.Client
{
    public partial class Receipt80 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The item-list report, built from the same sale and set as the added subreport's source.
        /// </summary>
        DevExpress.XtraReports.IReport subReport;

        public Receipt80(Sale sale, Boolean isFirst = false)
        {
            InitializeComponent();
            // Report units are tenths of a millimetre, so this sets a 4.5 mm left margin in place
            // of the designer's zero.
            base.Margins.Left = 45;
            xrTableCell22.Text = sale.TableNumber;
            xrTaxId.Text = sale.Code;

            xrName.Text = sale.Name;
            xrBillCustomerType.Text = sale.BillCustomerType;

            xrCashier.Text = sale.CashierName;
            xrTable.Text = sale.Number;
            xrAddress.Text = sale.Address;
            xrCustomerCode.Text = sale.CustomerCode;
            xrCustomerName.Text = sale.CustomerName;
            xrDate.DataBindings.Add("Text", sale, "Date", "{0:yyyy.MM.dd HH:mm}");
            // "#,###.##" prints zero as an empty string, while "#,##0.##" below prints "0"; 1234.5
            // prints as "1,234.5" with either format.
            xrTotalPrice.DataBindings.Add("Text", sale, "TotalPrice", "{0:#,###.##}");
            xrTotalDiscount.DataBindings.Add("Text", sale, "TotalDiscount", "{0:#,###.##}");
            xrTotalDiscountCard.DataBindings.Add("Text", sale, "TotalDiscountCard", "{0:#,###.##}");
            xrTotalDiscountCardSave.DataBindings.Add("Text", sale, "TotalDiscountCardSave", "{0:#,###.##}");
            xrTotalNetPrice.DataBindings.Add("Text", sale, "TotalNetPrice", "{0:#,###.##}");
            xrTotalCityTax.DataBindings.Add("Text", sale, "TotalCityTax", "{0:#,###.##}");
            xrTotalTax.DataBindings.Add("Text", sale, "TotalTax", "{0:#,###.##}");
            xrTotalPaidAmount.DataBindings.Add("Text", sale, "TotalPaidAmount", "{0:#,###.##}");
            xrTotalCashAmount.DataBindings.Add("Text", sale, "TotalCashAmount", "{0:#,##0.##}");
            xrTotalNonCashAmount.DataBindings.Add("Text", sale, "TotalNonCashAmount", "{0:#,##0.##}");
            xrTotalTaxPrice.DataBindings.Add("Text", sale, "TotalTaxPrice", "{0:#,##0.##}");

            // The subreport's top, in tenths of a millimetre. 165 puts the item list just below the
            // buyer table, which ends at about 162.1.
            float subReportTop = 165;
            var subReportControl = new DevExpress.XtraReports.UI.XRSubreport
            {
                SizeF = new SizeF(670, 1)
            };
            ReportHeader.Controls.Add(subReportControl);

            subReportControl.Dpi = 254F;
            subReportControl.LocationFloat = new DevExpress.Utils.PointFloat(0F, subReportTop);
            // With a top of 165 the name comes out as "subReport165".
            subReportControl.Name = "subReport" + subReportTop.ToString("#");

            subReport = new ReceiptItemVat80(sale, isFirst);

            subReportControl.ReportSource = subReport as XtraReport;
            // If the sale has no bank transaction, the designer's bank subreport is left without a
            // source.
            if (sale.BankTransaction != null) subBankTransaction.ReportSource = new ReceiptBankTransaction(sale.BankTransaction);
            DataMember = "Sale";
            DataSource = sale;
        }

    }
}
