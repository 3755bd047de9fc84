/*
 * Exercises the non-public static members of WinFVC.Program through reflection: its config field,
 * PreprocessArgs, QuoteArgument and Main. Each test starts with the settings file deleted and a
 * fresh temporary tree holding docs/a.txt and docs/sub/b.md as the current directory. The
 * program's config is also reloaded from defaults. Dialog tests arm a WinForms timer before the
 * call that shows the dialog. The timer finds the visible form, reads and edits its private
 * controls, and clicks a button. The test then checks the call's result and the stored settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace WinFVC.Tests
{
	[TestFixture]
	public class ProgramTests
	{
		static readonly Type program = typeof(Config).Assembly.GetType("WinFVC.Program");
		static readonly FieldInfo config = program.GetField("config", BindingFlags.NonPublic | BindingFlags.Static);
		static readonly string exeDir = Path.GetDirectoryName(typeof(Config).Assembly.Location);
		static readonly string settings = Path.Combine(exeDir, "WinFVC.xml");
		string work;
		string home;

		[SetUp]
		public void SetUp()
		{
			// The file is removed first so GetConfig below yields defaults, even after a test that
			// saved settings.
			File.Delete(settings);
			home = Environment.CurrentDirectory;
			// The GUID in "N" format gives each test its own folder name without dashes.
			work = Path.Combine(Path.GetTempPath(), "winfvc-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(work, "docs", "sub"));
			File.WriteAllText(Path.Combine(work, "docs", "a.txt"), "alpha\n");
			File.WriteAllText(Path.Combine(work, "docs", "sub", "b.md"), "beta\n");
			// Relative arguments such as "docs" resolve inside the work tree. TearDown restores
			// the old directory before deleting the tree.
			Environment.CurrentDirectory = work;
			// Resetting Program's static config stops edits made by one test from reaching the
			// next.
			config.SetValue(null, Config.GetConfig());
		}

		[TearDown]
		public void TearDown()
		{
			Environment.CurrentDirectory = home;
			Directory.Delete(work, true);
			File.Delete(settings);
		}

		static Config Current {
			get { return (Config)config.GetValue(null); }
		}

		static object Call(string method, params object[] args)
		{
			return program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
		}

		static string[] Preprocess(params string[] args)
		{
			// Wrapping the array keeps it as the single string[] argument rather than letting
			// Invoke spread it as the parameter list.
			return (string[])Call("PreprocessArgs", new object[] { args });
		}

		static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		// Acts on the first open form of type T once the program has shown it.
		static void WhenShown<T>(Action<T> act) where T : Form
		{
			// The call that shows the form only returns once the form is dismissed, so the timer
			// must be started beforehand. Its ticks then run while that form is up.
			var timer = new Timer { Interval = 100 };
			timer.Tick += delegate {
				// Only visible forms count, so a form that is created but not yet shown is
				// skipped.
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form != null) {
					// Stopping before act means the action runs once, even if the form stays open.
					timer.Stop();
					act(form);
				}
			};
			timer.Start();
		}

		static string[] Ticked(VerifySubdirs form)
		{
			// Every CheckBox field is read, and the texts of the ticked ones are sorted. The
			// result is therefore alphabetical whatever the field order.
			return form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
				.Where(f => f.FieldType == typeof(CheckBox))
				.Select(f => (CheckBox)f.GetValue(form)).Where(c => c.Checked)
				.Select(c => c.Text).OrderBy(t => t).ToArray();
		}

		// Runs Main and gives what the output window shows once the run is marked complete.
		static string RunMain(params string[] args)
		{
			string shown = null;
			var timer = new Timer { Interval = 100 };
			timer.Tick += delegate {
				Form form = Application.OpenForms.OfType<OutputForm>().FirstOrDefault();
				// The caption ends in "complete" once OperationComplete has been set true.
				if (form != null && form.Text.EndsWith("complete")) {
					timer.Stop();
					// The output TextBox is the only control the form adds, so it is at index 0.
					shown = form.Controls[0].Text;
					form.Close();
				}
			};
			timer.Start();
			Call("Main", new object[] { args });
			return shown;
		}

		[Test]
		public void VerifySubdirsDialogGivesTickedPatternsPerFolder()
		{
			Current.verifyPatterns = new[] { "*.md5", "*.sfv" };
			string[] shown = null;
			WhenShown<VerifySubdirs>(form => {
				shown = Ticked(form);
				Field<CheckBox>(form, "chkSFV").Checked = false;
				Field<CheckBox>(form, "chkSHA1").Checked = true;
				Field<Button>(form, "btnOK").PerformClick();
			});

			string[] result = Preprocess(":verify-subdirs", "docs", "x.md5");

			Assert.AreEqual(new[] { "*.md5", "*.sfv" }, shown);
			Assert.AreEqual(new[] { "-x", "**/docs/*.md5", "**/docs/*.sha1", "x.md5" }, result);
			Assert.AreEqual(new[] { "*.md5", "*.sha1" }, Current.verifyPatterns);
		}

		[Test]
		public void VerifyWithoutDialogUsesSavedPatterns()
		{
			Current.verifyPatterns = new[] { "*.sfv", "*.md5" };

			// Patterns follow the saved order, sfv before md5, not an alphabetical one.
			Assert.AreEqual(new[] { "-x", "**/docs/*.sfv", "**/docs/*.md5", "x.md5" },
				Preprocess(":verify-subdirs-default", "docs", "x.md5"));
			// With files only, :verify-subdirs asks nothing either.
			Assert.AreEqual(new[] { "-x", "x.md5" }, Preprocess(":verify-subdirs", "x.md5"));
			// A folder given as the current directory's full path keeps the recursive prefix.
			Assert.AreEqual(new[] { "-x", "**/" + work + "/*.sfv", "**/" + work + "/*.md5" },
				Preprocess(":verify-subdirs-default", work));
		}

		[Test]
		public void CreateHashFileDialogStoresEditedDefaults()
		{
			Current.createFileDefaults.filename = "old.sha1";
			Current.createFileDefaults.format = "SHA1SUM";
			Current.createFileDefaults.algorithm = "SHA1";
			string[] shown = null;
			string[] algorithms = null;
			WhenShown<CreateHashFile>(form => {
				shown = new[] { "txtFilename", "txtFormat", "txtAlgorithm", "txtComment", "txtPatterns" }
					.Select(name => Field<Control>(form, name).Text).ToArray();
				algorithms = Field<ComboBox>(form, "txtAlgorithm").Items.Cast<string>().ToArray();
				Field<TextBox>(form, "txtFilename").Text = "new.sha1";
				Field<TextBox>(form, "txtComment").Text = "my sums";
				Field<Button>(form, "btnOK").PerformClick();
			});

			string[] result = Preprocess(":create-hash-file", "docs");

			Assert.AreEqual(new[] { "old.sha1", "SHA1SUM", "SHA1", "", "*.*" }, shown);
			Assert.AreEqual(new[] { "CRC32", "MD4", "MD5", "RMD160", "SHA1", "SHA224", "SHA256", "SHA384", "SHA512" }, algorithms);
			// The "-d" comment pair appears here but not in the next test, where the default
			// comment is empty.
			Assert.AreEqual(new[] { "-a", "SHA1", "-f", "SHA1SUM", "-o", "new.sha1", "-v", "-c", "-d", "my sums", "**/docs/*.*" }, result);
			Assert.AreEqual("new.sha1", Current.createFileDefaults.filename);
			Assert.AreEqual("my sums", Current.createFileDefaults.comment);
		}

		[Test]
		public void CreateWithoutDialogExpandsFoldersPerPattern()
		{
			// Each folder is expanded once per pattern in the semicolon-separated list, in list
			// order.
			Current.createFileDefaults.patterns = "*.txt;*.md";

			Assert.AreEqual(new[] { "-a", "MD5", "-f", "MD5SUM", "-o", "checksums.md5", "-v", "-c",
				"**/docs/*.txt", "**/docs/*.md", "x.md5" }, Preprocess(":create-hash-file-default", "docs", "x.md5"));
			Assert.AreEqual("**/" + work + "/docs/*.md", Preprocess(":create-hash-file-default", Path.GetFullPath("docs")).Last());
		}

		[Test]
		public void CancelRunsNothingAndKeepsSettings()
		{
			WhenShown<VerifySubdirs>(form => {
				Field<CheckBox>(form, "chkMD5").Checked = false;
				Field<Button>(form, "btnCancel").PerformClick();
			});
			// Cancel returns null, and the unticked box does not change the stored patterns.
			Assert.IsNull(Preprocess(":verify-subdirs", "docs"));
			Assert.Contains("*.md5", Current.verifyPatterns);

			WhenShown<CreateHashFile>(form => {
				Field<TextBox>(form, "txtFilename").Text = "other.md5";
				form.Close();
			});
			// Closing the window also returns null and leaves the edited filename unsaved.
			Assert.IsNull(Preprocess(":create-hash-file", "docs"));
			Assert.AreEqual("checksums.md5", Current.createFileDefaults.filename);
		}

		[Test]
		public void OtherArgumentsPassThrough()
		{
			// A command with no arguments after it is returned as given, as are options that are
			// not commands.
			Assert.AreEqual(new[] { ":verify-subdirs" }, Preprocess(":verify-subdirs"));
			Assert.AreEqual(new[] { "-x", "docs" }, Preprocess("-x", "docs"));
		}

		[Test]
		public void SettingsDefaultThenReadBack()
		{
			Config config = Config.GetConfig();
			Assert.AreEqual(Path.Combine(exeDir, "fvc.exe"), config.fvcPath);
			// Counts the fourteen built-in verify patterns.
			Assert.AreEqual(14, config.verifyPatterns.Length);
			Assert.AreEqual("", config.createFileDefaults.comment);

			config.verifyPatterns = new string[0];
			config.createFileDefaults.algorithm = "SHA512";
			Config.SaveConfig(config);
			config = Config.GetConfig();
			// An empty array survives the round trip, rather than falling back to the defaults.
			Assert.AreEqual(new string[0], config.verifyPatterns);
			Assert.AreEqual("SHA512", config.createFileDefaults.algorithm);
		}

		[Test]
		public void QuoteArgumentFollowsWindowsRules()
		{
			// Backslashes are doubled only before a quote or at the end of a quoted argument. For
			// example, C:\a b\ becomes "C:\a b\\", while C:\dir\file is left bare.
			var cases = new[] {
				new[] { "plain", "plain" },
				new[] { @"C:\dir\file", @"C:\dir\file" },
				new[] { "", "\"\"" },
				new[] { "a b", "\"a b\"" },
				new[] { "say \"hi\"", "\"say \\\"hi\\\"\"" },
				new[] { "a\\\"b", "\"a\\\\\\\"b\"" },
				new[] { @"C:\a b\", "\"C:\\a b\\\\\"" },
			};
			foreach (string[] c in cases) {
				Assert.AreEqual(c[1], Call("QuoteArgument", c[0]), c[0]);
			}
		}

		[Test]
		public void CreateThenVerifyShowFvcResults()
		{
			// Runs the real fvc.exe beside the assembly on the work tree.
			string created = RunMain(":create-hash-file-default", "docs");
			StringAssert.StartsWith("WinFVC: executing " + Path.Combine(exeDir, "fvc.exe"), created);
			StringAssert.Contains("docs/a.txt", created);
			StringAssert.Contains("docs/sub/b.md", created);
			// One line for each of the two files in the docs tree.
			Assert.AreEqual(2, File.ReadAllLines("checksums.md5").Length);
			// After the run the settings file exists.
			Assert.IsTrue(File.Exists(settings));

			string verified = RunMain(":verify-subdirs-default", ".");
			StringAssert.Contains("Everything OK", verified);

			// Changing a.txt makes only that file fail its check, while b.md still passes.
			File.AppendAllText(Path.Combine("docs", "a.txt"), "changed\n");
			verified = RunMain(":verify-subdirs-default", ".");
			StringAssert.IsMatch(@"docs/a\.txt +ERR", verified);
			StringAssert.IsMatch(@"docs/sub/b\.md +OK", verified);
		}
	}
}
