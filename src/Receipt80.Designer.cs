namespace Ones.Local.Client
{
    partial class Receipt80
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrBillCustomerType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLotteryType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCustomerTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCustomerCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCustomerName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDiscountCardInformation = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTaxId = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCashier = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.subGPReport = new DevExpress.XtraReports.UI.XRSubreport();
            this.subBankTransaction = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalCityTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDiscountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalDiscountCard = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPayment = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalPaidAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalDiscountCardSave = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalCashAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalNetPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalNonCashAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTaxPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 22.72576F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1.7260276313677225D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9,
            this.xrTable7,
            this.xrAddress,
            this.xrTable5,
            this.xrTable3});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 162.1162F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable9
            // 
            this.xrTable9.Dpi = 254F;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18,
            this.xrTableRow19});
            this.xrTable9.SizeF = new System.Drawing.SizeF(670F, 21.5635F);
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrBillCustomerType});
            this.xrTableRow18.Dpi = 254F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrBillCustomerType
            // 
            this.xrBillCustomerType.Dpi = 254F;
            this.xrBillCustomerType.Font = new DevExpress.Drawing.DXFont("Arial", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrBillCustomerType.Name = "xrBillCustomerType";
            this.xrBillCustomerType.StylePriority.UseFont = false;
            this.xrBillCustomerType.StylePriority.UseTextAlignment = false;
            this.xrBillCustomerType.Text = "ИРГЭН ТАНД ОЧИХ БАРИМТ";
            this.xrBillCustomerType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrBillCustomerType.Weight = 1D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLotteryType});
            this.xrTableRow19.Dpi = 254F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrLotteryType
            // 
            this.xrLotteryType.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLotteryType.Dpi = 254F;
            this.xrLotteryType.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLotteryType.Name = "xrLotteryType";
            this.xrLotteryType.StylePriority.UseBorders = false;
            this.xrLotteryType.StylePriority.UseFont = false;
            this.xrLotteryType.StylePriority.UseTextAlignment = false;
            this.xrLotteryType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLotteryType.Weight = 1D;
            // 
            // xrTable7
            // 
            this.xrTable7.Dpi = 254F;
            this.xrTable7.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.0546F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow2});
            this.xrTable7.SizeF = new System.Drawing.SizeF(670F, 73.06157F);
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCustomerTitle});
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrCustomerTitle
            // 
            this.xrCustomerTitle.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCustomerTitle.Dpi = 254F;
            this.xrCustomerTitle.Font = new DevExpress.Drawing.DXFont("Arial", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrCustomerTitle.Name = "xrCustomerTitle";
            this.xrCustomerTitle.StylePriority.UseBorders = false;
            this.xrCustomerTitle.StylePriority.UseFont = false;
            this.xrCustomerTitle.Text = "Худалдан авагч";
            this.xrCustomerTitle.Weight = 3D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCode,
            this.xrCustomerCode});
            this.xrTableRow15.Dpi = 254F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrCode
            // 
            this.xrCode.Dpi = 254F;
            this.xrCode.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrCode.Name = "xrCode";
            this.xrCode.StylePriority.UseFont = false;
            this.xrCode.Text = "ТТД:";
            this.xrCode.Weight = 0.49195107463510734D;
            // 
            // xrCustomerCode
            // 
            this.xrCustomerCode.Dpi = 254F;
            this.xrCustomerCode.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrCustomerCode.Name = "xrCustomerCode";
            this.xrCustomerCode.StylePriority.UseFont = false;
            this.xrCustomerCode.Weight = 2.5080489253648923D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrCustomerName});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.Text = "Нэр:";
            this.xrTableCell17.Weight = 0.49195107806273586D;
            // 
            // xrCustomerName
            // 
            this.xrCustomerName.Dpi = 254F;
            this.xrCustomerName.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrCustomerName.Name = "xrCustomerName";
            this.xrCustomerName.StylePriority.UseFont = false;
            this.xrCustomerName.Weight = 2.508048921937264D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDiscountCardInformation});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.22038850835276647D;
            // 
            // xrDiscountCardInformation
            // 
            this.xrDiscountCardInformation.Dpi = 254F;
            this.xrDiscountCardInformation.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrDiscountCardInformation.Name = "xrDiscountCardInformation";
            this.xrDiscountCardInformation.StylePriority.UseFont = false;
            this.xrDiscountCardInformation.Weight = 3D;
            // 
            // xrAddress
            // 
            this.xrAddress.Dpi = 254F;
            this.xrAddress.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.81795F);
            this.xrAddress.Name = "xrAddress";
            this.xrAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAddress.SizeF = new System.Drawing.SizeF(670F, 5F);
            this.xrAddress.StylePriority.UseFont = false;
            this.xrAddress.StylePriority.UseTextAlignment = false;
            this.xrAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable5
            // 
            this.xrTable5.Dpi = 254F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.5635F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable5.SizeF = new System.Drawing.SizeF(670F, 5F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrName});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrName
            // 
            this.xrName.Dpi = 254F;
            this.xrName.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrName.Name = "xrName";
            this.xrName.StylePriority.UseFont = false;
            this.xrName.StylePriority.UseTextAlignment = false;
            this.xrName.Text = "ЖИШЭЭ ХУДАЛДААНЫ ТӨВ";
            this.xrName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrName.Weight = 1D;
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 254F;
            this.xrTable3.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.81795F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21,
            this.xrTableRow3,
            this.xrTableRow8});
            this.xrTable3.SizeF = new System.Drawing.SizeF(670F, 56.23665F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell22});
            this.xrTableRow21.Dpi = 254F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Font = new DevExpress.Drawing.DXFont("Arial", 14F);
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "ТТ: ";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell18.Weight = 1.2559719383456087D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "100025";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell22.Weight = 1.7440280616543913D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTaxId,
            this.xrTableCell6,
            this.xrDate});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "ТТД:";
            this.xrTableCell4.Weight = 0.37320143354728497D;
            // 
            // xrTaxId
            // 
            this.xrTaxId.Dpi = 254F;
            this.xrTaxId.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTaxId.Name = "xrTaxId";
            this.xrTaxId.StylePriority.UseFont = false;
            this.xrTaxId.Text = "275684545648";
            this.xrTaxId.Weight = 0.8827704332289082D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Огноо:";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 0.4792169404112418D;
            // 
            // xrDate
            // 
            this.xrDate.Dpi = 254F;
            this.xrDate.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrDate.Name = "xrDate";
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "Огноо: 2016/04/02 10:25";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDate.Weight = 1.2648111928125652D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrCashier,
            this.xrTableCell8,
            this.xrTable});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "Касс:";
            this.xrTableCell5.Weight = 0.3732014197363466D;
            // 
            // xrCashier
            // 
            this.xrCashier.Dpi = 254F;
            this.xrCashier.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrCashier.Name = "xrCashier";
            this.xrCashier.StylePriority.UseFont = false;
            this.xrCashier.Weight = 0.8827704401343776D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Text = "№:";
            this.xrTableCell8.Weight = 0.47921694386397645D;
            // 
            // xrTable
            // 
            this.xrTable.Dpi = 254F;
            this.xrTable.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrTable.Name = "xrTable";
            this.xrTable.StylePriority.UseFont = false;
            this.xrTable.Text = "001-1000";
            this.xrTable.Weight = 1.2648111962652997D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.subGPReport,
            this.subBankTransaction,
            this.xrTable8,
            this.xrLine1,
            this.xrTable2,
            this.xrTableFooter});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 202.6299F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // subGPReport
            // 
            this.subGPReport.Dpi = 254F;
            this.subGPReport.LocationFloat = new DevExpress.Utils.PointFloat(0.0001831055F, 178.4875F);
            this.subGPReport.Name = "subGPReport";
            this.subGPReport.SizeF = new System.Drawing.SizeF(669.9999F, 1F);
            // 
            // subBankTransaction
            // 
            this.subBankTransaction.Dpi = 254F;
            this.subBankTransaction.LocationFloat = new DevExpress.Utils.PointFloat(3.633499E-05F, 177.4875F);
            this.subBankTransaction.Name = "subBankTransaction";
            this.subBankTransaction.SizeF = new System.Drawing.SizeF(669.9999F, 1F);
            // 
            // xrTable8
            // 
            this.xrTable8.Dpi = 254F;
            this.xrTable8.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(3.881943E-05F, 10.04849F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow17,
            this.xrTableRow20});
            this.xrTable8.SizeF = new System.Drawing.SizeF(670F, 142.439F);
            this.xrTable8.StylePriority.UseFont = false;
            this.xrTable8.StylePriority.UseTextAlignment = false;
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTotalPrice,
            this.xrTableCell7,
            this.xrTotalCityTax});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell21.StylePriority.UseBackColor = false;
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "НИЙТ ДҮН:";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell21.Weight = 0.6774343809935859D;
            // 
            // xrTotalPrice
            // 
            this.xrTotalPrice.Dpi = 254F;
            this.xrTotalPrice.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalPrice.Name = "xrTotalPrice";
            this.xrTotalPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalPrice.StylePriority.UseFont = false;
            this.xrTotalPrice.StylePriority.UsePadding = false;
            this.xrTotalPrice.StylePriority.UseTextAlignment = false;
            this.xrTotalPrice.Text = "0";
            this.xrTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalPrice.Weight = 0.6185198578078143D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "НХАТ:";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.6078557158625972D;
            // 
            // xrTotalCityTax
            // 
            this.xrTotalCityTax.Dpi = 254F;
            this.xrTotalCityTax.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalCityTax.Name = "xrTotalCityTax";
            this.xrTotalCityTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalCityTax.StylePriority.UseFont = false;
            this.xrTotalCityTax.StylePriority.UsePadding = false;
            this.xrTotalCityTax.StylePriority.UseTextAlignment = false;
            this.xrTotalCityTax.Text = "0";
            this.xrTotalCityTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalCityTax.Weight = 0.6022624053176817D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDiscountTitle,
            this.xrTotalDiscount,
            this.xrTableCell10,
            this.xrTotalTax});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrDiscountTitle
            // 
            this.xrDiscountTitle.BackColor = System.Drawing.Color.Transparent;
            this.xrDiscountTitle.Dpi = 254F;
            this.xrDiscountTitle.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrDiscountTitle.Name = "xrDiscountTitle";
            this.xrDiscountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrDiscountTitle.StylePriority.UseBackColor = false;
            this.xrDiscountTitle.StylePriority.UseFont = false;
            this.xrDiscountTitle.StylePriority.UsePadding = false;
            this.xrDiscountTitle.StylePriority.UseTextAlignment = false;
            this.xrDiscountTitle.Text = "ХӨНГӨЛӨЛТ:";
            this.xrDiscountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDiscountTitle.Weight = 0.6774343809935859D;
            // 
            // xrTotalDiscount
            // 
            this.xrTotalDiscount.Dpi = 254F;
            this.xrTotalDiscount.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalDiscount.Name = "xrTotalDiscount";
            this.xrTotalDiscount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalDiscount.StylePriority.UseFont = false;
            this.xrTotalDiscount.StylePriority.UsePadding = false;
            this.xrTotalDiscount.StylePriority.UseTextAlignment = false;
            this.xrTotalDiscount.Text = "0";
            this.xrTotalDiscount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalDiscount.Weight = 0.6185198578078143D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "НӨАТ:";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.6078557158625972D;
            // 
            // xrTotalTax
            // 
            this.xrTotalTax.Dpi = 254F;
            this.xrTotalTax.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalTax.Name = "xrTotalTax";
            this.xrTotalTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalTax.StylePriority.UseFont = false;
            this.xrTotalTax.StylePriority.UsePadding = false;
            this.xrTotalTax.StylePriority.UseTextAlignment = false;
            this.xrTotalTax.Text = "0";
            this.xrTotalTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalTax.Weight = 0.6022624053176817D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTotalDiscountCard,
            this.xrPayment,
            this.xrTotalPaidAmount});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell19.StylePriority.UseBackColor = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "ХӨН.КАРТ  -%:";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell19.Weight = 0.6774345030349329D;
            // 
            // xrTotalDiscountCard
            // 
            this.xrTotalDiscountCard.Dpi = 254F;
            this.xrTotalDiscountCard.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalDiscountCard.Name = "xrTotalDiscountCard";
            this.xrTotalDiscountCard.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalDiscountCard.StylePriority.UseFont = false;
            this.xrTotalDiscountCard.StylePriority.UsePadding = false;
            this.xrTotalDiscountCard.StylePriority.UseTextAlignment = false;
            this.xrTotalDiscountCard.Text = "0";
            this.xrTotalDiscountCard.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalDiscountCard.Weight = 0.6185198578078143D;
            // 
            // xrPayment
            // 
            this.xrPayment.BackColor = System.Drawing.Color.Transparent;
            this.xrPayment.Dpi = 254F;
            this.xrPayment.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrPayment.Name = "xrPayment";
            this.xrPayment.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrPayment.StylePriority.UseBackColor = false;
            this.xrPayment.StylePriority.UseFont = false;
            this.xrPayment.StylePriority.UsePadding = false;
            this.xrPayment.StylePriority.UseTextAlignment = false;
            this.xrPayment.Text = "ТӨЛСӨН:";
            this.xrPayment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPayment.Weight = 0.6078557158625972D;
            // 
            // xrTotalPaidAmount
            // 
            this.xrTotalPaidAmount.Dpi = 254F;
            this.xrTotalPaidAmount.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalPaidAmount.Name = "xrTotalPaidAmount";
            this.xrTotalPaidAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalPaidAmount.StylePriority.UseFont = false;
            this.xrTotalPaidAmount.StylePriority.UsePadding = false;
            this.xrTotalPaidAmount.StylePriority.UseTextAlignment = false;
            this.xrTotalPaidAmount.Text = "0";
            this.xrTotalPaidAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalPaidAmount.Weight = 0.6022622832763347D;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTotalDiscountCardSave,
            this.xrTableCell2,
            this.xrTotalCashAmount});
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "ХӨН.КАРТ +%:";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 0.6774345030349329D;
            // 
            // xrTotalDiscountCardSave
            // 
            this.xrTotalDiscountCardSave.Dpi = 254F;
            this.xrTotalDiscountCardSave.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalDiscountCardSave.Name = "xrTotalDiscountCardSave";
            this.xrTotalDiscountCardSave.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalDiscountCardSave.StylePriority.UseFont = false;
            this.xrTotalDiscountCardSave.StylePriority.UsePadding = false;
            this.xrTotalDiscountCardSave.StylePriority.UseTextAlignment = false;
            this.xrTotalDiscountCardSave.Text = "0";
            this.xrTotalDiscountCardSave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalDiscountCardSave.Weight = 0.6185198578078143D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "БЭЛЭН:";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.6078557158625972D;
            // 
            // xrTotalCashAmount
            // 
            this.xrTotalCashAmount.Dpi = 254F;
            this.xrTotalCashAmount.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalCashAmount.Name = "xrTotalCashAmount";
            this.xrTotalCashAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalCashAmount.StylePriority.UseFont = false;
            this.xrTotalCashAmount.StylePriority.UsePadding = false;
            this.xrTotalCashAmount.StylePriority.UseTextAlignment = false;
            this.xrTotalCashAmount.Text = "0";
            this.xrTotalCashAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalCashAmount.Weight = 0.6022622832763347D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTotalNetPrice,
            this.xrTableCell20,
            this.xrTotalNonCashAmount});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell13.StylePriority.UseBackColor = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "НӨАТ-гүй ДҮН:";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell13.Weight = 0.6774345030349329D;
            // 
            // xrTotalNetPrice
            // 
            this.xrTotalNetPrice.Dpi = 254F;
            this.xrTotalNetPrice.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalNetPrice.Name = "xrTotalNetPrice";
            this.xrTotalNetPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalNetPrice.StylePriority.UseFont = false;
            this.xrTotalNetPrice.StylePriority.UsePadding = false;
            this.xrTotalNetPrice.StylePriority.UseTextAlignment = false;
            this.xrTotalNetPrice.Text = "0";
            this.xrTotalNetPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalNetPrice.Weight = 0.6185198578078143D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell20.StylePriority.UseBackColor = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "БЭЛЭН БУС:";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell20.Weight = 0.6078557158625972D;
            // 
            // xrTotalNonCashAmount
            // 
            this.xrTotalNonCashAmount.Dpi = 254F;
            this.xrTotalNonCashAmount.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTotalNonCashAmount.Name = "xrTotalNonCashAmount";
            this.xrTotalNonCashAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalNonCashAmount.StylePriority.UseFont = false;
            this.xrTotalNonCashAmount.StylePriority.UsePadding = false;
            this.xrTotalNonCashAmount.StylePriority.UseTextAlignment = false;
            this.xrTotalNonCashAmount.Text = "0";
            this.xrTotalNonCashAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalNonCashAmount.Weight = 0.6022622832763347D;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderWidth = 3;
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 2;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(3.881943E-05F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(670F, 10.04848F);
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 5F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 152.4875F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(670F, 21.01389F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTotalTaxPrice});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "ТӨЛСӨН ДҮН:";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell15.Weight = 0.3912336244182899D;
            // 
            // xrTotalTaxPrice
            // 
            this.xrTotalTaxPrice.Dpi = 254F;
            this.xrTotalTaxPrice.Font = new DevExpress.Drawing.DXFont("Arial", 14F);
            this.xrTotalTaxPrice.Name = "xrTotalTaxPrice";
            this.xrTotalTaxPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTotalTaxPrice.StylePriority.UseFont = false;
            this.xrTotalTaxPrice.StylePriority.UsePadding = false;
            this.xrTotalTaxPrice.StylePriority.UseTextAlignment = false;
            this.xrTotalTaxPrice.Text = "156,123 ₮";
            this.xrTotalTaxPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalTaxPrice.Weight = 0.6087663755817095D;
            // 
            // xrTableFooter
            // 
            this.xrTableFooter.Dpi = 254F;
            this.xrTableFooter.Font = new DevExpress.Drawing.DXFont("Arial", 5F);
            this.xrTableFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 179.4875F);
            this.xrTableFooter.Name = "xrTableFooter";
            this.xrTableFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableFooter.SizeF = new System.Drawing.SizeF(670F, 23.14235F);
            this.xrTableFooter.StylePriority.UseFont = false;
            this.xrTableFooter.StylePriority.UseTextAlignment = false;
            this.xrTableFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell1});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Weight = 0.5D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.5D;
            // 
            // Receipt80
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
            this.Dpi = 254F;
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 13F, 5F, 22.72576F);
            this.PageHeight = 2794;
            this.PageWidth = 730;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.SnapGridSize = 25F;
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrName;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrDate;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTable;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRLabel xrAddress;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrCustomerTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrCode;
        private DevExpress.XtraReports.UI.XRTableCell xrCustomerCode;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrCustomerName;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrBillCustomerType;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrLotteryType;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTable xrTableFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalTaxPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableCell xrTaxId;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrCashier;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrDiscountCardInformation;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalDiscountCard;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalDiscountCardSave;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNetPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNonCashAmount;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalCashAmount;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalPaidAmount;
        private DevExpress.XtraReports.UI.XRTableCell xrPayment;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalTax;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalDiscount;
        private DevExpress.XtraReports.UI.XRTableCell xrDiscountTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalCityTax;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRSubreport subBankTransaction;
        private DevExpress.XtraReports.UI.XRSubreport subGPReport;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
    }
}
