/*
 * Entry point that fills the toolkit's static settings (application name, file extensions, engine
 * and help file names, update pages, embedded images) and then passes the command-line arguments
 * to the toolkit's StartApp. Every setting is assigned before StartApp is called, so it is in
 * place when startup begins.
 */
using System;
using System.IO;
using PririRaToolkit;

namespace PririRa
{
	public class CMain
	{
		[STAThread]
		private static void Main (string[] args)
		{
			try {
				//======================================================
				// Establish all constants used by Designer
				//======================================================
				PririRaToolkit.Constants.CompanyName = "Dalladex";
	
				// The 64-bit build gets a different application name, chosen by the toolkit's
				// Is_x64 flag.
				if (PririRaToolkit.Constants.Is_x64) {
					PririRaToolkit.Constants.AppName = "Designer x64";
				}
				else {
					PririRaToolkit.Constants.AppName = "Designer";
				}

				PririRaToolkit.Constants.WwwLink = "www.dalladex.example";
				PririRaToolkit.Constants.AppSuiteName = " ";
	
				PririRaToolkit.Constants.CosmeticPhoneNum = "555-0100 option #2";

				// Extensions are stored without a leading dot.
				PririRaToolkit.Constants.EXT_DALLADEX_LICENSE = "yxlc";
				PririRaToolkit.Constants.EXT_DALLADEX_MODULE = "yxmd";
				PririRaToolkit.Constants.EXT_DALLADEX_WIZARD = "yxwz";
				PririRaToolkit.Constants.EXT_DALLADEX_MACRO = "yxmc";
				PririRaToolkit.Constants.EXT_DALLADEX_DATABASE = "yxdb";
				PririRaToolkit.Constants.EXT_DALLADEX_PACKAGE = "yxzp";

				PririRaToolkit.Constants.EngineCommand = "DalladexEngineCmd.exe";
				PririRaToolkit.Constants.HelpFileName = "DalladexHelp.chm";

				PririRaToolkit.Constants.VersionCheckUrl = "http://Downloads.Dalladex.example/Version.xml";
				PririRaToolkit.Constants.NewVersionDownloadPage_Release = "http://Downloads.Dalladex.example/Latest.htm";
				PririRaToolkit.Constants.NewVersionDownloadPage_Beta = "http://Downloads.Dalladex.example/Latest_Beta.htm";

				// A wrong resource name makes GetManifestResourceStream return null, and the
				// constructor then throws into the catch below.
				Stream resourceStream = typeof(CMain).Assembly.GetManifestResourceStream("PririRa.App.ico");
				PririRaToolkit.Constants.Get().SetIcon(new System.Drawing.Icon(resourceStream));

				resourceStream = typeof(CMain).Assembly.GetManifestResourceStream("PririRa.Splash.png");
				// The streams stay open, since Image.FromStream needs its stream for as long as
				// the image is used.
				PririRaToolkit.Constants.ImageSplash = System.Drawing.Image.FromStream(resourceStream);

				resourceStream = typeof(CMain).Assembly.GetManifestResourceStream("PririRa.Wizard.png");
				PririRaToolkit.Constants.ImageWizard = System.Drawing.Image.FromStream(resourceStream);

				PririRaToolkit.Main.StartApp(args);
			}
			catch(Exception exception) {
				// Exceptions from setup or startup are logged, not rethrown, so Main returns
				// normally.
				PririRaToolkit.Main.LogException(exception);
			}
		}//eof: CMain.Main()
	}
}
