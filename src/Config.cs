/*
 * Loads and saves the program's settings as XML in WinFVC.xml, in the directory of the executing
 * assembly, with XmlSerializer writing the public fields. GetConfig returns a freshly built
 * default object when that file is absent. SaveConfig overwrites the file whole.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace WinFVC
{
	/// <summary>
	/// The settings, kept in one XML file beside WinFVC.exe; a missing file gives the defaults.
	/// </summary>
	public class Config
	{
		/// <summary>
		/// Defaults to fvc.exe in the same directory as the settings file.
		/// </summary>
		public string fvcPath = Path.Combine(ExeDirectory(), "fvc.exe");
		public string[] verifyPatterns = new string[] {
			"*.fva", "*.fvb", "*.sfv", "*.md4", "*.md5", "*.sha1", "*.sha224",
			"*.sha256", "*.sha384", "*.sha512", "*.rmd128", "*.rmd160", "*.rmd256",
			"*.rmd320"
		};
		public CreateHashParams createFileDefaults = new CreateHashParams();

		static string ExeDirectory()
		{
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}

		static string ConfigFile()
		{
			return Path.Combine(ExeDirectory(), "WinFVC.xml");
		}

		public static Config GetConfig()
		{
			if (!File.Exists(ConfigFile())) {
				return new Config();
			}
			using (FileStream stream = File.OpenRead(ConfigFile())) {
				// The serializer constructs the object first, so fields absent from the XML keep
				// their initializer values.
				return (Config)new XmlSerializer(typeof(Config)).Deserialize(stream);
			}
		}

		public static void SaveConfig(Config config)
		{
			using (FileStream stream = File.Create(ConfigFile())) {
				new XmlSerializer(typeof(Config)).Serialize(stream, config);
			}
		}
	}
}
