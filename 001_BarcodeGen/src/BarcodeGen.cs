/*
 * Once shown, copies Program.SourceCode as a Code 128 clipboard image, then closes.
 */
using System;
using System.Windows.Forms;
using ZXing;

namespace BarcodeGen
{
	public class BarcodeGen : Form
	{
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			try
			{
				Clipboard.SetImage(new BarcodeWriter { Format = BarcodeFormat.CODE_128 }.Write(Program.SourceCode));
			}
			catch (Exception)
			{
				// Empty text fails here, giving exit code 1.
				Program.ExitCode = 1;
			}
			Close();
		}
	}
}
