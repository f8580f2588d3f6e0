using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Threading;
using Microsoft.VisualStudio.Shell.Interop;
using MideDex.VTSPackage;

namespace Example
{
	// Does Visual Studio's part: loads the package, shows the About box values, plays some user
	// activity and unloads the package.
	static class Program
	{
		static void Main()
		{
			Dictionary<string, string> values = new Dictionary<string, string>
			{
				{ "Version", "9.0" }, { "Edition", "Professional" },
				{ "Solution.FullName", "/home/user/Demo/Demo.sln" },
				{ "ActiveDocument.FullName", "/home/user/Demo/Demo/Program.cs" },
				{ "Project.Name", "Demo" }, { "Project.FullName", "/home/user/Demo/Demo/Demo.csproj" },
				{ "ActiveWindow.Caption", "Program.cs" },
			};
			VTSPackagePackage package = new VTSPackagePackage();
			package.SetSite(new DteServiceProvider(values));

			// The About box values.
			IVsInstalledProduct product = package;
			product.OfficialName(out string name);
			Console.WriteLine("OfficialName: " + name);
			product.ProductDetails(out string details);
			Console.WriteLine("ProductDetails: " + details);
			product.ProductID(out string id);
			Console.WriteLine("ProductID: " + id);
			product.IdIcoLogoForAboutbox(out uint icon);
			Console.WriteLine("IdIcoLogoForAboutbox: " + icon);
			product.IdBmpSplash(out uint splash);
			Console.WriteLine("IdBmpSplash: " + splash);
			ResourceManager resources = new ResourceManager("VSPackage", typeof(VTSPackagePackage).Assembly);
			Console.WriteLine("Resource 400: " + (resources.GetObject("400") != null ? "present" : "missing"));

			// Play the user: a focus change every 400 ms, for about 3 seconds.
			for (int i = 0; i < 8; i++)
			{
				User32.NotifyWinEvent(0x8005 /*EVENT_OBJECT_FOCUS*/, IntPtr.Zero, 0, 0);
				Thread.Sleep(400);
			}

			package.Dispose();
			Console.WriteLine("Database: " + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Visual Time Spent"));
		}
	}
}
