// Stand-in for Unclassified.TxLib.Tx: loads a translation dictionary (the .txd XML: <text key=".." lang="..">..</text>
// elements, the language also given on the root as xml:lang or lang) from an embedded resource or a file,
// and looks keys up for the current UI culture, then English, then any language; an unknown key returns the key.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;

namespace Unclassified.TxLib
{
	public static class Tx
	{
		static readonly object sync = new object();
		// language -> key -> text
		static readonly Dictionary<string, Dictionary<string, string>> languages = new Dictionary<string, Dictionary<string, string>>();

		// Not inlined, so the calling assembly is the one whose resource is meant.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadFromEmbeddedResource(string name)
		{
			var assembly = Assembly.GetCallingAssembly();
			using (var stream = assembly.GetManifestResourceStream(name))
			{
				if (stream == null)
					throw new ArgumentException("The embedded resource " + name + " was not found.", nameof(name));
				Load(stream);
			}
		}

		public static void LoadFromXmlFile(string fileName)
		{
			using (var stream = File.OpenRead(fileName))
				Load(stream);
		}

		static void Load(Stream stream)
		{
			var doc = new XmlDocument();
			doc.Load(stream);
			var root = doc.DocumentElement;
			var rootLang = root.GetAttribute("xml:lang");
			if (rootLang.Length == 0)
				rootLang = root.GetAttribute("lang");
			lock (sync)
			{
				foreach (XmlElement text in root.GetElementsByTagName("text"))
				{
					var key = text.GetAttribute("key");
					if (key.Length == 0)
						continue;
					var lang = text.GetAttribute("lang");
					if (lang.Length == 0)
						lang = rootLang.Length > 0 ? rootLang : "en";
					if (!languages.TryGetValue(lang, out var dict))
						languages[lang] = dict = new Dictionary<string, string>();
					dict[key] = text.InnerText;
				}
			}
		}

		public static string T(string key)
		{
			lock (sync)
			{
				var culture = Thread.CurrentThread.CurrentUICulture;
				foreach (var lang in new[] { culture.Name, culture.TwoLetterISOLanguageName, "en" })
				{
					if (languages.TryGetValue(lang, out var dict) && dict.TryGetValue(key, out var text))
						return text;
				}
				foreach (var dict in languages.Values)
				{
					if (dict.TryGetValue(key, out var text))
						return text;
				}
			}
			return key;
		}
	}
}
