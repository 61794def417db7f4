using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using PririRaToolkit;
using Xunit;

namespace PririRa.Tests
{
	/// <summary>
	/// Starts the program through CMain.Main, as it starts itself.
	/// </summary>
	public class CMainTests
	{
		/// <summary>
		/// A start on a display opens the main window with the settings and art that CMain loads.
		/// </summary>
		[Fact]
		public void StartOpensTheMainWindow ()
		{
			string title = null;
			EventHandler closeOnIdle = null;
			closeOnIdle = (sender, e) => {
				Application.Idle -= closeOnIdle;
				title = Application.OpenForms[0].Text;
				Application.OpenForms[0].Close();
			};
			Application.Idle += closeOnIdle;
			typeof(CMain).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });

			Assert.Equal(Environment.Is64BitProcess ? "Designer x64" : "Designer", title);
			Assert.NotNull(Constants.Get().Icon);
			Assert.NotNull(Constants.ImageSplash);
			Assert.NotNull(Constants.ImageWizard);
			Assert.Equal("Dalladex", Constants.CompanyName);
			Assert.Equal("yxmd", Constants.EXT_DALLADEX_MODULE);
		}//eof: CMainTests.StartOpensTheMainWindow()

		/// <summary>
		/// A start with no display is logged to standard error, not shown, and the program still exits with 0.
		/// </summary>
		[Fact]
		public void FailedStartIsLogged ()
		{
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + typeof(CMain).Assembly.Location + "\"");
			info.UseShellExecute = false;
			info.RedirectStandardError = true;
			info.EnvironmentVariables.Remove("DISPLAY");
			Process process = Process.Start(info);
			string error = process.StandardError.ReadToEnd();
			process.WaitForExit();

			Assert.Equal(0, process.ExitCode);
			Assert.Contains("Could not open display", error);
		}//eof: CMainTests.FailedStartIsLogged()
	}
}
