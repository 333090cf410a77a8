/*
 * Holds the main window's working state, such as paths, last-used indexes and a drive detector,
 * and releases designer-created components when the form is disposed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;


namespace PS3ThemeManager
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Built from the machine-level TEMP variable; if it is unset, the null concatenates as
		/// empty, leaving just \PS3TM.
		/// </summary>
		string WorkingDir = (Environment.GetEnvironmentVariable("TEMP", EnvironmentVariableTarget.Machine) + "\\PS3TM");
		string CurrentThemeDir;
		string CurrentXMLFile;
		private bool CloseTheForm = false;
		int LastIndex = -1;
		int LastPointerIndex = -1;
		private bool PointerChanging = false;
		private DriveDetector driveDetector = new DriveDetector();


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		}
}
