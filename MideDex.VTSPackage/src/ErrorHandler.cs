/*
 * Shows an unhandled exception to the user in an error message box with an OK button. If the
 * exception's full text cannot be produced, its message is shown instead.
 */
using System;
using System.Windows.Forms;

namespace MideDex.VTSPackage
{
	/// <summary>
	/// ErrorHandler class handles unhandled exception.
	/// </summary>
	internal class ErrorHandler
	{
		public static void HandleUnhandledException(Exception e)
		{
			string message = "[Visual Time Spent] Unhandled exception.";
			string text;

			// If ToString itself throws, the caption changes to mark a second failure.
			try
			{
				text = e.ToString();
			}
			catch (Exception)
			{
				text = e.Message;
				message = "[Visual Time Spent] Double unhandled exception.";
			}

			MessageBox.Show(
				text,
				message,
				MessageBoxButtons.OK, 
				MessageBoxIcon.Error
			);
		}
	}
}
