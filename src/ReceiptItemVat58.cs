/*
 * Prints a sale's POS item lines as a narrow receipt section using a DevExpress report on custom
 * paper 56 mm wide (PageWidth 560 in tenths of a millimetre). The constructor lays out the bands,
 * applies the sale's lottery flag to the footer, and passes the first SalePosAPI record to Init.
 * Init binds the detail cells to that record's SalePosAPIItems. It fills the QR code, lottery
 * number, bill bar code and lottery price only when isFirst is true.
 */
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Ones.Local.Client
{
    
    public class ReceiptItemVat58 : XtraReport
    {
        /// <summary>
        /// Set before Init runs, because Init reads it to choose between filling and hiding the
        /// footer codes.
        /// </summary>
        private bool isFirst;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTableCell xrTableCell9;
        private ReportFooterBand ReportFooter;
        private XRTableCell xrQty;
        private XRTableCell xrPrice;
        private XRTableCell xrTax;
        private XRTableCell xrTaxPrice;
        private XRTableRow xrTableRow4;
        private XRTable xrTable4;
        private XRBarCode xrQRData;
        private XRPanel panel;
        private XRTableCell xrType;
        private XRTableRow xrTableRow1;
        private XRTable xrTable1;
        private ReportHeaderBand ReportHeader;
        private XRLine xrLine;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell1;
        private XRTableCell xrItemName;
        private XRTableCell xrTableCell7;
        private XRTableCell xrRowId;
        private XRTableCell xrTableCell10;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrLottery;
        private XRTableRow xrTableRow7;
        private XRTableCell xrLotteryPrice;
        private XRBarCode xrBarCode;
        private XRLabel xrLotteryNumber;
        private IContainer components = null;

        public ReceiptItemVat58(Sale sale, bool isFirst = false)
        {
            InitializeComponent();
            this.xrLotteryNumber.Visible = sale.IsHasLottery;
            this.xrLine.Visible = this.panel.Visible = sale.IsHasLottery;

            // Collapses the footer to zero height so a hidden panel leaves no blank gap at the end
            // of the receipt.
            if(this.panel.Visible == false) this.ReportFooter.HeightF = 0;

            this.isFirst = isFirst;
            
            // With no SalePosAPIs, Init is skipped, so the report gets no data source and no
            // bindings.
            if (sale.SalePosAPIs.Any())
            {
                this.Init(sale.SalePosAPIs.FirstOrDefault());
            }

        }

        private void Init(SalePosAPI posAPI)
        {
            // Replaces the designer's fixed Version1 generator with automatic version selection,
            // which lets the symbol grow to fit longer QRData.
            var codeQR = new QRCodeGenerator();
            codeQR.CompactionMode = QRCodeCompactionMode.Numeric;
            codeQR.ErrorCorrectionLevel = QRCodeErrorCorrectionLevel.M;
            codeQR.Version = QRCodeVersion.Auto;

            this.xrQRData.Symbology = codeQR;

            if (isFirst)
            {
                this.xrQRData.Text = posAPI.QRData;               
                this.xrLottery.Text = posAPI.LotteryNumber;
                this.xrBarCode.Text = posAPI.BillNumber;

                // Bound with a format rather than assigned, so 12500.5 prints as "12,500.5 ₮".
                this.xrLotteryPrice.DataBindings.Add("Text", posAPI, "LotteryPrice", "{0:#,##0.## ₮}");
            }
            else
            {
                this.xrQRData.Visible = false;
                this.xrLottery.Visible = false;
                this.xrBarCode.Visible = false;
                this.xrLotteryPrice.Visible = false;
            }

            // The footer needs isFirst. The panel inside it also needs sale.IsHasLottery from the
            // constructor.
            this.ReportFooter.Visible = isFirst;
            this.xrItemName.DataBindings.Add("Text", posAPI, "SalePosAPIItems.ItemName");
            this.xrRowId.DataBindings.Add("Text", posAPI, "SalePosAPIItems.ItemName");
            this.xrPrice.DataBindings.Add("Text", posAPI, "SalePosAPIItems.Price", "{0:###0.##}");
            // "{0:###0.##}" has no group separator, so 1234.5 prints as "1234.5".
            this.xrTaxPrice.DataBindings.Add("Text", posAPI, "SalePosAPIItems.TaxPrice", "{0:###0.##}");
            // The custom "#" format drops a zero value, so a Tax of 0 prints as an empty cell.
            this.xrTax.DataBindings.Add("Text", posAPI, "SalePosAPIItems.Tax", "{0:#}");
            this.xrQty.DataBindings.Add("Text", posAPI, "SalePosAPIItems.Qty", "{0:##0.####}");

            // The Detail band repeats once per SalePosAPIItems element, which is why the cell
            // bindings above use the "SalePosAPIItems." prefix.
            this.DataMember = "SalePosAPIItems";
            this.DataSource = posAPI;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All sizes are in tenths of a millimetre at Dpi 254. The Text values set here only
        /// preview the layout until data is bound.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            Code128Generator code128Generator1 = new Code128Generator();
            QRCodeGenerator qrCodeGenerator1 = new QRCodeGenerator();
            this.Detail = new DetailBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrRowId = new XRTableCell();
            this.xrItemName = new XRTableCell();
            this.xrQty = new XRTableCell();
            this.xrPrice = new XRTableCell();
            this.xrTax = new XRTableCell();
            this.xrTaxPrice = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrTableCell9 = new XRTableCell();
            this.ReportFooter = new ReportFooterBand();
            this.xrLine = new XRLine();
            this.panel = new XRPanel();
            this.xrLotteryNumber = new XRLabel();
            this.xrBarCode = new XRBarCode();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrLottery = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrLotteryPrice = new XRTableCell();
            this.xrQRData = new XRBarCode();
            this.ReportHeader = new ReportHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrType = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            ((ISupportInitialize)(this.xrTable4)).BeginInit();
            ((ISupportInitialize)(this.xrTable2)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 18.39164F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = BorderSide.None;
            this.xrTable4.Dpi = 254F;
            this.xrTable4.Font = new DXFont("Arial", 6F, DXFontStyle.Bold);
            this.xrTable4.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow4 });
            this.xrTable4.SizeF = new SizeF(451.1527F, 18.39164F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrRowId, this.xrItemName, this.xrQty, this.xrPrice, this.xrTax, this.xrTaxPrice });
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrRowId
            // 
            this.xrRowId.Borders = BorderSide.None;
            this.xrRowId.Dpi = 254F;
            this.xrRowId.Font = new DXFont("Arial", 6F);
            this.xrRowId.Name = "xrRowId";
            this.xrRowId.StylePriority.UseBorders = false;
            this.xrRowId.StylePriority.UseFont = false;
            this.xrRowId.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#.}";
            xrSummary1.Func = SummaryFunc.RecordNumber;
            xrSummary1.Running = SummaryRunning.Page;
            this.xrRowId.Summary = xrSummary1;
            this.xrRowId.Text = "99.";
            this.xrRowId.TextAlignment = TextAlignment.MiddleLeft;
            this.xrRowId.Weight = 0.604468180928996D;
            // 
            // xrItemName
            // 
            this.xrItemName.Borders = BorderSide.None;
            this.xrItemName.Dpi = 254F;
            this.xrItemName.Font = new DXFont("Arial", 6F);
            this.xrItemName.Name = "xrItemName";
            this.xrItemName.StylePriority.UseBorders = false;
            this.xrItemName.StylePriority.UseFont = false;
            this.xrItemName.StylePriority.UseTextAlignment = false;
            this.xrItemName.Text = "АААААААААААААААААБ";
            this.xrItemName.TextAlignment = TextAlignment.MiddleLeft;
            this.xrItemName.Weight = 3.922977020950092D;
            // 
            // xrQty
            // 
            this.xrQty.Borders = BorderSide.None;
            this.xrQty.Dpi = 254F;
            this.xrQty.Font = new DXFont("Arial", 6F);
            this.xrQty.Name = "xrQty";
            this.xrQty.StylePriority.UseBorders = false;
            this.xrQty.StylePriority.UseFont = false;
            this.xrQty.StylePriority.UseTextAlignment = false;
            this.xrQty.Text = "1";
            this.xrQty.TextAlignment = TextAlignment.MiddleCenter;
            this.xrQty.Weight = 0.7165878139338604D;
            // 
            // xrPrice
            // 
            this.xrPrice.Borders = BorderSide.None;
            this.xrPrice.Dpi = 254F;
            this.xrPrice.Font = new DXFont("Arial", 6F);
            this.xrPrice.Name = "xrPrice";
            this.xrPrice.StylePriority.UseBorders = false;
            this.xrPrice.StylePriority.UseFont = false;
            this.xrPrice.StylePriority.UseTextAlignment = false;
            this.xrPrice.Text = "0";
            this.xrPrice.TextAlignment = TextAlignment.MiddleRight;
            this.xrPrice.Weight = 1.3291027253797036D;
            // 
            // xrTax
            // 
            this.xrTax.Borders = BorderSide.None;
            this.xrTax.Dpi = 254F;
            this.xrTax.Font = new DXFont("Arial", 6F);
            this.xrTax.Name = "xrTax";
            this.xrTax.StylePriority.UseBorders = false;
            this.xrTax.StylePriority.UseFont = false;
            this.xrTax.StylePriority.UseTextAlignment = false;
            this.xrTax.Text = "0";
            this.xrTax.TextAlignment = TextAlignment.MiddleRight;
            this.xrTax.Weight = 1.0593560272743474D;
            // 
            // xrTaxPrice
            // 
            this.xrTaxPrice.Borders = BorderSide.None;
            this.xrTaxPrice.Dpi = 254F;
            this.xrTaxPrice.Font = new DXFont("Arial", 6F);
            this.xrTaxPrice.Name = "xrTaxPrice";
            this.xrTaxPrice.StylePriority.UseBorders = false;
            this.xrTaxPrice.StylePriority.UseFont = false;
            this.xrTaxPrice.StylePriority.UseTextAlignment = false;
            this.xrTaxPrice.Text = "12345678";
            this.xrTaxPrice.TextAlignment = TextAlignment.MiddleRight;
            this.xrTaxPrice.Weight = 1.6571137276078507D;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 5.141535F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1.7260276313677225D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrLine, this.panel });
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 364.0876F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine
            // 
            this.xrLine.BorderColor = Color.DimGray;
            this.xrLine.Dpi = 254F;
            this.xrLine.ForeColor = Color.Black;
            this.xrLine.LocationFloat = new PointFloat(0F, 0F);
            this.xrLine.Name = "xrLine";
            this.xrLine.SizeF = new SizeF(527F, 8.231496F);
            this.xrLine.StylePriority.UseBorderColor = false;
            this.xrLine.StylePriority.UseForeColor = false;
            // 
            // panel
            // 
            this.panel.Controls.AddRange(new XRControl[] { this.xrLotteryNumber, this.xrBarCode, this.xrTable2, this.xrQRData });
            this.panel.Dpi = 254F;
            this.panel.LocationFloat = new PointFloat(0F, 8.231529F);
            this.panel.Name = "panel";
            this.panel.SizeF = new SizeF(527F, 355.8561F);
            // 
            // xrLotteryNumber
            // 
            this.xrLotteryNumber.Dpi = 254F;
            this.xrLotteryNumber.Font = new DXFont("Tahoma", 8F);
            this.xrLotteryNumber.LocationFloat = new PointFloat(231.5682F, 25.00005F);
            this.xrLotteryNumber.Name = "xrLotteryNumber";
            this.xrLotteryNumber.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLotteryNumber.SizeF = new SizeF(254.1567F, 32.19227F);
            this.xrLotteryNumber.StylePriority.UseFont = false;
            this.xrLotteryNumber.StylePriority.UseTextAlignment = false;
            this.xrLotteryNumber.Text = "Сугалааны дугаар";
            this.xrLotteryNumber.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrBarCode
            // 
            this.xrBarCode.Alignment = TextAlignment.MiddleCenter;
            this.xrBarCode.AutoModule = true;
            this.xrBarCode.Dpi = 254F;
            this.xrBarCode.Font = new DXFont("Arial", 7F);
            this.xrBarCode.LocationFloat = new PointFloat(0F, 290.5275F);
            this.xrBarCode.Module = 5.08F;
            this.xrBarCode.Name = "xrBarCode";
            this.xrBarCode.Padding = new PaddingInfo(3, 2, 0, 0, 254F);
            this.xrBarCode.SizeF = new SizeF(527F, 65.32852F);
            this.xrBarCode.StylePriority.UseFont = false;
            this.xrBarCode.StylePriority.UsePadding = false;
            this.xrBarCode.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = Code128Charset.CharsetAuto;
            this.xrBarCode.Symbology = code128Generator1;
            this.xrBarCode.Text = "012345678901234567890123456789012";
            this.xrBarCode.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = Color.DarkGray;
            this.xrTable2.Borders = BorderSide.None;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new DXFont("Segoe UI", 6F);
            this.xrTable2.ForeColor = Color.White;
            this.xrTable2.LocationFloat = new PointFloat(231.5682F, 57.19233F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2, this.xrTableRow7 });
            this.xrTable2.SizeF = new SizeF(254.1567F, 119.8259F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseForeColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrLottery });
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrLottery
            // 
            this.xrLottery.BackColor = Color.Empty;
            this.xrLottery.Dpi = 254F;
            this.xrLottery.Font = new DXFont("Arial", 11F, DXFontStyle.Bold);
            this.xrLottery.ForeColor = Color.Black;
            this.xrLottery.Name = "xrLottery";
            this.xrLottery.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLottery.StylePriority.UseBackColor = false;
            this.xrLottery.StylePriority.UseFont = false;
            this.xrLottery.StylePriority.UseForeColor = false;
            this.xrLottery.StylePriority.UsePadding = false;
            this.xrLottery.StylePriority.UseTextAlignment = false;
            this.xrLottery.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLottery.Weight = 2.7943078061602122D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrLotteryPrice });
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrLotteryPrice
            // 
            this.xrLotteryPrice.BackColor = Color.Empty;
            this.xrLotteryPrice.Dpi = 254F;
            this.xrLotteryPrice.Font = new DXFont("Arial", 11F, DXFontStyle.Bold);
            this.xrLotteryPrice.ForeColor = Color.Black;
            this.xrLotteryPrice.Name = "xrLotteryPrice";
            this.xrLotteryPrice.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLotteryPrice.StylePriority.UseBackColor = false;
            this.xrLotteryPrice.StylePriority.UseFont = false;
            this.xrLotteryPrice.StylePriority.UseForeColor = false;
            this.xrLotteryPrice.StylePriority.UsePadding = false;
            this.xrLotteryPrice.StylePriority.UseTextAlignment = false;
            this.xrLotteryPrice.TextAlignment = TextAlignment.TopCenter;
            this.xrLotteryPrice.Weight = 2.7943078061602122D;
            // 
            // xrQRData
            // 
            this.xrQRData.Alignment = TextAlignment.MiddleLeft;
            this.xrQRData.AutoModule = true;
            this.xrQRData.Dpi = 254F;
            this.xrQRData.Font = new DXFont("Times New Roman", 8F);
            this.xrQRData.LocationFloat = new PointFloat(8.812493F, 5.000004F);
            this.xrQRData.Module = 5F;
            this.xrQRData.Name = "xrQRData";
            this.xrQRData.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrQRData.ShowText = false;
            this.xrQRData.SizeF = new SizeF(222.7557F, 269.896F);
            this.xrQRData.StylePriority.UseFont = false;
            this.xrQRData.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = QRCodeCompactionMode.Numeric;
            qrCodeGenerator1.Version = QRCodeVersion.Version1;
            this.xrQRData.Symbology = qrCodeGenerator1;
            this.xrQRData.Text = "00";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 44.22195F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = Color.DarkGray;
            this.xrTable1.BorderColor = Color.Black;
            this.xrTable1.Borders = BorderSide.Bottom;
            this.xrTable1.Dpi = 254F;
            this.xrTable1.Font = new DXFont("Arial", 6F);
            this.xrTable1.ForeColor = Color.White;
            this.xrTable1.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow3 });
            this.xrTable1.SizeF = new SizeF(451.1527F, 44.22195F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseForeColor = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrType });
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrType
            // 
            this.xrType.BackColor = Color.Transparent;
            this.xrType.BorderDashStyle = BorderDashStyle.Solid;
            this.xrType.Borders = BorderSide.Top;
            this.xrType.Dpi = 254F;
            this.xrType.Font = new DXFont("Arial", 7F, DXFontStyle.Bold);
            this.xrType.ForeColor = Color.Black;
            this.xrType.Name = "xrType";
            this.xrType.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrType.StylePriority.UseBackColor = false;
            this.xrType.StylePriority.UseBorderDashStyle = false;
            this.xrType.StylePriority.UseBorders = false;
            this.xrType.StylePriority.UseFont = false;
            this.xrType.StylePriority.UseForeColor = false;
            this.xrType.StylePriority.UsePadding = false;
            this.xrType.StylePriority.UseTextAlignment = false;
            this.xrType.Text = "НӨАТ тооцох бараа";
            this.xrType.TextAlignment = TextAlignment.MiddleCenter;
            this.xrType.Weight = 2.7943078061602122D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell10, this.xrTableCell7, this.xrTableCell3, this.xrTableCell2, this.xrTableCell5, this.xrTableCell1 });
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = Color.Transparent;
            this.xrTableCell10.BorderDashStyle = BorderDashStyle.Solid;
            this.xrTableCell10.Borders = BorderSide.Bottom;
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Font = new DXFont("Arial", 5F);
            this.xrTableCell10.ForeColor = Color.Black;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UseForeColor = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Д/д";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 0.18182372156623838D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = Color.Transparent;
            this.xrTableCell7.BorderDashStyle = BorderDashStyle.Solid;
            this.xrTableCell7.Borders = BorderSide.Bottom;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new DXFont("Arial", 5F);
            this.xrTableCell7.ForeColor = Color.Black;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UseForeColor = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "БАРАА, ҮЙЛЧИЛГЭЭ";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 1.0295163784239734D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = Color.Transparent;
            this.xrTableCell3.BorderDashStyle = BorderDashStyle.Solid;
            this.xrTableCell3.Borders = BorderSide.Bottom;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new DXFont("Arial", 5F);
            this.xrTableCell3.ForeColor = Color.Black;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseForeColor = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "ТОО";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.31110073432933155D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = Color.Transparent;
            this.xrTableCell2.BorderDashStyle = BorderDashStyle.Solid;
            this.xrTableCell2.Borders = BorderSide.Bottom;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new DXFont("Arial", 5F);
            this.xrTableCell2.ForeColor = Color.Black;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseForeColor = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "ҮНЭ";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell2.Weight = 0.31237770858734387D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BackColor = Color.Transparent;
            this.xrTableCell5.BorderDashStyle = BorderDashStyle.Solid;
            this.xrTableCell5.Borders = BorderSide.Bottom;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new DXFont("Arial", 5F);
            this.xrTableCell5.ForeColor = Color.Black;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell5.StylePriority.UseBackColor = false;
            this.xrTableCell5.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseForeColor = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "НӨАТ";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.37552528863368184D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = Color.Transparent;
            this.xrTableCell1.BorderDashStyle = BorderDashStyle.Solid;
            this.xrTableCell1.Borders = BorderSide.Bottom;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new DXFont("Arial", 5F);
            this.xrTableCell1.ForeColor = Color.Black;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseForeColor = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "БҮГД ҮНЭ";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell1.Weight = 0.5839639746196434D;
            // 
            // ReceiptItemVat58
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportFooter, this.ReportHeader });
            this.Dpi = 254F;
            this.Font = new DXFont("Times New Roman", 8F);
            this.Margins = new DXMargins(0F, 8F, 0F, 5.141535F);
            this.PageHeight = 2794;
            this.PageWidth = 560;
            this.PaperKind = DXPaperKind.Custom;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.SnapGridSize = 25F;
            this.Version = "23.1";
            ((ISupportInitialize)(this.xrTable4)).EndInit();
            ((ISupportInitialize)(this.xrTable2)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
