// Stand-in for DevExpress XtraReports (DevExpress.XtraReports, .UI, DevExpress.XtraPrinting, .BarCode,
// DevExpress.Drawing, .Drawing.Printing, DevExpress.Utils), which these machines can't have: the report
// object model that the reports set and call, and ReportPrintTool. Properties hold their values.
// ReportPrintTool.Print() is the printer (a device): it writes the report as the plain text that the slip
// would show, one job file each time, into spool/<PrinterName>/ beside the program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.Drawing
{
    public enum DXFontStyle { Regular, Bold }

    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom }
}

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, MiddleLeft, MiddleCenter, MiddleRight }

    [Flags]
    public enum BorderSide { None = 0, Top = 2, Bottom = 8 }

    public enum BorderDashStyle { Solid }

    public struct PaddingInfo
    {
        /// <summary>
        /// This stub drops every argument, so padding is lost, unlike DevExpress, whose PaddingInfo
        /// keeps each side and the dpi.
        /// </summary>
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
        }
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset { CharsetAuto }
    public enum QRCodeCompactionMode { Numeric }
    public enum QRCodeErrorCorrectionLevel { M }
    public enum QRCodeVersion { Auto, Version1 }

    public abstract class BarCodeGeneratorBase
    {
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Charset CharacterSet { get; set; }
    }

    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        public QRCodeCompactionMode CompactionMode { get; set; }
        public QRCodeErrorCorrectionLevel ErrorCorrectionLevel { get; set; }
        public QRCodeVersion Version { get; set; }
    }
}

namespace DevExpress.XtraReports
{
    public interface IReport
    {
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { TenthsOfAMillimeter }
    public enum SummaryFunc { RecordNumber }
    public enum SummaryRunning { Page }

    public class XRSummary
    {
        public string FormatString { get; set; }
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UsePadding { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderDashStyle { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorderWidth { get; set; }
    }

    public class XRBinding
    {
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember, string formatString = "")
        {
            Add(new XRBinding { PropertyName = propertyName, DataSource = dataSource, DataMember = dataMember, FormatString = formatString });
        }
    }

