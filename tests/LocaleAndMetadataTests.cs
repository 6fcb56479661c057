using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CodeX.Tests;

public class LocaleAndMetadataTests
{
	private static readonly string Dir = Directory.CreateTempSubdirectory("localemeta").FullName;

	// Job 24: a locale file loaded over another, messages formatted with the rules of their own locale.
	[Fact]
	public async Task LocaleLoadedAdditivelyAndFormatted()
	{
		string cs = Path.Combine(Dir, "cs.json"), en = Path.Combine(Dir, "en.json");
		File.WriteAllText(cs, "{\"localeCode\":\"cs\",\"authors\":[\"Ann\"],\"messages\":{\"Hello\":\"Ahoj {name}\",\"Files\":\"{n, plural, one {# soubor} few {# soubory} other {# souborů}}\"}}");
		File.WriteAllText(en, "{\"localeCode\":\"en\",\"authors\":[\"Ann\",\"Bob\"],\"messages\":{\"Hello\":\"Hello {name}\",\"Files\":\"{n, plural, one {# file} other {# files}}\",\"Pet\":\"{kind, select, cat {A cat} other {An animal}} named '{'{name}'}'\"}}");
		var locale = new LocaleResource();
		await locale.LoadAdditively(cs);
		await locale.LoadAdditively(en);

		Assert.Equal(3, locale.MessageCount);
		Assert.Equal("Ahoj Eva", locale.Format("Hello", new Dictionary<string, object> { ["name"] = "Eva" }));
		Assert.Equal("3 soubory", locale.Format("Files", new Dictionary<string, object> { ["n"] = 3 }));
		Assert.Equal("5 souborů", locale.Format("Files", new Dictionary<string, object> { ["n"] = 5 }));
		Assert.Equal("A cat named {Tom}", locale.Format("Pet", new Dictionary<string, object> { ["kind"] = "cat", ["name"] = "Tom" }));
		Assert.Equal("An animal named {Rex}", locale.Format("Pet", new Dictionary<string, object> { ["kind"] = "dog", ["name"] = "Rex" }));
		Assert.Equal("en", locale.GetKeyLocaleCode("Pet"));
		Assert.Equal(new[] { "Ann:cs,en", "Bob:en" }, locale.Authors.Select(a => a.Key + ":" + string.Join(",", a.Value)));

		// A missing key: Format and GetKeyLocaleCode give null, GetMessagePattern throws.
		Assert.False(locale.HasKey("Missing"));
		Assert.Null(locale.Format("Missing", null));
		Assert.Null(locale.GetKeyLocaleCode("Missing"));
		Assert.Throws<KeyNotFoundException>(() => locale.GetMessagePattern("Missing"));
		Assert.Equal("pt", LocaleResource.GetMainLanguage("pt-BR"));
	}
}
