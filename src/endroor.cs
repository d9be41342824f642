/*
 * Plays a timed credits screen from the frame counter p: credit labels show throughout, six
 * letters appear one by one with a sound each, the static kaimaku is set to 1 at frame 40 and 2 at
 * frame 450, and at frame 600 scene 0 loads.
 */
using UnityEngine;


[System.Serializable]
public class endroor : MonoBehaviour {
	public int p=0;
	public AudioClip koukaon;
	[System.NonSerialized]
	public static int kaimaku=0;
		public GUISkin mainmenuSkin;	
	string moji="T";
	string moji2="H";
	string moji3="A";
	string moji4="E";
	string moji5="N";
	string moji6="D";
	string sozai1="このゲームをつくったひと：draviza";
	string sozai2="製作ツール：Unity";
	string sozai3="音楽素材：魔王魂　さま";
	string sozai4="効果音素材：ザ・マッチメイカァズ　さま";
	string sozai5="フォント素材：fub工房　さま（切絵字）";
	string sozai6="フォント素材：佐藤ゆき　さま";
	string sozai7="（あずきフォント・うずらフォント）";
	
	
	public void oto()
	{
		if (koukaon) {
			this.audio.clip = koukaon;
			this.audio.Play();
		}
	}
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		// Every timing below is a frame count, so real durations depend on frame rate.
		p++;
	
	if (p == 40) {
		kaimaku = 1;
	}
	
	if (p == 450) {
		kaimaku = 2;
	}
		
		
	// These frames match the thresholds in OnGUI, so each sound plays as its letter first appears.
	if (p == 10) {
			oto ();
	
	}
	if (p == 20) {
			oto ();
	
	}
	if (p == 30) {
			oto ();
	
	}
	if (p == 80) {
			oto ();
	
	}
	if (p == 90) {
			oto ();
	
	}
	if (p == 100) {
			oto ();
	
	}
	
	if (p == 600) {
		Application.LoadLevel(0);
	}
	
	}
	void OnGUI ()
	{
	
	GUI.skin = mainmenuSkin;
		GUI.Label(  new Rect(10,50,800,200), sozai1);
		GUI.Label(  new Rect(10,120,800,200), sozai2);
		GUI.Label(  new Rect(10,190,800,200), sozai3);
		GUI.Label(  new Rect(10,260,800,200), sozai4);
		GUI.Label(  new Rect(10,330,800,200), sozai5);
		GUI.Label(  new Rect(10,400,800,200), sozai6);
		GUI.Label(  new Rect(10,470,800,200), sozai7);
	
	if (p > 10) {
	// Letters step 50 px apart, with a 100 px gap after the third, splitting them into two groups
	// of three.
	GUI.Label(  new Rect(50,Screen.height-60,100,42), moji);
	}
	
	if (p > 20) {
	GUI.Label(  new Rect(100,Screen.height-60,100,42), moji2);
	}
	
	if (p > 30) {
	GUI.Label(  new Rect(150,Screen.height-60,100,42), moji3);
	}
	
	if (p > 80) {
	GUI.Label(  new Rect(250,Screen.height-60,100,42), moji4);
	}
	
	if (p > 90) {
	GUI.Label(  new Rect(300,Screen.height-60,100,42), moji5);
	}

	if (p > 100) {
	GUI.Label(  new Rect(350,Screen.height-60,100,42), moji6);
	}
	
	}


}
