// Does Unity's part: sets the screen, creates the panel and runs its GUI passes.
using System;
using System.Reflection;
using UnityEngine;
using static GUISettingss;

public static class Host {
	// One GUI pass: the matrix reset, then the private OnGUI called by its name, as Unity does.
	public static void Pass (GUISettingss panel, Vector3? click) {
		GUI.matrix = Matrix4x4.identity;
		GUI.click = click;
		typeof(GUISettingss).GetMethod("OnGUI", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, null);
	}

	public static int Main (string[] args) {
		float[] n = new float[args.Length];
		bool ok = args.Length >= 2 && args.Length % 2 == 0;
		for (int i = 0; i < args.Length; i++) ok &= float.TryParse(args[i], out n[i]);
		if (!ok) {
			Console.WriteLine("usage: example WIDTH HEIGHT [X Y]...");
			return 1;
		}
		Screen.width = (int)n[0]; Screen.height = (int)n[1];
		GUISettingss panel = new GUISettingss();
		Pass(panel, null);
		for (int i = 2; i < n.Length; i += 2) Pass(panel, new Vector3(n[i], n[i + 1], 0));
		Console.WriteLine("selectionLevel=" + selectionLevel + " startNewGame=" + startNewGame + " volumeFX=" + volumeFX
			+ " volumeBG=" + volumeBG + " showHint=" + showHint + " relaxMode=" + relaxMode);
		return 0;
	}
}
