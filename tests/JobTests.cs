/*
 * Runs Program.Main in-process and checks its effects: unit names printed to standard output, and
 * a merged Localization.txt with one row per English key.
 */
using System;
using System.IO;
using Xunit;

public class JobTests
{
	[Fact]
	public void UnitLogsItsName ()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(new[] { "unit", "Alice", "Bob" });
		Assert.Equal("Unit: Alice\nUnit: Bob\n", output.ToString());
	}

	[Fact]
	public void MergeWritesOneRowPerKey ()
	{
		Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
		File.WriteAllText("English.txt", "Hi = Hello\r\nBye = Goodbye\r\nNo\"te = a\\nb\r\n");
		File.WriteAllText("French.txt", "Hi = Bonjour\nBye =\nno entry\n");
		// Merging twice must give the same file as merging once, not appended rows.
		for (int i = 0; i < 2; ++i) Program.Main(new[] { "merge", "English.txt", "French.txt" });
		// An empty or missing French value is expected to show the key instead, and an embedded
		// quote is expected doubled inside quotes.
		Assert.Equal("KEY,English,French\n\"Hi\",\"Hello\",\"Bonjour\"\n\"Bye\",\"Goodbye\",\"Bye\"\n\"No\"\"te\",\"a\\nb\",\"No\"\"te\"\n",
			File.ReadAllText("Assets/Game/Resources/Localization.txt"));
	}
}