    /// <summary>The record being printed: the report, the current item of its list and its number.</summary>
    internal class PrintRow
    {
        public XtraReport Report;
        public object Item;
        public int Number;
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public float Dpi { get; set; }
        public DXFont Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public float BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool Multiline { get; set; }
        public bool Visible { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public List<XRControl> Controls { get; } = new List<XRControl>();

        /// <summary>Writes what the control shows, one line, then its visible controls from top to bottom.</summary>
        internal virtual void Write(StringBuilder text, PrintRow row)
        {
            // This stub ignores font, size, alignment and borders in its output, where DevExpress
            // places and draws each control by them.
            string line = TextOf(row);
            if (!string.IsNullOrEmpty(line)) text.AppendLine(line);
            WriteControls(Controls, text, row);
        }

        internal static void WriteControls(IEnumerable<XRControl> controls, StringBuilder text, PrintRow row)
        {
            foreach (XRControl control in controls.Where(c => c.Visible).OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
                control.Write(text, row);
        }

        /// <summary>The bound text taken from its data source through its format string, else the text set.</summary>
        internal virtual string TextOf(PrintRow row)
        {
            XRBinding binding = DataBindings.LastOrDefault(b => b.PropertyName == "Text");
            if (binding == null) return Text;
            object value = Resolve(binding, row);
            if (value == null) return "";
            return string.IsNullOrEmpty(binding.FormatString) ? Convert.ToString(value) : string.Format(binding.FormatString, value);
        }

        private static object Resolve(XRBinding binding, PrintRow row)
        {
            object source = binding.DataSource;
            string member = binding.DataMember ?? "";
            string list = row.Report.DataMember + ".";
            if (row.Item != null && source == row.Report.DataSource && member.StartsWith(list))
            {
                source = row.Item;
                member = member.Substring(list.Length);
            }
            foreach (string name in member.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var property = source == null ? null : source.GetType().GetProperty(name);
                source = property == null ? null : property.GetValue(source);
            }
            return source;
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }

        internal override string TextOf(PrintRow row)
        {
            // This stub does not read Running, so the number counts over the whole list, unlike
            // DevExpress, where SummaryRunning.Page restarts it on each page.
            if (Summary != null && Summary.Func == SummaryFunc.RecordNumber && row.Number > 0)
                return string.Format(Summary.FormatString ?? "{0}", row.Number);
            return base.TextOf(row);
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public List<XRTableCell> Cells { get; } = new List<XRTableCell>();
        public double Weight { get; set; }

        /// <summary>A row is one line: its visible cells' texts, left to right.</summary>
        internal override void Write(StringBuilder text, PrintRow row)
        {
            // This stub ignores Weight: the non-empty cell texts are joined by one space on one
            // line, unlike DevExpress, which sizes each cell by its share of the row's weights.
            string line = string.Join(" ", Cells.Where(c => c.Visible).Select(c => c.TextOf(row)).Where(t => !string.IsNullOrEmpty(t)));
            if (line.Length > 0) text.AppendLine(line);
        }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public List<XRTableRow> Rows { get; } = new List<XRTableRow>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal override void Write(StringBuilder text, PrintRow row)
        {
            foreach (XRTableRow tableRow in Rows.Where(r => r.Visible))
                tableRow.Write(text, row);
        }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; }

        internal override void Write(StringBuilder text, PrintRow row)
        {
            // The line is always 32 dashes, whatever its size or LineWidth, where DevExpress draws
            // it across the control's own width.
            text.AppendLine(new string('-', 32));
        }
    }

    public class XRPanel : XRControl
    {
    }

    /// <summary>
    /// With no Write of its own, this stub prints only the bar code's text as a line, even when
    /// ShowText is false, unlike DevExpress, which draws the bars and hides the text when ShowText
    /// is false.
    /// </summary>
    public class XRBarCode : XRControl
    {
        public TextAlignment Alignment { get; set; }
        public bool AutoModule { get; set; }
        public float Module { get; set; }
        public bool ShowText { get; set; } = true;
        public BarCodeGeneratorBase Symbology { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        /// <summary>The subreport is printed where it stands.</summary>
        internal override void Write(StringBuilder text, PrintRow row)
        {
            if (ReportSource != null) ReportSource.Write(text);
        }
    }

    public class Band : XRControl
    {
        public bool KeepTogether { get; set; }
    }

    public class DetailBand : Band
    {
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class XtraReport : Band, IReport, ISupportInitialize
    {
        public List<Band> Bands { get; } = new List<Band>();
        public DXMargins Margins { get; set; } = new DXMargins(0, 0, 0, 0);
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public DXPaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The report header, the detail band once for each item of the list that DataMember names
        /// (else once), then the report footer.
        /// </summary>
        internal void Write(StringBuilder text)
        {
            // This stub writes only header, detail and footer bands, so TopMargin and BottomMargin
            // bands and their controls print nothing, unlike DevExpress, which prints margin bands
            // on each page.
            WriteBands<ReportHeaderBand>(text, new PrintRow { Report = this });
            IEnumerable items = Items();
            if (items == null)
                WriteBands<DetailBand>(text, new PrintRow { Report = this });
            else
            {
                int number = 0;
                foreach (object item in items)
                    WriteBands<DetailBand>(text, new PrintRow { Report = this, Item = item, Number = ++number });
            }
            WriteBands<ReportFooterBand>(text, new PrintRow { Report = this });
        }

        private void WriteBands<T>(StringBuilder text, PrintRow row) where T : Band
        {
            foreach (T band in Bands.OfType<T>().Where(b => b.Visible))
                band.Write(text, row);
        }

        private IEnumerable Items()
        {
            if (DataSource == null || string.IsNullOrEmpty(DataMember)) return null;
            var property = DataSource.GetType().GetProperty(DataMember);
            object list = property == null ? null : property.GetValue(DataSource);
            return list is string ? null : list as IEnumerable;
        }
    }

    public class ReportPrintTool : IDisposable
    {
        private readonly IReport report;

        public ReportPrintTool(IReport report, bool applyReportPrinterSettings)
        {
            // This stub ignores applyReportPrinterSettings, unlike DevExpress, where true takes
            // the report's own printer settings.
            this.report = report;
        }

        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();

        /// <summary>Prints the report as text: one job file in the printer's spool folder.</summary>
        public void Print()
        {
            var text = new StringBuilder();
            ((XtraReport)report).Write(text);
            System.Printing.Spool.AddJob(PrinterSettings.PrinterName, text.ToString());
        }

        public void Dispose()
        {
        }
    }

    public class PrinterSettings
    {
        public string PrinterName { get; set; }
    }
}
