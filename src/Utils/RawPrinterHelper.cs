#region Using Directives

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.Generic;

#endregion

namespace MileLio.Commons.Utils
{
  // clase adaptada de : http://support.microsoft.com/kb/700167/es

  public class RawPrinterHelper
  {
    /// <summary>
    /// Accented letters are swapped for these characters before the text is converted to ANSI
    /// bytes. Upper- and lower-case vowels share one replacement, so case is lost for those vowels.
    /// </summary>
    private static char A_TILDE = '\u00A0';
    private static char E_TILDE = '\u0090';
    private static char I_TILDE = '¡';
    private static char O_TILDE = '¢';
    private static char U_TILDE = '£';
    private static char ENIE_MIN = '¤';
    private static char ENIE_MAY = '¥';

    #region DataPrint CODES

    public static char ESC = (char)27; // Escape
    public static char GS = (char)29;  // Group Separator

    public static String FEED_LINE = ESC + "d\n";
    public static String FEED_REVERSE = ESC + "K" + (char)20; // avansa el papel 1cm aprox +/-

    public static String FEED_10 = ESC + "J" + (char)10;  // 10 unidades
    public static String FEED_15 = ESC + "J" + (char)15;  // 15 unidades
    public static String FEED_20 = ESC + "J" + (char)20;  // 20 unidades
    public static String FEED_30 = ESC + "J" + (char)30;  // 30 unidades
    /// <summary>
    /// Needs a count character appended. PrintLines adds FeedAfter here.
    /// </summary>
    public static String FEED_X = ESC + "J";

    public static char EJECT_SLIP_PAPER = (char)12;

    public static String PARTIAL_CUT = ESC + "m";
    public static String TOTAL_CUT = ESC + "i";

    public static String FEED_AND_TOTAL_CUT = FEED_LINE + TOTAL_CUT;

    public static String IMPRESION_IZQUIERDA = ESC + "a" + '\x00';
    public static String IMPRESION_DERECHA = ESC + "a" + '\x02';
    public static String IMPERSION_CENTRADO = ESC + "a" + '1';

    public static String FUENTE_NEGRITA = ESC + "!" + '\x08';
    public static String FUENTE_NEGRITA_DOBLE_ALTO = ESC + "!" + '\x18';
    public static String FUENTE_NORMAL = ESC + "!" + '\x01';

    //
    //  DataPrint 220RT - English 0
    //  DataPrint 220RT - Spanish 2
    public static String IDIOMA_ESPANOL = ESC + "t2";
    /// <summary>
    /// The reset comes first because it restores printer defaults, which would undo a table
    /// selection sent before it.
    /// </summary>
    public static String REINICIAR_Y_ESPANOL = ESC + "@" + IDIOMA_ESPANOL;

    //  PRINT INTERLEAVING DataPrint
    //  For back slip mode, ESC “c 0” can be set to only for receipt.
    public static string SELECT_RECEIPT_ONLY = ESC + "c0" + '2';
    public static string SELECT_RECEIPT_AND_JOURNAL = ESC + "c0" + '3';

    public static string PARALLEL_PRINTING_ON = ESC + "z" + '1';
    public static string PARALLEL_PRINTING_OFF = ESC + "z" + '0';

    #endregion

    // Structure and API declarions:
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public class DOCINFOA
    {
      [MarshalAs(UnmanagedType.LPStr)]
      public string pDocName;
      [MarshalAs(UnmanagedType.LPStr)]
      public string pOutputFile;
      [MarshalAs(UnmanagedType.LPStr)]
      public string pDataType;
    }

    #region DllImport methods

