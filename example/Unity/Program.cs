// Plays Unity's part for part 001 on the engine stand-in in stubs/: creates the MonoBehaviours,
// sends them OnEnable, clicks every button through OnGUI, sends OnDisable, then uses the text
// plugin on the Android backend.
//   dotnet run --project example/Unity
using UnityEngine;

static class Program
{
	static void Main()
	{
		// Set before Play, so every message the behaviours get sees the Android platform and this
		// screen size.
		Application.platform = RuntimePlatform.Android;
		Screen.width = 1280;
		Screen.height = 800;

		Debug.Log("--- Samsung in-app purchase test screen");
		Play(new[] { "Init", "Request Item Info", "Request Purchased Item Info", "Request Purchase Item" },
			new PlasmaManager(), new PlasmaEventListener(), new PlasmaUIManager());

		Debug.Log("--- iOS in-app purchase test screen");
		Play(new[] { "Is Ready To Make Payments?", "Request Product Data", "Purchase hp01", "Purchase hp02", "Purchase hp03", "Purchase hp04", "restore" },
			new StoreKitEventListener(), new StoreKitGUIManager());

		Debug.Log("--- Text plugin");
		var style = TextRenderStyle.GetTextRenderStyle(301);
		style.SetupForLanguage("en");
		var reader = TextPlugin.Reader(1280);
		reader.FontSize = style.FontSize;
		reader.SetRenderStyle(style);
		reader.AddTextLines(new[] { "The", "frog", "jumps", "over", "the", "log" }, 120);
		Debug.Log("line area: " + reader.LineAreaWidth() + " x " + reader.LineAreaHeight());
		var measure = reader.MeasureText("The frog jumps", 1000);
		Debug.Log("measured: " + measure[0] + " x " + measure[1]);
		reader.HighlightWord(1);
		Debug.Log("word at (50, 10): " + reader.TouchDetectWord(50, 10));
		reader.Draw(0, 0);

		TextPlugin.PrepareForPause();
		TextPlugin.ResumeFromPause();
		// After the pause and resume, the log shows whether Reader hands back a different object
		// and whether that reader needs a redraw.
		var resumed = TextPlugin.Reader(1280);
		Debug.Log("after pause: new reader " + (resumed != reader) + ", needs redraw " + resumed.NeedsRedraw);
	}

	static void Play(string[] buttons, params MonoBehaviour[] behaviours)
	{
		foreach (var behaviour in behaviours)
			behaviour.SendMessage("OnEnable");
		foreach (var label in buttons)
		{
			Debug.Log("click: " + label);
			GUI.Click(label);
			foreach (var behaviour in behaviours)
				behaviour.SendMessage("OnGUI");
		}
		foreach (var behaviour in behaviours)
			behaviour.SendMessage("OnDisable");
	}
}
