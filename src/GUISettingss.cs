/*
 * Draws an options panel on every GUI pass and writes the player's choices into static fields, so
 * other code can read them after this component is gone. Three stacked selection grids share one
 * difficulty index, and a change of difficulty raises the new-game flag.
 */
using UnityEngine;

[System.Serializable]
public class GUISettingss : MonoBehaviour {
	[System.NonSerialized]
	public static float volumeFX = 1.0f;
	[System.NonSerialized]
	public static float volumeBG = 0.5f;
	[System.NonSerialized]
	public static int selectionLevel = 2;
	[System.NonSerialized]
	public static bool startNewGame = true;
	[System.NonSerialized]
	public static int widthLimit = 1280;
	[System.NonSerialized]
    public static bool relaxMode;
    [System.NonSerialized]
    public static bool showHint;
    [System.NonSerialized]
    public static bool netbook;
    [System.NonSerialized]
    public static bool lite;
	[System.NonSerialized]
    public static float savedTime;
    
	string[] GameLevel = {"Beginner","Easy","Normal","Hard","Extreme"};
	
	/// <summary>
	/// Set from the static value when the component is created, so only changes made while this
	/// panel runs raise the flag.
	/// </summary>
	int prevLevel = selectionLevel;
	
	public GUISkin skintop,skinmiddle,skinbottom,skinrest;
	
	void OnGUI () {
		int width; int height;
		// Screens narrower than widthLimit are drawn on a canvas widthLimit wide, scaled down to
		// fit. A 640x480 screen gets scale 0.5 and a 1280x960 canvas.
		if(Screen.width < widthLimit){
			GUI.matrix = Matrix4x4.TRS(Vector3.zero,
				Quaternion.AngleAxis(0,new Vector3(0,1,0)),
				new Vector3((float)Screen.width/widthLimit,
				    (float)Screen.width/widthLimit,1));
			width = widthLimit;
			height = widthLimit * Screen.height / Screen.width;
		}else{
			width = Screen.width; height = Screen.height;
		}
		
		GUI.skin = skinrest;
		GUI.Label(new Rect(width/2-240,height/2-140,200,40),"Game Difficulty");
 
        GUI.skin = skintop;
        selectionLevel = GUI.SelectionGrid ( new Rect(width/2-240,height/2-100,160,60), selectionLevel, new string[] { GameLevel[0] }, 1);
		GUI.skin = skinmiddle;
		// Each grid gets the shared index minus its offset. A grid that is not clicked returns
		// that value unchanged, so adding the offset back keeps the index. With level 2, the
		// middle grid gets 1 and highlights Normal.
		selectionLevel = 1 + GUI.SelectionGrid ( new Rect(width/2-240,height/2-40,160,180), selectionLevel-1, new string[] { GameLevel[1] ,GameLevel[2],GameLevel[3] }, 1);
		GUI.skin = skinbottom;
		selectionLevel = 4 + GUI.SelectionGrid ( new Rect(width/2-240,height/2+140,160,60), selectionLevel-4, new string[] { GameLevel[4] }, 1);
		GUI.skin = skinrest;
		GUI.Label(new Rect(width/2+40,height/2-140,200,40),"Sounds Volume");
		volumeFX = GUI.HorizontalSlider(new Rect(width/2+40,height/2-90,200,40), volumeFX, 0.0f, 1.0f);
		
		GUI.Label(new Rect(width/2+40,height/2-40,200,40),"Music Volume");
		volumeBG = GUI.HorizontalSlider(new Rect(width/2+40,height/2+10,200,40), volumeBG, 0.0f, 1.0f);
	
        showHint = GUI.Toggle(new Rect(width/2+40, height/2+70,200,60),showHint,"Show Hint");
        relaxMode = GUI.Toggle(new Rect(width/2+40,height/2+140,200,60),relaxMode, "Relax Mode");
	
		// The flag is only ever set here and never cleared.
		if(prevLevel!=selectionLevel) startNewGame = true;
		prevLevel = selectionLevel;
		
	}
}
