using System;
using System.Collections.Generic;
using System.IO;

namespace WinFVC
{
	/// <summary>
	/// Finds the hash-library modules: one file per algorithm, named after it.
	/// </summary>
	public static class CxHashLibManager
	{
		public static List<string> GetAlgList(string dir)
		{
			List<string> algList = new List<string>();
			foreach (string file in Directory.GetFiles(dir, "*.dll")) {
				algList.Add(Path.GetFileNameWithoutExtension(file));
			}
			algList.Sort();
			return algList;
		}
	}
}
