/*
 * Reads apiHost from app config into Api and RequestLogMo, runs a settlement through Databank
 * unless Utils.isSettlement is set, then shows the Listener form modally so the process stays
 * alive while the form's thread serves requests.
 */
using System;
using System.Windows.Forms;

namespace Ones.Local.Client
{
    class Program
    {
        static void Main(string[] args)
        {
            string host = System.Configuration.ConfigurationManager.AppSettings["apiHost"];
            // The host is replaced only when the key exists. Otherwise both classes keep their own
            // host values.
            if (host != null) Api.host = RequestLogMo.host = host;
            try
            {
                if(!Utils.isSettlement) Databank.Settlement();
            }
            catch (Exception)
            {
                // The exception is rethrown, so a failed settlement ends startup before the
                // listener is created.
                throw;
            }

            Listener f = new Listener
            {
                ShowInTaskbar = false,
                ControlBox = false,
                StartPosition = FormStartPosition.Manual,
                Location = new System.Drawing.Point(0, 0),
                Text = "Ones Local Service",
                ShowIcon = false,
                WindowState = FormWindowState.Minimized,
            };
            // ShowDialog blocks Main. When the form closes, Main returns and the background
            // listener thread ends with the process.
            f.ShowDialog();
        }
    }
}
