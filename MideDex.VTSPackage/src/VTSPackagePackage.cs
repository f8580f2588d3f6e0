using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;

namespace MideDex.VTSPackage
{
	/// <summary>
	/// This is the class that implements the package exposed by this assembly.
	/// </summary>
	[PackageRegistration(UseManagedResourcesOnly = true)]
	[DefaultRegistryRoot("Software\\Microsoft\\VisualStudio\\9.0")]
	[InstalledProductRegistration("#110", "#112", "1.0", IconResourceID = 400)]
	[ProvideLoadKey("Standard", "1.0", "Visual Time Spent", "Example Labs", 1)]
	[ProvideAutoLoad("ADFC4E64-0397-11D1-9F4E-00A0C911004F")]
	[Guid(GuidList.guidVTSPackagePkgString)]
	public sealed class VTSPackagePackage : Package, IVsInstalledProduct
	{
		#region Fields

		/// <summary>
		/// The monitor.
		/// </summary>
		private MonitorInterop monitor;

		#endregion Fields

		#region Methods

		/// <summary>
		/// Performs some actions after the Microsoft.VisualStudio.Shell.Package.LocalRegistry
		/// is initialized. This method is called right after the package is sited, so this
		/// is the place where you can put all the initialization code that relies on services
		/// provided by Visual Studio.
		/// </summary>
		protected override void Initialize()
		{
			// Errors here are shown rather than thrown, so a monitor failure does not stop the
			// editor from loading.
			try
			{
				base.Initialize();

				// Null when construction failed or after Dispose.
				if (monitor != null)
				{
					monitor.Initialize(this);
				}
			}
			catch (Exception e)
			{
				ErrorHandler.HandleUnhandledException(e);
			}
		}

		#endregion Methods

		#region Overhead

		/// <summary>
		/// If the monitor cannot be created, the error is shown and the field stays null, so
		/// Initialize skips the monitor.
		/// </summary>
		public VTSPackagePackage()
		{
			try
			{
				monitor = new MonitorInterop();
			}
			catch (Exception e)
			{
				ErrorHandler.HandleUnhandledException(e);
			}
		}

		#region IVsInstalledProduct Members -------------------------------------

		public int IdBmpSplash(out uint pIdBmp)
		{
			// Zero means no splash bitmap.
			pIdBmp = 0;

			// Splash screen is disabled.
			return VSConstants.S_OK;
		}

		public int IdIcoLogoForAboutbox(out uint pIdIco)
		{
			// Icon resource id.
			pIdIco = 400;

			return VSConstants.S_OK;
		}

		public int OfficialName(out string pbstrName)
		{
			pbstrName = "Visual Time Spent";

			return VSConstants.S_OK;
		}

		public int ProductDetails(out string pbstrProductDetails)
		{
			pbstrProductDetails =
				"Visual Studio time tracking. For more information about Visual Time Spent, see the website at https://examplelabs.example/visual-time-spent/." +
				Environment.NewLine +
				"Copyright (c) 2017 Example Labs.";

			return VSConstants.S_OK;
		}

		public int ProductID(out string pbstrPID)
		{
			// Shown as "v1.2.0" with the current version constant.
			pbstrPID = "v" + Version.version;

			return VSConstants.S_OK;
		}

		#endregion End of IVsInstalledProduct Members ---------------------------

		protected override void Dispose(bool disposing)
		{
			// Errors from the monitor are swallowed so that base disposal always runs; the field
			// is cleared even on failure.
			if (disposing && monitor != null)
			{
				try
				{
					monitor.Dispose();
				}
				catch (Exception)
				{
				}
				finally
				{
					monitor = null;
				}
			}

			base.Dispose(disposing);
		}

		#endregion Overhead
	}
}
