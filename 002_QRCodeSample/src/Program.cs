/*
 * Opens the QrCodeSampleApp window only when the first argument is
 * "CreateBarcodeAndCopyToClipboard", storing an optional second argument in SourceCode, and
 * returns ExitCode once the window closes.
 */
using System;
using System.Windows.Forms;

namespace QRCodeSample
{
  static class Program
  {
    /// <summary>
    /// アプリケーションのメイン エントリ ポイントです。
    /// </summary>
    [STAThread]
    static int Main(string[] args)
    {
      // Any other invocation exits with 0 and shows no window.
      if (args.Length == 0 || args[0] != "CreateBarcodeAndCopyToClipboard")
      {
        return 0;
      }

      if (2 <= args.Length)
      {
        // Further arguments are ignored.
        SourceCode = args[1];
      }

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new QrCodeSampleApp());
      return ExitCode;
    }

    public static int ExitCode = 0;
    public static string SourceCode = "";
  }
}
