/*
 * On first launch it only records a flag; on later launches Awake jumps straight to the main menu
 * scene. Start loads a GUI skin and passes an app ID to an Android activity. While the static
 * is_show_prompt is set, OnGUI draws a full-screen prompt with three buttons: one quits through
 * the activity, one opens a store page, and one clears the flag and sets is_active_menu.
 */
using UnityEngine;

public class gamelogic_engine : MonoBehaviour {
	public static GUISkin ads_skin;
	public static string AppID;

	public Texture txt_bg,txt_back,txt_exit,_txt_rateus,txt_exit_text,txt_icon;

	public static bool isShare;
	public static bool is_menu= false;
	public static bool is_menu_close = false;

	public static bool  is_active_menu;
	public static int _CheckSound = 0;
	public static bool is_show_prompt =false;

	void Awake(){
		// Kept across scene loads, so OnGUI still checks is_show_prompt after the level change
		// below.
		DontDestroyOnLoad (this);
		if(PlayerPrefs.HasKey("FirstTimeEntry")){
			Application.LoadLevel("Main_Menu");
		}
		else{
			PlayerPrefs.SetInt("FirstTimeEntry",1);
		}
	}

	void Start () {
		ads_skin = Resources.Load("New GUISkin") as GUISkin;
		AppID = "YOUR_APP_ID";
		using (AndroidJavaClass pluginClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
		using (AndroidJavaObject jo = pluginClass.GetStatic<AndroidJavaObject>("ctx")) {
			jo.Call("set_AppId",AppID);
		}
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnGUI()
	{
		if(is_show_prompt)
		{
			prompt_cp();
		}
	}



	void prompt_cp(){

		GUI.skin = ads_skin;
		
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), txt_bg);
		
		
		// Rects are laid out for 800x480 and scaled to the screen; on 1600x960 this starts at
		// x=340, y=20. Its click result is ignored.
		GUI.Button(new Rect((Screen.width * 170f) / 800f,(Screen.height * 10f) / 480f,(Screen.width*460f) / 800f,(Screen.height * 60f) / 480f), txt_exit_text);

		GUI.Button(new Rect((Screen.width * 250f) / 800f,(Screen.height * 60f) / 480f,(Screen.width*300f) / 800f,(Screen.height * 300f) / 480f), txt_icon);

		//***************** EXIT GAME *************
		if(GUI.Button(new Rect((Screen.width * 9.5f) / 800f,(Screen.height * 360f) / 480f,(Screen.width*247f) / 800f,(Screen.height * 82f) / 480f), txt_exit))
		{
			using (AndroidJavaClass pluginClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
			using (AndroidJavaObject jo = pluginClass.GetStatic<AndroidJavaObject>("ctx")) {
				jo.Call("exit_Activity");
			}
		}
		
		if(GUI.Button(new Rect((Screen.width * 276.5f) / 800f,(Screen.height * 360f) / 480f,(Screen.width*247f) / 800f,(Screen.height * 82f) / 480f), _txt_rateus))
		{
			Application.OpenURL ("https://play.google.com/store/apps/details?id=games.action.sca");
		}

		if(GUI.Button(new Rect((Screen.width * 543.5f) / 800f,(Screen.height * 360f) / 480f,(Screen.width*247f) / 800f,(Screen.height * 82f) / 480f), txt_back))
		{
			is_show_prompt =false ;
			is_active_menu = true;
		}
			
		// Reset so later GUI drawing does not inherit this skin.
		GUI.skin = null;
	}

}
