namespace Ones.Local.Client
{
    /// <summary>
    /// The 58 mm receipt: the same sale header, items, totals and bank part as Receipt80, on a page
    /// 560 tenths of a millimetre wide.
    /// </summary>
    public class Receipt58 : Receipt80
    {
        public Receipt58(Sale sale, bool isFirst = false) : base(sale, isFirst)
        {
            this.PageWidth = 560;
        }
    }
}
