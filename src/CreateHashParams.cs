using System;

namespace WinFVC
{
	/// <summary>
	/// The options of one hash-file creation, saved in the Config as the dialog's defaults.
	/// </summary>
	public class CreateHashParams
	{
		public string filename = "checksums.md5";
		public string format = "MD5SUM";
		public string algorithm = "MD5";
		public string comment = "";
		public string patterns = "*.*";
	}
}
