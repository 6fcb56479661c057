/*
 * Gathers localized message patterns from JSON locale data into one key-to-message table, and
 * formats a key by passing its pattern and arguments to a MessageFormatter kept per locale code.
 * Loading is additive: the first load that supplies a key keeps it, so the order of load calls
 * decides precedence. Authors are mapped to the locale codes they supplied. Unknown keys give null
 * from Format and GetKeyLocaleCode.
 */
using Jeffijoe.MessageFormat;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace CodeX
{
	public class LocaleResource
	{
		/// <summary>
		/// Returns the text before the first hyphen, so "en-US" gives "en" and "fr" stays "fr".
		/// </summary>
		public static string GetMainLanguage(string localeCode)
		{
			var index = localeCode.IndexOf("-");
			if (index < 0)
				return localeCode;
			return localeCode.Substring(0, index);
		}

		public readonly struct Message
		{
			public readonly string localeCode;
			public readonly string messagePattern;

			public Message(string localeCode, string messagePattern)
			{
				this.localeCode = localeCode;
				this.messagePattern = messagePattern;
			}
		}

		private Dictionary<string, Message> _formatMessages = new Dictionary<string, Message>();
		private Dictionary<string, MessageFormatter> _formatters = new Dictionary<string, MessageFormatter>();
		private Dictionary<string, List<string>> _authors = new Dictionary<string, List<string>>();

		public int MessageCount { get { return _formatMessages.Count; } }

		public int CountMessages(Predicate<string> filter)
		{
			return _formatMessages.Count(p => filter(p.Key));
		}
		public BaseX.DictionaryEnumerableWrapper<string, Message> Messages { get { return (BaseX.DictionaryEnumerableWrapper<string, Message>)_formatMessages; } }

		public string Format(string key, Dictionary<string, object> arguments)
		{
			Message msg;
			if (_formatMessages.TryGetValue(key, out msg))
			{
				// This lookup finds a formatter because LoadDataAdditively adds the formatter for
				// a locale code before any message that carries that code.
				return _formatters[msg.localeCode].FormatMessage(msg.messagePattern, arguments, true);
			}
			return null;
		}
		public string GetKeyLocaleCode(string key)
		{
			Message msg;
			if (_formatMessages.TryGetValue(key, out msg))
			{
				return msg.localeCode;
			}
			return null;
		}
		public bool HasKey(string key)
		{
			return _formatMessages.ContainsKey(key);
		}
		public string GetMessagePattern(string key)
		{
			// Unlike Format, an unknown key throws KeyNotFoundException here.
			return _formatMessages[key].messagePattern;
		}

		public IEnumerable<KeyValuePair<string, IReadOnlyList<string>>> Authors
		{
			get
			{
				foreach (var authorGroup in _authors)
				{
					yield return new KeyValuePair<string, IReadOnlyList<string>>(authorGroup.Key, authorGroup.Value);
				}
			}
		}

		public async Task LoadAdditively(string file)
		{
			using (var stream = File.OpenRead(file))
			{
				var localeData = await JsonSerializer.DeserializeAsync<LocaleData>(stream);

				LoadDataAdditively(localeData);
			}
		}

		public void LoadDataAdditively(string json)
		{
			var localeData = JsonSerializer.Deserialize<LocaleData>(json);
			LoadDataAdditively(localeData);
		}

		public void LoadDataAdditively(LocaleData data)
		{
			// One formatter per locale code; later loads of the same code reuse it.
			if (!_formatters.ContainsKey(data.LocaleCode))
				_formatters.Add(data.LocaleCode, new MessageFormatter(true, data.LocaleCode));

			foreach (var kV in data.Messages)
			{
				// A key already present keeps its first pattern and locale, and later duplicates
				// are ignored.
				if (!_formatMessages.ContainsKey(kV.Key))
					_formatMessages.Add(kV.Key, new Message(data.LocaleCode, kV.Value));
			}

			foreach (var author in data.Authors)
			{
				List<string> authoredLocales;
				if (!_authors.TryGetValue(author, out authoredLocales))
				{
					authoredLocales = new List<string>();
					_authors.Add(author, authoredLocales);
				}

				// Loading the same locale twice lists its code twice for each of its authors.
				authoredLocales.Add(data.LocaleCode);
			}
		}
	}

	/// <summary>
	/// LoadDataAdditively loops over Authors and Messages, so the JSON must provide both.
	/// </summary>
	public class LocaleData
	{
		[System.Text.Json.Serialization.JsonPropertyName("localeCode")]
		public string LocaleCode { get; set; }
		[System.Text.Json.Serialization.JsonPropertyName("authors")]
		public List<string> Authors { get; set; }
		[System.Text.Json.Serialization.JsonPropertyName("messages")]
		public Dictionary<string, string> Messages { get; set; }
	}
}
