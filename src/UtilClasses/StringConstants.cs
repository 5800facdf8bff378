using System;

namespace DocConverter.UtilClasses
{
	/// <summary>
	/// Texts of the message boxes that frm_Main shows.
	/// </summary>
	public class StringConstants
	{
		// caption of every message box, as the main window's title
		public const string ProjectName = "Bravatro PDF/DOC/HTML/PPT/GIF/JPG files converter";
		// the source is over the threshold size of 300 Kb
		public const string FileTooBig = "The file is too big. The maximum size is 300 Kb.";
		// the target filename is empty
		public const string EmptyTarget = "Please enter filename";
		// the conversion failed
		public const string AllreadyOpened = "Another program has opened that file";
	}
}