    /// <summary>
    /// The OpenPrinter function retrieves a handle to the specified printer's printer object.
    /// You can use the printer object handle in calls to the Graphics Device Interface (GDI) printer functions.
    /// </summary>
    /// <param name="szPrinter">
    /// Name of printer for which to retrieve an object handle.
    /// </param>
    /// <param name="hPrinter">
    /// Pointer to a buffer that receives the printer object handle of the specified printer.
    /// </param>
    /// <returns>If the function succeeds, it returns a non-zero value</returns>
    [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
    public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)]string szPrinter, out IntPtr hPrinter, IntPtr pd);

    /// <summary>
    /// The ClosePrinter function closes an open printer object handle.
    /// If the function succeeds, the return value is nonzero
    /// </summary>
    /// <param name="hPrinter">Printer object handle to be closed.</param>
    [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
    public static extern bool ClosePrinter(IntPtr hPrinter);

    /// <summary>
    /// The StartDocPrinter function notifies the print spooler that a document is to be spooled for printing.
    /// </summary>
    /// <param name="hPrinter">
    /// Handle to the printer object.
    /// The RawPrinterHelper application obtains this handle by calling the OpenPrinter function.
    /// </param>
    /// <param name="level">
    /// Specifies the version of the structure to which pDocInfo points.
    /// This parameter must be 1
    /// </param>
    /// <param name="di">
    /// Pointer to a DOC_INFO_1 structure that contains the file name of the document to be printed,
    /// the name of the appropriate output file, and the data type of the document.
    /// </param>
    [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
    public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

    /// <summary>
    /// The EndDocPrinter function ends a print job for the specified printer.
    /// </summary>
    /// <param name="hPrinter">
    /// Handle to the printer object.
    /// An application obtains this value by calling the OpenPrinter function.
    /// </param>
    [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
    public static extern bool EndDocPrinter(IntPtr hPrinter);

    /// <summary>
    /// The StartPagePrinter function notifies the printer driver that printing is about to begin on a new page of the document being printed.
    /// </summary>
    /// <param name="hPrinter">
    /// Handle to the printer object]
    /// An application obtains this value by calling the OpenPrinter function.
    /// </param>
    [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
    public static extern bool StartPagePrinter(IntPtr hPrinter);

    /// <summary>
    /// The EndPagePrinter function notifies the printer driver that the application is at the end of a page
    /// If the function succeeds, the return value is TRUE.
    /// </summary>
    /// <param name="hPrinter">
    /// Handle to the printer object.
    /// An application obtains this value by calling the OpenPrinter function.
    /// </param>
    [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
    public static extern bool EndPagePrinter(IntPtr hPrinter);

    /// <summary>
    /// The WritePrinter function writes data to the specified printer
    /// </summary>
    /// <param name="hPrinter">
    /// Handle to the printer object.
    /// An application obtains this value by calling the OpenPrinter function.
    /// </param>
    /// <param name="pBytes">
    /// Pointer to a buffer that contains the data to be written to the printer.
    /// </param>
    /// <param name="dwCount">
    /// Specifies the number of bytes to write to the printer.
    /// </param>
    /// <param name="dwWritten">
    /// Pointer to a value that receives the number of bytes actually written to the printer.
    /// </param>
    [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
    public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);

    #endregion

    /// <summary>
    /// Sends unmanaged bytes to the printer as a RAW document
    /// </summary>
    /// <param name="printerName">Printer name to open</param>
    /// <param name="pBytes">Pointer to the bytes to send</param>
    /// <param name="dwCount">Number of bytes to send</param>
    public static bool SendBytesToPrinter(String printerName, IntPtr pBytes, Int32 dwCount)
    {
      if (StringUtils.IsNullOrWhiteSpace(printerName))
        throw new ArgumentNullException("printerName");

      Int32 error = 0, dwWritten = 0;
      IntPtr hPrinter = new IntPtr(0);

      DOCINFOA di = new DOCINFOA();

      bool success = false; // Assume failure unless you specifically succeed.

      di.pDocName = "MileLio Document";
      // The RAW data type makes the spooler pass the bytes to the printer unchanged.
      di.pDataType = "RAW";

      // Open the printer.
      if (OpenPrinter(printerName.Normalize(), out hPrinter, IntPtr.Zero))
      {
        // Start a document.
        if (StartDocPrinter(hPrinter, 1, di))
        {
          // Start a page.
          if (StartPagePrinter(hPrinter))
          {
            // Write your bytes.
            success = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
            // The page, the document and the handle are closed even when the write fails, so no
            // spooler job or handle is left open.
            EndPagePrinter(hPrinter);
          }

          EndDocPrinter(hPrinter);
        }

        ClosePrinter(hPrinter);
      }

      // If you did not succeed, GetLastError may give more information
      // about why not.
      if (!success)
      {
        error = Marshal.GetLastWin32Error();
      }

      return success;
    }

    /// <summary>
    /// Reads the whole file into memory. A file larger than Int32.MaxValue bytes makes
    /// Convert.ToInt32 throw.
    /// </summary>
    public static bool SendFileToPrinter(String printerName, String szFileName)
    {
      if (StringUtils.IsNullOrWhiteSpace(printerName))
        throw new ArgumentNullException("printerName");

      // Open the file.
      FileStream fs = new FileStream(szFileName, FileMode.Open, FileAccess.Read);
      // Create a BinaryReader on the file.
      BinaryReader br = new BinaryReader(fs);
      Byte[] bytes = new Byte[fs.Length];
      bool success = false;

      // Unmanaged pointer.
      IntPtr pUnmanagedBytes = new IntPtr(0);
      int nLength = Convert.ToInt32(fs.Length);

      // Read contents of the file into the array.
      bytes = br.ReadBytes(nLength);
      br.Close();

      // Allocate some unmanaged memory for those bytes.
      pUnmanagedBytes = Marshal.AllocCoTaskMem(nLength);

      // Copy the managed byte array into the unmanaged array.
      Marshal.Copy(bytes, 0, pUnmanagedBytes, nLength);

      // Send the unmanaged bytes to the printer.
      success = SendBytesToPrinter(printerName, pUnmanagedBytes, nLength);

      // Free the unmanaged memory that you allocated earlier.
      Marshal.FreeCoTaskMem(pUnmanagedBytes);

      return success;
    }

    public static bool SendStringToPrinter(String printerName, String szString)
    {
      if (StringUtils.IsNullOrWhiteSpace(printerName))
        throw new ArgumentNullException("printerName");

      // Lower case is replaced first, then upper case, then the acute accent becomes an
      // apostrophe. This happens before the ANSI conversion so these letters reach the printer as
      // the replacement characters.
      szString = szString.Replace('á', A_TILDE).Replace('é', E_TILDE).Replace('í', I_TILDE).Replace('ó', O_TILDE).Replace('ú', U_TILDE).Replace('ñ', ENIE_MIN);
      szString = szString.Replace('Á', A_TILDE).Replace('É', E_TILDE).Replace('Í', I_TILDE).Replace('Ó', O_TILDE).Replace('Ú', U_TILDE).Replace('Ñ', ENIE_MAY);
      szString = szString.Replace('´', '\'');

      IntPtr pBytes;
      Int32 dwCount;
      // The count is taken in characters. It matches the byte count as long as each character
      // converts to one ANSI byte. The terminating null added by the conversion is not sent.
      dwCount = szString.Length;
      // Convert the szString to an unmanaged string.
      pBytes = Marshal.StringToCoTaskMemAnsi(szString);
      bool success = SendBytesToPrinter(printerName, pBytes, dwCount);
      Marshal.FreeCoTaskMem(pBytes);
      return success;
    }
    
    /// <summary>
    /// The caller owns the returned buffer and must free it with Marshal.FreeCoTaskMem. The private
    /// WritePrinter overload does this. printerName is only validated here.
    /// </summary>
    public static Tuple<IntPtr, int> GetBytesForPrinter(String printerName, String szString)
    {
      if (StringUtils.IsNullOrWhiteSpace(printerName))
        throw new ArgumentNullException("printerName");

      szString = szString.Replace('á', A_TILDE).Replace('é', E_TILDE).Replace('í', I_TILDE).Replace('ó', O_TILDE).Replace('ú', U_TILDE).Replace('ñ', ENIE_MIN);
      szString = szString.Replace('Á', A_TILDE).Replace('É', E_TILDE).Replace('Í', I_TILDE).Replace('Ó', O_TILDE).Replace('Ú', U_TILDE).Replace('Ñ', ENIE_MAY);
      szString = szString.Replace('´', '\'');

      IntPtr pBytes;
      Int32 dwCount;
      dwCount = szString.Length;
      // Convert the szString to an unmanaged string.
      pBytes = Marshal.StringToCoTaskMemAnsi(szString);
      return new Tuple<IntPtr, int>(pBytes, dwCount);
    }

    public static bool SendLineToPrinter(String printerName, String line)
    {
      if (StringUtils.IsNullOrWhiteSpace(printerName))
        throw new ArgumentNullException("printerName");

      return RawPrinterHelper.SendStringToPrinter(printerName, line + "\n");
    }

    /// <summary>
    /// Frees the buffer whether or not the write succeeded, so the tuple must not be used after
    /// this call.
    /// </summary>
    private static bool WritePrinter(IntPtr hPrinter, Tuple<IntPtr, int> bytes, out Int32 dwWritten)
    {
      bool result = RawPrinterHelper.WritePrinter(hPrinter, bytes.Item1, bytes.Item2, out dwWritten);
      Marshal.FreeCoTaskMem(bytes.Item1);
      return result;
    }

    /// <summary>
    /// All lines go out in one spooler job after a reset. Alignment and weight are sent again for
    /// every line, so each line is independent of the one before. The first failed write stops the
    /// loop, and the job is still closed. An empty list sends only the reset.
    /// </summary>
    public static bool PrintLines(String printerName, List<RawPrintLine> lines)
    {
      if (StringUtils.IsNullOrWhiteSpace(printerName))
        throw new ArgumentNullException("printerName");

      Int32 error = 0, dwWritten = 0;
      IntPtr hPrinter = new IntPtr(0);

      DOCINFOA di = new DOCINFOA();

      bool success = false; // Asume que falla, salvo que logre imprimir

      di.pDocName = "MileLio Document";
      di.pDataType = "RAW";

      // Open the printer.
      if (OpenPrinter(printerName.Normalize(), out hPrinter, IntPtr.Zero))
      {
        // Start a document.
        if (StartDocPrinter(hPrinter, 1, di))
        {
          // Start a page.
          if (StartPagePrinter(hPrinter))
          {
            //  Codigos (ESC y GS) que al principio son siempre necesarios mandar..
            success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.REINICIAR_Y_ESPANOL), out dwWritten);
            
            // The body runs at most once and is skipped when the reset failed. A break inside the
            // foreach leaves the foreach, and then stop ends this loop.
            for (bool stop = false; ((success) && (!stop)); stop = true)
            {
              // Write your bytes.
              foreach (RawPrintLine line in lines)
              {
                // An alignment outside these three cases sends nothing and keeps the previous
                // success value. The printer then keeps the alignment of the line before.
                switch (line.Alignment)
                {
                  case PrintAlignment.IZQUIERDA:
                    success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.IMPRESION_IZQUIERDA), out dwWritten);
                    break;
                  case PrintAlignment.DERECHA:
                    success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.IMPRESION_DERECHA), out dwWritten);
                    break;
                  case PrintAlignment.CENTRADO:
                    success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.IMPERSION_CENTRADO), out dwWritten);
                    break;
                }

                if (!success)
                  break;

                //  Para mandar el alto de fuente x cada linea que mandamos..
                switch (line.FontWeigth)
                {
                  case FontWeigth.NORMAL:
                    success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.FUENTE_NORMAL), out dwWritten);
                    break;
                  case FontWeigth.NEGRITA:
                    success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.FUENTE_NEGRITA), out dwWritten);
                    break;
                  case FontWeigth.NEGRITA_DOBLE_ALTO:
                    success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.FUENTE_NEGRITA_DOBLE_ALTO), out dwWritten);
                    break;
                }

                if (!success)
                  break;

                // The text goes through the same accent replacement, and the newline prints the
                // line.
                success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, line.Text + "\n"), out dwWritten);

                if (!success)
                  break;

                if (line.FeedAfter > 0)
                {
                  // Example: FeedAfter 20 sends the same bytes as FEED_20.
                  success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.FEED_X + (char)line.FeedAfter), out dwWritten);

                  if (!success)
                    break;
                }
                
                // The cut is sent after any FeedAfter feed.
                if (line.TotalFeedAfter)
                {
                  success = RawPrinterHelper.WritePrinter(hPrinter, RawPrinterHelper.GetBytesForPrinter(printerName, RawPrinterHelper.FEED_AND_TOTAL_CUT), out dwWritten);
                  
                  if (!success)
                    break;
                }
              }
            } //  bloque stop

            
            EndPagePrinter(hPrinter);
          }

          EndDocPrinter(hPrinter);
        }

        ClosePrinter(hPrinter);
      }

      // If you did not succeed, GetLastError may give more information
      // about why not.
      if (!success)
      {
        error = Marshal.GetLastWin32Error();
      }

      return success;
    }
  }
}
