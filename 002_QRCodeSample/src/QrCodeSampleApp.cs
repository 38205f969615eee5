/*
 * Once shown, copies Program.SourceCode as a QR code clipboard image, then closes; any failure
 * sets exit code 1.
 */
using System;
using System.Windows.Forms;
using ZXing;

namespace QRCodeSample
{
  public class QrCodeSampleApp : Form
  {
    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      try
      {
        // The UTF-8 hint lets non-Latin text such as Japanese round-trip.
        Clipboard.SetImage(new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = { Hints = { { EncodeHintType.CHARACTER_SET, "UTF-8" } } } }.Write(Program.SourceCode));
      }
      catch (Exception)
      {
        Program.ExitCode = 1;
      }
      Close();
    }
  }
}
