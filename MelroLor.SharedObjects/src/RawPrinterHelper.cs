using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace MelroLor.SharedObjects
{
    /// <summary>
    /// Opens the cash drawer with its opening code, Settings.Till_OpeningCode: byte values joined by
    /// dashes as the workstation setup saves them, "27-112-0-25-250" being ESC p 0 25 250. The code
    /// goes raw to the receipt printer the drawer hangs on, or to the port of a USB trigger. Errors
    /// are logged, never thrown.
    /// </summary>
    public static class RawPrinterHelper
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPWStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPWStr)] public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFO di);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Till_Type 1: the drawer opens through the receipt printer Settings.Till_ConnectedPrinter.
        /// </summary>
        public static void OpenCashDrawer()
        {
            try
            {
                SendBytesToPrinter(Settings.Till_ConnectedPrinter, GetOpeningCode());
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "OpenCashDrawer");
            }
        }

        /// <summary>
        /// Till_Type 2: the drawer's USB trigger is a serial port, Settings.Till_PortNumber ("3" is COM3;
        /// a name such as COM3 or /dev/ttyUSB0 is used as it is).
        /// </summary>
        public static void TriggerUsb()
        {
            try
            {
                string portName = Settings.Till_PortNumber.Trim();
                int portNumber;
                if (int.TryParse(portName, out portNumber))
                {
                    portName = "COM" + portNumber;
                }
                byte[] code = GetOpeningCode();
                using (SerialPort port = new SerialPort(portName))
                {
                    port.Open();
                    port.Write(code, 0, code.Length);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TriggerUsb");
            }
        }

        /// <summary>
        /// "27-112-0-25-250" gives the bytes 27, 112, 0, 25, 250; empty parts are left out.
        /// </summary>
        private static byte[] GetOpeningCode()
        {
            List<byte> code = new List<byte>();
            foreach (string part in (Settings.Till_OpeningCode ?? "").Split('-'))
            {
                if (part.Trim() != "")
                {
                    code.Add(Convert.ToByte(part.Trim()));
                }
            }
            return code.ToArray();
        }

        /// <summary>
        /// Sends the bytes as one RAW job through the Windows spooler. Where there is no spooler
        /// (Mono on Linux) the job goes to CUPS: lp -d printer -o raw, the bytes on its input.
        /// </summary>
        private static void SendBytesToPrinter(string printerName, byte[] bytes)
        {
            try
            {
                IntPtr hPrinter;
                if (!OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "Cannot open printer " + printerName);
                }
                try
                {
                    DOCINFO di = new DOCINFO { pDocName = "Open Cash Drawer", pDataType = "RAW" };
                    int written = 0;
                    if (StartDocPrinter(hPrinter, 1, di))
                    {
                        if (StartPagePrinter(hPrinter))
                        {
                            WritePrinter(hPrinter, bytes, bytes.Length, out written);
                            EndPagePrinter(hPrinter);
                        }
                        EndDocPrinter(hPrinter);
                    }
                    if (written != bytes.Length)
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error(), "Cannot send the drawer code to printer " + printerName);
                    }
                }
                finally
                {
                    ClosePrinter(hPrinter);
                }
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                ProcessStartInfo lp = new ProcessStartInfo("lp", "-d \"" + printerName + "\" -o raw")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                using (Process process = Process.Start(lp))
                {
                    process.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                    process.StandardInput.Close();
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        throw new InvalidOperationException("lp -d " + printerName + " failed: " + error);
                    }
                }
            }
        }
    }
}
