/*
 * Prints a card payment's details as a seven-row, two-column table in the report header, with a
 * fixed caption on the left and the transaction's value on the right. The constructor runs
 * InitializeComponent, then copies each BankTransaction field into its value cell. The margins and
 * the detail band have zero height, so the 670-wide, 140-high table is all the report prints.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Ones.Local.Client
{
    /// <summary>
    /// The card payment part of the receipt: the bank transaction's fields, one row each.
    /// </summary>
    public class ReceiptBankTransaction : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// Each row pairs a caption cell of weight 1 with a value cell of weight 2, so the value
        /// takes two thirds of the table: about 447 of its 670 tenths of a millimetre.
        /// </summary>
        private XRTable xrTable;
        private XRTableRow xrTableRow1;
        private XRTableCell xrCaption1;
        private XRTableCell xrPan;
        private XRTableRow xrTableRow2;
        private XRTableCell xrCaption2;
        private XRTableCell xrTerminalId;
        private XRTableRow xrTableRow3;
        private XRTableCell xrCaption3;
        private XRTableCell xrRrn;
        private XRTableRow xrTableRow4;
        private XRTableCell xrCaption4;
        private XRTableCell xrTraceNo;
        private XRTableRow xrTableRow5;
        private XRTableCell xrCaption5;
        private XRTableCell xrAuthCode;
        private XRTableRow xrTableRow6;
        private XRTableCell xrCaption6;
        private XRTableCell xrEntryMode;
        private XRTableRow xrTableRow7;
        private XRTableCell xrCaption7;
        private XRTableCell xrAmount;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ReceiptBankTransaction(BankTransaction bankTransaction)
        {
            // This must come before the assignments below, because the cell fields stay null until
            // InitializeComponent creates them.
            InitializeComponent();
            // The text fields are copied as they are, each into the value cell of its row.
            xrPan.Text = bankTransaction.Pan;
            xrTerminalId.Text = bankTransaction.Terminal_id;
            xrRrn.Text = bankTransaction.Rrn;
            xrTraceNo.Text = bankTransaction.Trace_no;
            xrAuthCode.Text = bankTransaction.Auth_code;
            xrEntryMode.Text = bankTransaction.Entry_mode;
            // "#,##0.##" keeps a "0" for a zero amount.
            xrAmount.Text = bankTransaction.Amount.ToString("#,##0.##");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer,
            // and only when one was created.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCaption1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCaption2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTerminalId = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCaption3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRrn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCaption4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTraceNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCaption5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAuthCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCaption6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrEntryMode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCaption7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAmount = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 140F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable
            // 
            this.xrTable.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable.Dpi = 254F;
            this.xrTable.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable.Name = "xrTable";
            this.xrTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7});
            this.xrTable.SizeF = new System.Drawing.SizeF(670F, 140F);
            this.xrTable.StylePriority.UseBorders = false;
            this.xrTable.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCaption1,
            this.xrPan});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrCaption1
            // 
            this.xrCaption1.Dpi = 254F;
            this.xrCaption1.Name = "xrCaption1";
            this.xrCaption1.Text = "КАРТ:";
            this.xrCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCaption1.Weight = 1D;
            // 
            // xrPan
            // 
            this.xrPan.Dpi = 254F;
            this.xrPan.Name = "xrPan";
            this.xrPan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPan.Weight = 2D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCaption2,
            this.xrTerminalId});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrCaption2
            // 
            this.xrCaption2.Dpi = 254F;
            this.xrCaption2.Name = "xrCaption2";
            this.xrCaption2.Text = "ТЕРМИНАЛ:";
            this.xrCaption2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCaption2.Weight = 1D;
            // 
            // xrTerminalId
            // 
            this.xrTerminalId.Dpi = 254F;
            this.xrTerminalId.Name = "xrTerminalId";
            this.xrTerminalId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTerminalId.Weight = 2D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCaption3,
            this.xrRrn});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrCaption3
            // 
            this.xrCaption3.Dpi = 254F;
            this.xrCaption3.Name = "xrCaption3";
            this.xrCaption3.Text = "RRN:";
            this.xrCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCaption3.Weight = 1D;
            // 
            // xrRrn
            // 
            this.xrRrn.Dpi = 254F;
            this.xrRrn.Name = "xrRrn";
            this.xrRrn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrRrn.Weight = 2D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCaption4,
            this.xrTraceNo});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrCaption4
            // 
            this.xrCaption4.Dpi = 254F;
            this.xrCaption4.Name = "xrCaption4";
            this.xrCaption4.Text = "TRACE:";
            this.xrCaption4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCaption4.Weight = 1D;
            // 
            // xrTraceNo
            // 
            this.xrTraceNo.Dpi = 254F;
            this.xrTraceNo.Name = "xrTraceNo";
            this.xrTraceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTraceNo.Weight = 2D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCaption5,
            this.xrAuthCode});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrCaption5
            // 
            this.xrCaption5.Dpi = 254F;
            this.xrCaption5.Name = "xrCaption5";
            this.xrCaption5.Text = "ЗӨВШӨӨРӨЛ:";
            this.xrCaption5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCaption5.Weight = 1D;
            // 
            // xrAuthCode
            // 
            this.xrAuthCode.Dpi = 254F;
            this.xrAuthCode.Name = "xrAuthCode";
            this.xrAuthCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrAuthCode.Weight = 2D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCaption6,
            this.xrEntryMode});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrCaption6
            // 
            this.xrCaption6.Dpi = 254F;
            this.xrCaption6.Name = "xrCaption6";
            this.xrCaption6.Text = "УНШУУЛСАН:";
            this.xrCaption6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCaption6.Weight = 1D;
            // 
            // xrEntryMode
            // 
            this.xrEntryMode.Dpi = 254F;
            this.xrEntryMode.Name = "xrEntryMode";
            this.xrEntryMode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEntryMode.Weight = 2D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCaption7,
            this.xrAmount});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrCaption7
            // 
            this.xrCaption7.Dpi = 254F;
            this.xrCaption7.Name = "xrCaption7";
            this.xrCaption7.Text = "ДҮН:";
            this.xrCaption7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCaption7.Weight = 1D;
            // 
            // xrAmount
            // 
            this.xrAmount.Dpi = 254F;
            this.xrAmount.Name = "xrAmount";
            this.xrAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrAmount.Weight = 2D;
            // 
            // ReceiptBankTransaction
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader
            });
            this.Dpi = 254F;
            this.Margins = new DevExpress.Drawing.DXMargins(0, 0, 0, 0);
            this.PageWidth = 670;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
