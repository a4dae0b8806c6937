/*
 * Declares P/Invoke entry points into a native printer library and wraps its single request
 * function, TPrintLibIO, in one static method per request type. Each wrapper follows the same
 * sequence: call initDLL, marshal the printer name and a request-type string to ANSI co-task
 * memory, allocate two space-filled Unicode buffers for command and result text, and call
 * TPrintLibIO with an integer command and an integer result passed by reference. It then calls
 * exitDLL and frees all four buffers. The wrappers differ only in the request string, the command
 * value and how the integer result is reported.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrodor.PrinterLibrary
{
    public class ReadTPrinterLib
    {
        /// <summary>
        /// Character length of the space-filled command and result buffers; StringToHGlobalUni
        /// takes 2 bytes per character plus a 2-byte terminator, so 1024 characters give a
        /// 2050-byte buffer.
        /// </summary>
        static int PRINTER_MAX_STRING_LENGTH = 1024;

        /// <summary>
        /// initDLL and exitDLL bracket every TPrintLibIO call in this class, so each request sets
        /// up and tears down the native library on its own.
        /// </summary>
        [DllImport("TPrintLIB_E3000.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?initDLL@CTPrintLIB@@QAE_NXZ")]
        public static extern void initDLL();

        [DllImport("TPrintLIB_E3000.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?exitDLL@CTPrintLIB@@QAE_NXZ")]
        public static extern void exitDLL();

        /// <summary>
        /// Takes the printer name and request type as ANSI strings, then a command text buffer with
        /// its integer and a result text buffer with its integer, both integers by reference; the
        /// wrappers here read back only the integer result.
        /// </summary>
        [DllImport("TPrintLIB_E3000.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "?TPrintLibIO@CTPrintLIB@@QAE_NPAD00PAH01@Z")]
        private static extern bool TPrintLibIO(IntPtr cpstrPRNname,
           IntPtr cpstrCMDtype,
           IntPtr cpstrCommand,
           ref int ipCommand,
           IntPtr cpstrResult,
           ref int ipResult);

        /// <summary>
        /// Each pointer is released with the deallocator matching its allocator: the two ANSI
        /// strings came from StringToCoTaskMemAnsi and the two text buffers from
        /// StringToHGlobalUni, so swapping these calls would free memory through the wrong
        /// allocator.
        /// </summary>
        private static void freeBuffers(IntPtr IntPtrPRNname, IntPtr IntPtrCMDtype, IntPtr IntPtrCommand, IntPtr IntPtrResult)
        {
            Marshal.FreeCoTaskMem(IntPtrPRNname);
            Marshal.FreeCoTaskMem(IntPtrCMDtype);
            Marshal.FreeHGlobal(IntPtrCommand);
            Marshal.FreeHGlobal(IntPtrResult);
        }

        public static bool IsPrintSupported(string name)
        {

            initDLL();
            IntPtr IntPtrPRNname;
            IntPtr IntPtrCMDtype;
            IntPtr IntPtrCommand;
            IntPtr IntPtrResult;
            int iCommand = 2;
            // Starting at -1 means the method returns false if the library leaves the integer
            // result unwritten.
            int iResult = -1;


            IntPtrPRNname = Marshal.StringToCoTaskMemAnsi(name);
            IntPtrCMDtype = Marshal.StringToCoTaskMemAnsi("GET_PRN_INFO");
            IntPtrCommand = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            IntPtrResult = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            TPrintLibIO(
                IntPtrPRNname,
                IntPtrCMDtype,
                IntPtrCommand,
                ref iCommand,
                IntPtrResult,
                ref iResult);
            exitDLL();
            freeBuffers(IntPtrPRNname, IntPtrCMDtype, IntPtrCommand, IntPtrResult);

            // Support is reported only when the library writes exactly 1 into the integer result;
            // the bool returned by TPrintLibIO is not consulted.
            return iResult == 1;
        }

        public static string[] ListSupportedPrinter()
        {

            initDLL();
            IntPtr IntPtrPRNname;
            IntPtr IntPtrCMDtype;
            IntPtr IntPtrCommand;
            IntPtr IntPtrResult;
            int iCommand = 0;
            int iResult = 0;

            IntPtrPRNname = Marshal.StringToCoTaskMemAnsi("");
            IntPtrCMDtype = Marshal.StringToCoTaskMemAnsi("PRN_READ");
            IntPtrCommand = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            IntPtrResult = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            TPrintLibIO(
                IntPtrPRNname,
                IntPtrCMDtype,
                IntPtrCommand,
                ref iCommand,
                IntPtrResult,
                ref iResult);
            exitDLL();
            freeBuffers(IntPtrPRNname, IntPtrCMDtype, IntPtrCommand, IntPtrResult);
            // The integer result of the PRN_READ request is reported only on the console, as a
            // count of supported printers.
            Console.WriteLine("So luong may in ho tro = " + iResult);
            return null;
        }

        public static bool GetPrinterStatus(string name, ref int ipResult)
        {
            initDLL();
            IntPtr IntPtrPRNname;
            IntPtr IntPtrCMDtype;
            IntPtr IntPtrCommand;
            IntPtr IntPtrResult;
            int iCommand = 2;


            IntPtrPRNname = Marshal.StringToCoTaskMemAnsi(name);
            IntPtrCMDtype = Marshal.StringToCoTaskMemAnsi("PRINTER_STATUS");
            IntPtrCommand = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            IntPtrResult = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            // The caller's ipResult is passed straight through, so it keeps its incoming value if
            // the library does not write it; CallPrinterLib sets it to -1 before calling.
            bool ok = TPrintLibIO(
                IntPtrPRNname,
                IntPtrCMDtype,
                IntPtrCommand,
                ref iCommand,
                IntPtrResult,
                ref ipResult);
            exitDLL();
            freeBuffers(IntPtrPRNname, IntPtrCMDtype, IntPtrCommand, IntPtrResult);
            return ok;
        }

        public static bool GetTrayStatus(string name, ref int ipResult)
        {
            initDLL();
            IntPtr IntPtrPRNname;
            IntPtr IntPtrCMDtype;
            IntPtr IntPtrCommand;
            IntPtr IntPtrResult;
            int iCommand = 0;


            IntPtrPRNname = Marshal.StringToCoTaskMemAnsi(name);
            IntPtrCMDtype = Marshal.StringToCoTaskMemAnsi("TRAY_STATUS");
            IntPtrCommand = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            IntPtrResult = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));
            // Unlike GetPrinterStatus, this wrapper resets ipResult to -1 itself, so a request the
            // library does not answer reports -1 whatever the caller passed in.
            ipResult = -1;
            bool ok = TPrintLibIO(
                IntPtrPRNname,
                IntPtrCMDtype,
                IntPtrCommand,
                ref iCommand,
                IntPtrResult,
                ref ipResult);
            exitDLL();
            freeBuffers(IntPtrPRNname, IntPtrCMDtype, IntPtrCommand, IntPtrResult);
            return ok;
        }

        public static bool GetClean(string name, int value, ref int ipResult)
        {
            initDLL();
            IntPtr IntPtrPRNname;
            IntPtr IntPtrCMDtype;
            IntPtr IntPtrCommand;
            IntPtr IntPtrResult;
            // The caller's value becomes the command integer sent with the CLEAN request;
            // CallPrinterLib.GetCleanStrong passes 2.
            int iCommand = value;


            IntPtrPRNname = Marshal.StringToCoTaskMemAnsi(name);
            IntPtrCMDtype = Marshal.StringToCoTaskMemAnsi("CLEAN");
            IntPtrCommand = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            IntPtrResult = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));
            ipResult = -1;
            bool ok = TPrintLibIO(
                IntPtrPRNname,
                IntPtrCMDtype,
                IntPtrCommand,
                ref iCommand,
                IntPtrResult,
                ref ipResult);
            exitDLL();
            freeBuffers(IntPtrPRNname, IntPtrCMDtype, IntPtrCommand, IntPtrResult);
            return ok;

        }

        public static bool Tray_After_Print(string name, int value, ref int ipResult)
        {
            initDLL();
            IntPtr IntPtrPRNname;
            IntPtr IntPtrCMDtype;
            IntPtr IntPtrCommand;
            IntPtr IntPtrResult;
            // The caller's value is sent as the command integer with the KEEP_AFTER_PRINT request;
            // CallPrinterLib.Eject_After_Print passes 0.
            int iCommand = value;


            IntPtrPRNname = Marshal.StringToCoTaskMemAnsi(name);
            IntPtrCMDtype = Marshal.StringToCoTaskMemAnsi("KEEP_AFTER_PRINT");
            IntPtrCommand = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));

            IntPtrResult = Marshal.StringToHGlobalUni(new string(' ', PRINTER_MAX_STRING_LENGTH));
            ipResult = -1;
            bool ok = TPrintLibIO(
                IntPtrPRNname,
                IntPtrCMDtype,
                IntPtrCommand,
                ref iCommand,
                IntPtrResult,
                ref ipResult);
            // As in the other wrappers, exitDLL runs before the buffers are freed, and the method
            // returns the TPrintLibIO success flag while the status arrives through ipResult.
            exitDLL();
            freeBuffers(IntPtrPRNname, IntPtrCMDtype, IntPtrCommand, IntPtrResult);
            return ok;

        }


    }
}
