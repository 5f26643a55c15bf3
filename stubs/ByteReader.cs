// Stand-in for the NGUI library's ByteReader: reads a text asset's "key = value" lines.
using System.Collections.Generic;
using UnityEngine;

public class ByteReader
{
	string text;

	public ByteReader (TextAsset asset) { text = asset.text; }

	/// <summary>
	/// Lines with no '=' are skipped; a "\n" in a value becomes a newline.
	/// </summary>

	public Dictionary<string, string> ReadDictionary ()
	{
		var dict = new Dictionary<string, string>();
		foreach (var line in text.Split('\n'))
		{
			int eq = line.IndexOf('=');
			if (eq < 0) continue;
			dict[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Replace("\\n", "\n");
		}
		return dict;
	}
}
