using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CodeX;

/// <summary>
/// One shader source file: its path relative to the main shader file, its lines, and the keyword
/// groups that its multi_compile and shader_feature pragmas declare.
/// </summary>
public class ShaderSource
{
	private readonly string[] _lines;

	public string File { get; }

	public bool IsInclude { get; }

	/// <summary>
	/// One keyword group per pragma, in file order; "_" stands for no keyword.
	/// </summary>
	public List<List<string>> Variants { get; } = new List<List<string>>();

	public ShaderSource(string file, string[] lines, bool isInclude)
	{
		File = file;
		_lines = lines;
		IsInclude = isInclude;
		foreach (string line in lines)
		{
			string[] tokens = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (tokens.Length < 3 || tokens[0] != "#pragma")
				continue;
			bool feature = tokens[1].StartsWith("shader_feature");
			if (!feature && !tokens[1].StartsWith("multi_compile"))
				continue;
			// Any all-underscore token ("_", "__") means no keyword.
			List<string> group = tokens.Skip(2).Select(t => t.Trim('_').Length == 0 ? "_" : t).ToList();
			// A shader_feature with a single keyword may also be off.
			if (feature && group.Count == 1)
				group.Insert(0, "_");
			Variants.Add(group);
		}
	}

	public string GetSource() => string.Join("\n", _lines);

	public string ComputeSourceHash() => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(GetSource())));

	/// <summary>
	/// Reads the main shader file and every file it includes by a quoted relative path, each once,
	/// main file first. Includes that are not on disk are left to the shader compiler.
	/// </summary>
	public static List<ShaderSource> CollectSources(string shaderSourceFile)
	{
		string path = Path.GetFullPath(shaderSourceFile);
		List<ShaderSource> sources = new List<ShaderSource>();
		Collect(path, Path.GetDirectoryName(path), sources, false);
		return sources;
	}

	private static void Collect(string path, string root, List<ShaderSource> sources, bool isInclude)
	{
		string name = Path.GetRelativePath(root, path).Replace('\\', '/');
		if (sources.Any(s => s.File == name))
			return;
		ShaderSource source = new ShaderSource(name, System.IO.File.ReadAllLines(path), isInclude);
		sources.Add(source);
		foreach (string line in source._lines)
		{
			string trimmed = line.Trim();
			int start = trimmed.IndexOf('"');
			int end = trimmed.LastIndexOf('"');
			if (!trimmed.StartsWith("#include") || start < 0 || end <= start)
				continue;
			string include = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), trimmed.Substring(start + 1, end - start - 1).Replace('\\', '/')));
			if (System.IO.File.Exists(include))
				Collect(include, root, sources, true);
		}
	}
}
