// Stand-in for the maker's shared toolkit (PririRaToolkit), which is not part of this project:
// it holds only the members that CMain uses, and opens a plain main window.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PririRaToolkit
{
	/// <summary>
	/// Settings that the entry point fills before the toolkit starts.
	/// </summary>
	public class Constants
	{
		private static readonly Constants instance = new Constants();
		public static string CompanyName, AppName, WwwLink, AppSuiteName, CosmeticPhoneNum;
		public static string EXT_DALLADEX_LICENSE, EXT_DALLADEX_MODULE, EXT_DALLADEX_WIZARD, EXT_DALLADEX_MACRO, EXT_DALLADEX_DATABASE, EXT_DALLADEX_PACKAGE;
		public static string EngineCommand, HelpFileName, VersionCheckUrl, NewVersionDownloadPage_Release, NewVersionDownloadPage_Beta;
		public static Image ImageSplash, ImageWizard;

		/// <summary>
		/// True when the running process is 64-bit.
		/// </summary>
		public static bool Is_x64 { get { return Environment.Is64BitProcess; } }

		public Icon Icon;

		/// <summary>
		/// The one Constants instance.
		/// </summary>
		public static Constants Get ()
		{
			return instance;
		}//eof: Constants.Get()

		/// <summary>
		/// Keeps the application's icon.
		/// </summary>
		public void SetIcon (Icon icon)
		{
			Icon = icon;
		}//eof: Constants.SetIcon()
	}

	/// <summary>
	/// Starts the application and logs what goes wrong in it.
	/// </summary>
	public class Main
	{
		/// <summary>
		/// Opens the main window, titled with the application's name and showing its splash image.
		/// </summary>
		public static void StartApp (string[] args)
		{
			Form form = new Form();
			form.Text = Constants.AppName;
			form.Icon = Constants.Get().Icon;
			form.Controls.Add(new PictureBox { Image = Constants.ImageSplash, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage });
			Application.Run(form);
		}//eof: Main.StartApp()

		/// <summary>
		/// Writes the exception, in full, to standard error.
		/// </summary>
		public static void LogException (Exception exception)
		{
			Console.Error.WriteLine(exception);
		}//eof: Main.LogException()
	}
}
