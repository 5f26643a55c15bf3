/*
 * Runs the verb in args[0], which must be present: "unit" passes each further argument as a name
 * to GameUnitManager.Create with a GameUnit prefab, then runs one frame; "merge" loads each
 * further file as a TextAsset and calls Test.Execute.
 */
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the engine's part for the verbs unit and merge.
/// </summary>

public class Program
{
	static public void Main (string[] args)
	{
		var rest = args.Skip(1);
		if (args[0] == "unit")
		{
			var prefab = new GameObject("Prefab");
			prefab.AddComponent<GameUnit>();
			foreach (var name in rest) GameUnitManager.Create(prefab, new Vector3(), new Quaternion(), name);
			// Calls Start on every component Instantiate cloned since the last frame.
			UnityEngine.Object.Frame();
		}
		else if (args[0] == "merge")
		{
			var test = new GameObject("Test").AddComponent<Test>();
			test.assets = rest.Select(f => new TextAsset { name = Path.GetFileNameWithoutExtension(f), text = File.ReadAllText(f) }).ToArray();
			Directory.CreateDirectory("Assets/Game/Resources");
			test.Execute();
		}
	}
}
