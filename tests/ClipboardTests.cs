/*
 * Invokes each app in-process with given text, then decodes the clipboard image to check that the
 * text and exit code come through.
 */
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZXing;

public class ClipboardTests
{
  // Mono's Clipboard.GetImage gives null: read X's clipboard while pumping events.
  static string ClipboardText()
  {
    var xclip = Process.Start(new ProcessStartInfo("xclip", "-o -selection clipboard -t BITMAP") { RedirectStandardOutput = true, UseShellExecute = false });
    var read = Task.Run(() => (Bitmap)new BinaryFormatter().Deserialize(xclip.StandardOutput.BaseStream));
    while (!read.IsCompleted) Application.DoEvents();
    return new BarcodeReader().Decode(read.Result).Text;
  }

  /// <summary>
  /// Calls the entry point with mode and text; the boxed result is the exit code.
  /// </summary>
  static object Run(System.Type form, string text) =>
    form.Assembly.EntryPoint.Invoke(null, new object[] { new[] { "CreateBarcodeAndCopyToClipboard", text } });

  [Fact]
  public void BarcodeGenCopiesCode128()
  {
    Assert.Equal(0, Run(typeof(BarcodeGen.BarcodeGen), "ABC-123"));
    Assert.Equal("ABC-123", ClipboardText());
    // Empty text fails encoding, so 1.
    Assert.Equal(1, Run(typeof(BarcodeGen.BarcodeGen), ""));
  }

  [Fact]
  public void QRCodeSampleCopiesUtf8()
  {
    Assert.Equal(0, Run(typeof(QRCodeSample.QrCodeSampleApp), "日本 QR"));
    Assert.Equal("日本 QR", ClipboardText());
  }
}
