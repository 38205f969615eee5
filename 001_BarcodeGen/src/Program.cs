/*
 * Starts the BarcodeGen form only when the first argument is CreateBarcodeAndCopyToClipboard,
 * passing an optional second argument through SourceCode and returning ExitCode.
 */
using System;
using System.Windows.Forms;

namespace BarcodeGen
{
	internal static class Program
	{
		public static int	ExitCode	= 0;
		public static string SourceCode = "";

		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length == 0 || (args[0] != "CreateBarcodeAndCopyToClipboard"))
				return 0;

			if (args.Length >= 2)
			{
				SourceCode = args[1];
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new BarcodeGen());
			// Read after Application.Run returns, so a value set while the form runs becomes the
			// exit code.
			return ExitCode;
		}
	}
}
