/*
 * Wraps the native printer requests in ReadTPrinterLib behind instance methods that reject a null
 * or empty printer name before any native call is made, and adds a static routine that cancels
 * queued jobs through the System.Printing spooler API. The integer wrappers start their result at
 * -1, so -1 comes back both for an empty name and when the native call leaves the value untouched.
 * StatusPrinter instead reports a failed native call as 3.
 */
using System.Printing;
using System.Linq;

namespace Norrodor.PrinterLibrary
{
    public class CallPrinterLib
    {
        static int Status_Eject_After_Print = 0; //ko luu tru giay in sau khi in xong
        /// <summary>
        /// Sent as the command value of the CLEAN request in GetCleanStrong.
        /// </summary>
        static int Status_Clean_Strong = 2;

        public int StatusPrinter(string printerName)
        {
            if (string.IsNullOrEmpty(printerName)) return -1;

            int statusPrinter = -1;
            bool connect = ReadTPrinterLib.GetPrinterStatus(printerName, ref statusPrinter);
            // A false return from the native call yields 3 instead of the raw status, so callers
            // see -1 for an empty name, 3 for a failed call, and otherwise whatever the library
            // wrote.
            if (!connect) return 3;
            return statusPrinter;
        }

        public bool isSupport(string printerName)
        {
            if (string.IsNullOrEmpty(printerName)) return false;
            return ReadTPrinterLib.IsPrintSupported(printerName);
        }

        public bool isConnect(string printerName, out int statusPrinter)
        {
            statusPrinter = -1;
            if (string.IsNullOrEmpty(printerName)) return false;
            // Unlike StatusPrinter, this passes the native success flag back directly and delivers
            // the status through the out parameter, which stays -1 if nothing was written.
            return ReadTPrinterLib.GetPrinterStatus(printerName, ref statusPrinter);
        }

        public int GetTrayStatus(string name)
        {
            int status = -1;
            if (string.IsNullOrEmpty(name)) return status;
            // The bool result of the native call is discarded; only the status it wrote is
            // returned.
            ReadTPrinterLib.GetTrayStatus(name, ref status);
            return status;
        }

        public int GetCleanStrong(string name)
        {
            int status = -1;
            if (string.IsNullOrEmpty(name)) return status;
            ReadTPrinterLib.GetClean(name, Status_Clean_Strong, ref status);
            return status;
        }

        public int Eject_After_Print(string name)
        {
            int status = -1;
            if (string.IsNullOrEmpty(name)) return status;
            ReadTPrinterLib.Tray_After_Print(name, Status_Eject_After_Print, ref status);
            return status;
        }

        public static bool CleanPrinterQueue(string printerName)
        {
            bool res = false;
            if (!string.IsNullOrEmpty(printerName))
            {
                // Create a connection to the print server and retrieve 
                // the collection of print queues.
                PrintServer printServer = new PrintServer();
                PrintQueueCollection printQueues =
                    printServer.GetPrintQueues();
                // Matching is a substring test on FullName, so the first listed queue whose full
                // name contains printerName is chosen; for example "Label" would match whichever
                // queue containing that text comes first.
                PrintQueue printQueue = printQueues.Where(t => t.FullName.Contains(printerName)).FirstOrDefault();

                if (null != printQueue)
                {
                    // Refresh is called so the job list read next reflects the queue's current
                    // state.
                    printQueue.Refresh();
                    PrintJobInfoCollection printJobInfoCollection =
                        printQueue.GetPrintJobInfoCollection();
                    foreach (PrintSystemJobInfo printJobInfo in printJobInfoCollection)
                    {
                        printJobInfo.Cancel();
                    }
                    printJobInfoCollection.Dispose();
                    printQueue.Dispose();
                    // res becomes true once a matching queue was found and cancellation was
                    // requested for each job in it, including when the queue held no jobs.
                    res = true;
                }
                printQueues.Dispose();
                printServer.Dispose();
            }
            return res;

        }
    }
}
