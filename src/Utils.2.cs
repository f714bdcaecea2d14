using System.Collections.Generic;

namespace Ones.Local.Client
{
    /// <summary>
    /// Static, so one printer list and settlement flag are shared across the whole application.
    /// </summary>
    public class Utils
    {
        public static string version = "1.2.44";
        public static bool isSettlement = false;
        public static List<Printer> printers = new List<Printer>();
        public class Printer
        {
            public string name;
            public bool isKitchen;
            public string branchId;
            public int type;
            public int printerNum;
        }
    }
}
