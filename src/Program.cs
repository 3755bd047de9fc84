/*
 * Turns this program's command line into arguments for the external program at config.fvcPath,
 * runs it without a console window and shows its output in an OutputForm. Main loads the config,
 * lets PreprocessArgs rewrite the ":verify-subdirs" and ":create-hash-file" verbs into flags and
 * "**" patterns, and then passes the result to ExecuteFVC. When preprocessing returns null because
 * no patterns or options were obtained, nothing runs and the config is not saved.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading;

namespace WinFVC {
	sealed class Program {
		/// <summary>
		/// Loaded first in Main and then read by the other methods.
		/// </summary>
		private static Config config;

		[STAThread]
		static void Main (string[] args) {
			config = Config.GetConfig ();
			Application.EnableVisualStyles ();

			string[] newArgs = PreprocessArgs (args);
			if (newArgs != null) {
				ExecuteFVC (newArgs);
				Config.SaveConfig (config);
			}
		}

		/// <summary>
		/// Compares paths case-insensitively against the current directory. With current directory
		/// C:\Work, C:\Work\a\b gives a\b. C:\Workshop\x fails the separator check and comes back
		/// unchanged. So do the current directory itself and any path that throws.
		/// </summary>
		static string GetRelativePath (string path) {
			try {
				string fullPath = Path.GetFullPath (path);
				string userPath = fullPath.ToUpper ();
				string currPath = Directory.GetCurrentDirectory ().ToUpper ();

				if (userPath.Length > currPath.Length && userPath.Substring (0, currPath.Length) == currPath
					&& (currPath.EndsWith ("\\") || userPath [currPath.Length] == '\\')) {
					string result = fullPath.Substring (currPath.Length);
					if (result [0] == '\\') {
						result = result.Substring (1);
					}
					return result;
				}
			} catch (Exception) {
				
			}

			// return original path
			return path;
		}

		static string[] PreprocessArgs (string[] args) {
			if (args.Length > 0) {
				// The plain verb shows the pattern dialog only when at least one argument is a
				// directory. The -default verb uses the stored patterns. A verb with no paths
				// falls through and returns args unchanged.
				if (args [0] == ":verify-subdirs" || args [0] == ":verify-subdirs-default") {
					if (args.Length > 1) {
						List<string> newArgList = new List<string> ();
						string[] patterns = config.verifyPatterns;

						if (args [0] == ":verify-subdirs") {
							for (int i = 1; i < args.Length; i++) {
								if (Directory.Exists (args [i])) {
									patterns = VerifySubdirs.GetFileTypes (config);
									break;
								}
							}
						}

						if (patterns != null) {
							newArgList.Add ("-x");

							for (int i = 1; i < args.Length; i++) {
								bool dir = Directory.Exists (args [i]);
								string relPath = GetRelativePath (args [i]);
			
								if (dir) {
									foreach (string pattern in patterns) {
										// Each pattern becomes a separate argument; directory
										// "src" with "*.md5" gives "**\src\*.md5". Files pass
										// through as relative paths.
										newArgList.Add ("**" + Path.DirectorySeparatorChar + Path.Combine (relPath, pattern));
									}
								} else {
									newArgList.Add (relPath);
								}
							}

							return newArgList.ToArray ();
						} else {
							return null;
						}
					}
				} else if (args [0] == ":create-hash-file" || args [0] == ":create-hash-file-default") {
					if (args.Length > 1) {
						CreateHashParams param = config.createFileDefaults;

						if (args [0] == ":create-hash-file") {
							param = CreateHashFile.GetOptions (config);
						}

						if (param != null) {
							List<string> newArgs = new List<string> ();
							newArgs.Add ("-a");
							newArgs.Add (param.algorithm);
							newArgs.Add ("-f");
							newArgs.Add (param.format);
							newArgs.Add ("-o");
							newArgs.Add (param.filename);
							newArgs.Add ("-v");
							newArgs.Add ("-c");

							// The -d flag is sent only for a non-empty comment.
							if (param.comment.Length != 0) {
								newArgs.Add ("-d");
								newArgs.Add (param.comment);
							}

							// The stored patterns are semicolon-separated; "*.txt;*.doc" yields
							// two entries for each directory.
							string[] patterns = param.patterns.Split (';');

							for (int i = 1; i < args.Length; i++) {
								// A path that also exists as a file is treated as a file, not
								// expanded.
								bool dir = Directory.Exists (args [i]) && !File.Exists (args [i]);
								string relPath = GetRelativePath (args [i]);

								if (dir) {
									foreach (string pattern in patterns) {
										newArgs.Add ("**" + Path.DirectorySeparatorChar + Path.Combine (relPath, pattern));
									}
								} else {
									newArgs.Add (relPath);
								}
							}

							return newArgs.ToArray ();
						} else {
							return null;
						}
					}
				}
			}

			// Default case
			return args;
		}

		/// <summary>
		/// Applies the Windows argument-parsing convention. Backslashes are doubled only when they
		/// precede a quote or the closing quote, so a b\ becomes "a b\\" and say "hi" becomes "say
		/// \"hi\"".
		/// </summary>
		static string QuoteArgument (string arg) {
			// Arguments without space, tab or quote pass through unchanged; an empty one is quoted
			// so that it is not lost.
			if (arg.Length != 0 && arg.IndexOfAny (new char[] { ' ', '\t', '"' }) == -1) {
				return arg;
			}

			StringBuilder sb = new StringBuilder ("\"");
			int backslashes = 0;
			foreach (char c in arg) {
				if (c == '\\') {
					backslashes++;
					continue;
				}
				if (c == '"') {
					sb.Append ('\\', backslashes * 2 + 1);
				} else {
					sb.Append ('\\', backslashes);
				}
				sb.Append (c);
				backslashes = 0;
			}
			sb.Append ('\\', backslashes * 2);
			sb.Append ('"');
			return sb.ToString ();
		}

		/// <summary>
		/// Runs on its own thread until the process closes the stream. It re-adds the CRLF that
		/// ReadLine strips.
		/// </summary>
		static void StreamThread (StreamReader reader, OutputForm frm) {
			while (!reader.EndOfStream) {
				string s = reader.ReadLine ();
				frm.Append (s + "\r\n");
			}
		}

		static void ExecuteFVC (string[] args) {
			string finalArgs = "";
			OutputForm frm = new OutputForm ();
			frm.Show ();
			Application.DoEvents ();

			Process proc = new Process ();
			foreach (string arg in args) {
				finalArgs = finalArgs + QuoteArgument (arg) + " ";
			}

			frm.Append ("WinFVC: executing " + config.fvcPath + " " + finalArgs + "\n");

			ProcessStartInfo info = new ProcessStartInfo (config.fvcPath, finalArgs);
			info.UseShellExecute = false;
			info.CreateNoWindow = true;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			proc.StartInfo = info;

			proc.Start ();
			StreamReader stdout = proc.StandardOutput;
			StreamReader stderr = proc.StandardError;
			// Both pipes are drained at once so that the child does not block on a full buffer
			// while the other one is being read.
			Thread readStdOut = new Thread (() => StreamThread (stdout, frm));
			Thread readStdErr = new Thread (() => StreamThread (stderr, frm));

			readStdOut.Start ();
			readStdErr.Start ();

			// Pumps window messages while the readers work so that the form stays responsive.
			while (readStdOut.IsAlive || readStdErr.IsAlive) {
				Application.DoEvents ();
				Thread.Sleep (100);
			}

			readStdOut.Join ();
			readStdErr.Join ();
			// Set only after both streams have ended. The method then blocks until the user closes
			// the form, so Main saves the config afterwards.
			frm.OperationComplete = true;

			// Wait until user closes form
			while (frm.Visible) {
				Application.DoEvents ();
				Thread.Sleep (100);
			}
		}
	}
}
