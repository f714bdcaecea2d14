namespace Ones.Local.Client
{
    /// <summary>
    /// The item section of the 80 mm receipt: ReceiptItemVat58's header, item rows and lottery footer
    /// on a page 730 tenths of a millimetre wide.
    /// </summary>
    public class ReceiptItemVat80 : ReceiptItemVat58
    {
        public ReceiptItemVat80(Sale sale, bool isFirst = false) : base(sale, isFirst)
        {
            this.PageWidth = 730;
        }
    }
}
