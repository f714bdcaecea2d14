using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Stubs.Service;
using Xunit;

namespace Ones.Local.Client.Tests
{
    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }

    /// <summary>
    /// Starts the stand-in back office and Databank service in this process, then the program from its
    /// own output folder under Mono, as the README's start command does, and talks to its listener.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public const string User = "username: cashier", Password = "password: cashier123";
        public readonly StandIn Service = new StandIn();
        public readonly string ProgramDir;
        private Process program;

        public ProgramFixture()
        {
            // Trimming the trailing separator makes GetParent return the folder above the tests'
            // own folder, not that folder itself.
            string tests = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string configuration = Directory.GetParent(tests).Name;
            // For tests built to <root>/tests/Ones.Local.Client.Tests/bin/Debug/net48,
            // configuration is Debug and five steps up reach <root>, giving
            // <root>/src/bin/Debug/net48.
            ProgramDir = Path.GetFullPath(Path.Combine(tests, "..", "..", "..", "..", "..", "src", "bin", configuration, "net48"));
            // The service starts first so that the requests the program makes while starting find
            // it listening.
            Service.Start();
            Start();
        }

        /// <summary>Starts the program, ending one that is still running, and waits for its listener.</summary>
        public void Start()
        {
            // Kills a program that is still running before a new one is launched in the same
            // folder.
            if (program != null && !program.HasExited) program.Kill();
            program = Process.Start(new ProcessStartInfo("mono", "Ones.Local.Client.exe") { WorkingDirectory = ProgramDir, UseShellExecute = false });
            // Polls getVersion up to 120 times, 500 ms apart, which is about a minute, until the
            // listener answers.
            for (int i = 0; i < 120; i++)
            {
                try
                {
                    Request("", "getVersion: 1");
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(500);
                }
            }
            // On timeout, the program and the service are ended before the exception is thrown.
            Dispose();
            throw new TimeoutException("The program's listener did not answer.");
        }

        /// <summary>Sends a request as the till does: the job and its values in headers.</summary>
        public string Request(string body, params string[] headers)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                // Each header is a whole "name: value" line, the form that WebClient's
                // Headers.Add(string) takes.
                foreach (string header in headers) client.Headers.Add(header);
                // UploadString sends the body as a POST.
                return client.UploadString("http://localhost:8888/", body);
            }
        }

        public JObject Call(params string[] headers)
        {
            // The reply must be JSON; an empty reply makes Parse throw.
            return JObject.Parse(Request("", headers));
        }

        /// <summary>Adds an unpaid member sale to the back office and returns its id.</summary>
        public string NewSale(double pricePay)
        {
            string id = Guid.NewGuid().ToString();
            // Locks the service as its handlers do, so the sale isn't added while a request is
            // being answered.
            lock (Service) Service.Sales[id] = new JObject { ["id"] = id, ["pricePay"] = pricePay, ["pricePaid"] = 0, ["orderStatus"] = 1 };
            return id;
        }

        public JObject Sale(string id)
        {
            // Returns the service's own JObject rather than a copy, and throws for an id that
            // isn't there.
            lock (Service) return Service.Sales[id];
        }

        /// <summary>
        /// Closes the program's window as a window manager's close button does (WM_DELETE_WINDOW), and
        /// tells whether the program then ends.
        /// </summary>
        public bool CloseWindow()
        {
            IntPtr display = XOpenDisplay(null), root, parent, children;
            int count;
            // Only the root window's direct children are searched, by their window name.
            XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
            for (int i = 0; i < count; i++)
            {
                IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size), name;
                if (XFetchName(display, window, out name) == 0 || Marshal.PtrToStringAnsi(name) != "Ones Local Service") continue;
                // Type 33 is the X11 ClientMessage event. Format 32 makes the data longs, and the
                // first of them carries the WM_DELETE_WINDOW atom.
                var close = new XClientMessageEvent { type = 33, window = window, message_type = XInternAtom(display, "WM_PROTOCOLS", false), format = 32 };
                close.data = XInternAtom(display, "WM_DELETE_WINDOW", false);
                XSendEvent(display, window, false, IntPtr.Zero, ref close);
            }
            XCloseDisplay(display);
            // True when the program exits within 10 seconds of the message.
            return program.WaitForExit(10000);
        }

        /// <summary>
        /// 192 bytes is the size of an X event on 64-bit systems. The fields follow
        /// XClientMessageEvent's layout, with only the first data long declared.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 192)]
        private struct XClientMessageEvent
        {
            public int type;
            public IntPtr serial;
            /// <summary>
            /// A bool field marshals as a 4-byte integer by default, matching X's Bool.
            /// </summary>
            public bool send_event;
            public IntPtr display, window, message_type;
            public int format;
            public IntPtr data;
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11.so.6")] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XClientMessageEvent e);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);

        public void Dispose()
        {
            // Only a program that is still running is killed; the service's listeners are closed
            // either way.
            if (!program.HasExited) program.Kill();
            Service.Stop();
        }
    }
}
