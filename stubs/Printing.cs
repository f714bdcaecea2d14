// Stand-in for System.Printing (Mono has none). A printer's queue is the folder spool/<printer>/
// beside the program, into which the ReportPrintTool stand-in writes one job file per print;
// its job files are the queue's jobs and Cancel removes one.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Printing
{
    public class LocalPrintServer
    {
        public PrintQueue GetPrintQueue(string printQueueName)
        {
            return new PrintQueue(printQueueName);
        }
    }

    public class PrintQueue
    {
        private readonly string folder;
        private List<PrintSystemJobInfo> jobs = new List<PrintSystemJobInfo>();

        internal PrintQueue(string name)
        {
            folder = Spool.Folder(name);
        }

        public int NumberOfJobs { get { return jobs.Count; } }

        public void Refresh()
        {
            jobs = Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*" + Spool.Extension).Select(f => new PrintSystemJobInfo(f)).ToList()
                : new List<PrintSystemJobInfo>();
        }

        public IEnumerable<PrintSystemJobInfo> GetPrintJobInfoCollection()
        {
            return jobs;
        }
    }

    public class PrintSystemJobInfo
    {
        private readonly string file;

        internal PrintSystemJobInfo(string file)
        {
            this.file = file;
        }

        public int JobIdentifier { get { return Spool.JobId(file); } }

        public void Cancel()
        {
            File.Delete(file);
        }
    }

    /// <summary>The spool folders beside the program, shared with the ReportPrintTool stand-in.</summary>
    internal static class Spool
    {
        internal const string Extension = ".txt";
        private static int lastJob;

        internal static string Folder(string printer)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "spool", printer);
        }

        internal static int JobId(string file)
        {
            int id;
            return int.TryParse(Path.GetFileNameWithoutExtension(file), out id) ? id : 0;
        }

        /// <summary>Writes one job file; job numbers keep rising, as a spooler's do.</summary>
        internal static void AddJob(string printer, string text)
        {
            string folder = Folder(printer);
            Directory.CreateDirectory(folder);
            lock (typeof(Spool))
            {
                lastJob = Math.Max(lastJob, Directory.GetFiles(folder, "*" + Extension).Select(JobId).DefaultIfEmpty(0).Max()) + 1;
                File.WriteAllText(Path.Combine(folder, lastJob + Extension), text);
            }
        }
    }
}
