/*
 * Builds a small DevExpress report that prints, in its header band, the current date above a
 * settlement text supplied by the caller. Layout values are in tenths of a millimetre at 254 DPI,
 * so the page width of 533 means 53.3 mm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ones.Local.Client
{
    public class ReceiptSettlement : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRTableCell xrTableCell9;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrDate;
        private XRLabel lblSettlement;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates the labels that the next two lines
        /// fill. The date is taken once, at construction, in the current culture's default format.
        /// </summary>
        public ReceiptSettlement(string settlement)
        {
            InitializeComponent();
            xrDate.Text = DateTime.Now.ToString();
            lblSettlement.Text = settlement;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSettlement = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 13.22917F;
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
            this.BottomMargin.HeightF = 14F;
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
            lblSettlement,
            this.xrDate
            });
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 164.545F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrDate
            // 
            this.xrDate.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrDate.Dpi = 254F;
            this.xrDate.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(0.7504185F, 0F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrDate.SizeF = new System.Drawing.SizeF(494.2496F, 58.42F);
            this.xrDate.StylePriority.UseBorders = false;
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Multiline = true;
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSettlement
            // 
            this.lblSettlement.Dpi = 254F;
            this.lblSettlement.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.41996F);
            this.lblSettlement.Name = "lblSettlement";
            this.lblSettlement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.lblSettlement.SizeF = new System.Drawing.SizeF(495F, 106.125F);
            this.lblSettlement.StylePriority.UseTextAlignment = false;
            this.lblSettlement.Text = "lblSettlement";
            this.lblSettlement.Multiline = true;
            this.lblSettlement.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReceiptSettlement
            // 
            this.PageWidth = 533;
            this.PageHeight = 5001;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader
            });
            this.Dpi = 254F;
            this.Margins = new DevExpress.Drawing.DXMargins(0, 13, 5, 14);
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.Version = "18.2";
            this.SnapGridSize = 25f;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
