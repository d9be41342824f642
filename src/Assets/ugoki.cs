/*
 * Moves one object left or right across a stage, handles its death, its goal and the stage-clear
 * flow, and adds three small behaviours that react to selection. ugoki keeps its direction in the
 * static muki. A botan signal starts it. Trigger contacts can push it, turn it, kill it or finish
 * the stage, and FixedUpdate moves it at a speed chosen from asimoto.kx. Reaching a mokutekiti
 * sets kuria, which OnGUI reads to draw the clear banner and FixedUpdate counts up to save
 * progress and load the next level. yubisaki, yubisaki2 and yubisaki3 compare themselves with
 * kage.selectedGameObject, then shrink, fade or grow their transforms.
 */
using UnityEngine;
[System.Serializable] //オブジェクトを保存する
public class ugoki : MonoBehaviour
{
 public GUISkin mainmenuSkin;  //オブジェクトを入力する
 
 
	/// <summary>
	/// haba7 and haba8 make the banner jitter: haba8 counts OnGUI calls, and each time it passes
	/// 20, haba7 is re-rolled to 0..4, because the int Random.Range excludes its maximum. haba5 and
	/// haba6 are fixed offsets of the texture row from the text row.
	/// </summary>
	static public int haba7; //他のオブジェクトから参照するためにstaticで設定
	static public int haba8; //他のオブジェクトから参照するためにstaticで設定
	static public int haba5=6; //他のオブジェクトから参照するためにstaticで設定
	static public int haba6=8; //他のオブジェクトから参照するためにstaticで設定
 
 public AudioClip koukaon; //オーディオファイルを入力する
 public AudioClip koukaon2; //オーディオファイルを入力する
 public AudioClip koukaon3; //オーディオファイルを入力する

 public Texture2D gazou; //テクスチャを入力する Rect型が無いといけないので工夫
 
 public int taiki; //整数を設定
			static public float takasa; //他のオブジェクトから参照するためにstaticで設定
				
				
				
			/// <summary>
			/// muki is a shared state code: 0 moves right (+x) and 1 moves left. 2 and 3 become 1
			/// and 0 once jikan passes 15. 4 waits for botan, 10 rises after the goal, 98 and 99
			/// mark death, and 97 shrinks the object away.
			/// </summary>
			static public int muki; //他のオブジェクトから参照するためにstaticで設定
			static public float g_muki; //他のオブジェクトから参照するためにstaticで設定
			
			/// <summary>
			/// Update consumes botan==1 once: it resets botan to 0 and starts moving right only if
			/// muki is still 4.
			/// </summary>
			static public float botan; //他のオブジェクトから参照するためにstaticで設定

			 
 /// <summary>
 /// kuria stays 0 until a mokutekiti contact sets it to 1; after that it counts physics steps
 /// toward the level change.
 /// </summary>
 int kuria=0; //整数を設定
 float bure=0; //小数の数字を設定
 float jikan; //小数の数字を設定
 float jikan2; //小数の数字を設定
 float jikan3; //小数の数字を設定
 float jimen; //小数の数字を設定
 int miss; //整数を設定
 /// <summary>
 /// hp starts at 1000 and loses one per OnTriggerStay call. It regains 5 per step while strictly
 /// between 0 and 1000, so 999 becomes 1004.
 /// </summary>
 public float hp; //小数の数字を設定

 int imax; //整数を設定
 int imay; //整数を設定
 float hurue; //小数の数字を設定
 float hurue2; //小数の数字を設定
 int maex; //整数を設定
 int maey; //整数を設定
 
     float pppp=0f; 
		int horobi=0; 
		
		public int imano; 
		public int imano2; 
		public int next; 
 		/// <summary>
 		/// Spawns a copy of the scene object buhin004 at this x,y with z forced to 0; it is called
 		/// when muki leaves 0 or 1 for 99 or 98.
 		/// </summary>
 		public void hukusei () 
	{
		GameObject gameObj;
		//同じオブジェクトをコピーして作る

		gameObj = GameObject.Find( "buhin004");

		Instantiate( gameObj,new Vector3(transform.position.x,transform.position.y,0),Quaternion.identity);
	}
	
	 		/// <summary>
	 		/// Spawns awa one unit below this object; OnTriggerStay limits the rate through taiki.
	 		/// </summary>
	 		public void hukusei2 () 
	{
		GameObject gameObj;
		//泡をコピーして作る

		gameObj = GameObject.Find( "awa");

		Instantiate( gameObj,new Vector3(transform.position.x,transform.position.y-1,transform.position.z-0),Quaternion.identity);
	}
 
 
 
 	public void Start ()	
 	{
 	// The loop flag is set even when koukaon3 is absent; the death sound later turns looping off.
 	if(koukaon3){		
		audio.clip = koukaon3; 
		audio.Play ();}
  	        audio.loop = true;	
  	// imano is the current scene index and is handed to kage.moji.
  	imano=Application.loadedLevel; //ロードレベル
  	imano2=imano-1; //ロードレベルまえ
  	kage.moji=imano;
  	muki =4 ;
  	  	bure=0;
hp=1000;
 	}
 
 
	public void Update ()//毎フレーム実行される
	{

 if(botan==1){
 botan=0;
 if(muki ==4){muki =0;}
 }

  // After death, horobi counts frames; past 20, muki becomes 97, and each frame takes 0.01 off
  // every axis, so a scale of 1 is gone after about 100 frames.
  if(muki==98){horobi++;}
  if(muki==99){horobi++;}
  if(horobi>20){muki =97;}
  if(muki==97){  //ほろんできせる
 	transform.localScale -= new Vector3(0.01f,0,0);
		transform.localScale -= new Vector3(0,0.01f,0);
		transform.localScale -= new Vector3(0,0,0.01f);
  
  }
 // This check ignores muki, so any object whose x scale falls below 0.01 is destroyed.
 if(transform.localScale.x <0.01f){  //ほろび
 		Destroy (gameObject); 
 		 
 		 }
 if(gameObject == kage.selectedGameObject && Input.GetMouseButtonDown(0)){pppp=0;}
 
 
 }
	 //とりあえず左右移動
 	
 	
 	    public void FixedUpdate () 
	    { 
        // taiki falls by one per step; after a belt spawn sets it to 20, the next spawn waits
        // until it goes below 0, about 21 steps later.
        taiki =taiki -1;
 // Once omakegame01.hp drops below 1, it is clamped to 0, and a moving object (muki 0 or 1) plays
 // koukaon once, switches to 99 or 98 and spawns buhin004.
 if(omakegame01.hp <1){omakegame01.hp=0;
if(muki == 0||muki == 1){
   if(koukaon){        	
     audio.loop = false; 
 audio.clip = koukaon;
 audio.Play ();}
   }
        if(muki == 0){muki=99;hukusei();}
        if(muki == 1){muki=98;hukusei();}
        }
   		takasa=transform.position.y; 
 if(hp<1000&&hp>0){hp =hp+5;	} //だんだん回復する
           // Speed bands come from jimen: 10 gives 0.14 per step and -15 gives 0.02; -40 or lower
           // matches no band and causes no horizontal move.
           jimen=asimoto.kx;
          // hurue counts to 11 and then bumps hurue2, which wraps after 5, so hurue2 cycles
          // through 0..5.
          hurue=hurue+1 ;
 
 if( hurue>10){hurue2=hurue2+1;hurue=0;
 if( hurue2>5){hurue2=0; 

 }
 }
 
 jikan=jikan+1 ;
 
 if(jimen>5){
if(muki==0){transform.position += new Vector3(0.14f,0,0);}
if(muki==1){transform.position -= new Vector3(0.14f,0,0);}
 	 	
                                }
 if(jimen<6&&jimen>-10){
 if(muki==0){transform.position += new Vector3(0.04f,0,0);}
if(muki==1){transform.position -= new Vector3(0.04f,0,0);}
   	  }
     if(jimen<-9&&jimen>-20){
     if(muki==0){transform.position += new Vector3(0.02f,0,0);}
if(muki==1){transform.position -= new Vector3(0.02f,0,0);}
   	 }
   if(jimen<-19&&jimen>-30){ 
      if(muki==0){transform.position += new Vector3(0.01f,0,0);}
if(muki==1){transform.position -= new Vector3(0.01f,0,0);}
 
           	  }
    
    if(jimen<-29&&jimen>-40){ 
      if(muki==0){transform.position += new Vector3(0.005f,0,0);}
if(muki==1){transform.position -= new Vector3(0.005f,0,0);}
 
           	  }
    // In state 10 the object rises 0.08 per step; after 21 steps bure exceeds 20 and muki becomes
    // 11, which has no movement branch here.
    if(muki==10){  
	transform.position += new Vector3(0,0.08f,0);
	bure =bure +1;
	}
	if(bure>20){muki=11;}
	
	
	
	// g_muki is only refreshed once jikan exceeds 15.
	if(jikan>15){ //外に追いやる
	if(muki == 2){muki =1;}
        if(muki == 3){muki =0;}

      g_muki =muki; //ほかのオブジェクトから見えるようにすりこみ
      }
      
      
      

   // kuria counts from 1 past 200 before saving. In scene 10, for example, this writes hozon9 = 1
   // and loads scene 11; scenes 58 and above load scene 0.
   if(kuria>0){ //リザルト
   kuria =kuria+1;
   
      if(kuria>200){  //いつもどおり
        imano2=imano-1; //ロードレベルまえ
        PlayerPrefs.SetInt("hozon"+imano2,1); //今
      if(imano<58){Application.LoadLevel(imano+1); } //もしまだなら次へ
      if(imano>57){Application.LoadLevel(0); } //おわり
       
    }
    }
        }
        
        
        public void OnGUI ()
	{
		GUI.skin = mainmenuSkin; //使うGUISkinを選ぶ
		
		
	    if (haba8 >20) {haba7=Random.Range(0,5);haba8=0;}
	    haba8 =haba8+1;
		
		
		
		 if(kuria!=0){ //リザルト
		
			// Seven gazou tiles sit 50 pixels apart behind the seven characters. They are shifted
			// left by haba5 and up by haba6+haba7, and their height grows with haba7.
			GUI.Label (new Rect (Screen.width/2-200+30-haba5, Screen.height/2-100-haba6-haba7, 100 , 50+haba7 ), gazou);//なぜかずれる
			GUI.Label (new Rect (Screen.width/2-150+30-haba5, Screen.height/2-100-haba6-haba7, 100 , 50+haba7 ), gazou);//なぜかずれる
			GUI.Label (new Rect (Screen.width/2-100+30-haba5, Screen.height/2-100-haba6-haba7, 100 , 50+haba7 ), gazou);//なぜかずれる
			GUI.Label (new Rect (Screen.width/2-50+30-haba5, Screen.height/2-100-haba6-haba7, 100 , 50+haba7 ), gazou);//なぜかずれる
			GUI.Label (new Rect (Screen.width/2+0+30-haba5, Screen.height/2-100-haba6-haba7, 100 , 50+haba7 ), gazou);//なぜかずれる
			GUI.Label (new Rect (Screen.width/2+50+30-haba5, Screen.height/2-100-haba6-haba7, 100 , 50+haba7 ), gazou);//なぜかずれる
			GUI.Label (new Rect (Screen.width/2+100+30-haba5, Screen.height/2-100-haba6-haba7, 100 , 50+haba7 ), gazou);//なぜかずれる




			
			GUI.Label (new Rect (Screen.width/2-200+30, Screen.height/2-100, 200 , 100 ), "ス"); //テキスト
			GUI.Label (new Rect (Screen.width/2-150+30, Screen.height/2-100 , 200 , 100 ), "テ"); //テキスト
			GUI.Label (new Rect (Screen.width/2-100+30, Screen.height/2-100 , 200 , 100 ), "ー"); //テキスト
			GUI.Label (new Rect (Screen.width/2-50+30, Screen.height/2-100 , 200 , 100 ), "ジ"); //テキスト
			GUI.Label (new Rect (Screen.width/2+0+30, Screen.height/2-100 , 200 , 100 ), "ク"); //テキスト
			GUI.Label (new Rect (Screen.width/2+50+30, Screen.height/2-100 , 200 , 100 ), "リ"); //テキスト
			GUI.Label (new Rect (Screen.width/2+100+30, Screen.height/2-100 , 200 , 100 ), "ア"); //テキスト
			}
			
 }
 
 		/// <summary>
 		/// OnTriggerStay runs every physics step for each overlapping collider, so a beruto pushes
 		/// +x by 0.05 per step and a beruto2 pushes -x.
 		/// </summary>
 		public void OnTriggerStay(Collider collider){
			var script = collider.GetComponent<beruto>();
			if (script != null) {
					transform.position += new Vector3(0.05f,0,0);
					if(taiki<0){hukusei2(); taiki =20;}
					}
			
			var script2 = collider.GetComponent<beruto2>();
			if (script2 != null) {
					transform.position -= new Vector3(0.05f,0,0);
					if(taiki<0){hukusei2(); taiki =20;}
					}
			
			
			
			// hp drops for every collider, whatever components it has.
			hp--;
			var hidarimuke = collider.GetComponent<hidarimuke>();		
			// A turn costs omakegame01.hp 2 only when the direction actually flips, so staying
			// inside the marker charges once.
			if (hidarimuke != null) {if(muki==0){ muki =1;
			
			omakegame01.hp=omakegame01.hp-2; //減る  
			}			}
		
		
			var migimuke = collider.GetComponent<migimuke>();		
			if (migimuke != null) {if(muki==1){ muki =0;
			
			omakegame01.hp=omakegame01.hp-2; //減る  
			}			}
		
			var mokutekiti = collider.GetComponent<mokutekiti>();		
			
				if (mokutekiti != null) {
			 // Every contact forces muki to 10, but the kuria==0 guard plays koukaon2 and starts
			 // the count only on the first.
			 muki=10 ;anime.bamen=1; if(kuria==0){if(koukaon2){		
		audio.clip = koukaon2; 
		audio.Play ();}kuria=1;}}
				   
				  
				   var dame = collider.GetComponent<dame>();		
			if (dame != null) {
			        if(muki == 0||muki == 1){
     omakegame01.hp=0;
   if(koukaon){        	
     audio.loop = false; 
 audio.clip = koukaon;
 audio.Play ();}
   }
        if(muki == 0){muki=99;hukusei();}
        if(muki == 1){muki=98;hukusei();}
        }
   				   
				   
				   // Any object carrying buru is destroyed on contact.
				   var buru = collider.GetComponent<buru>();		
			if (buru != null) {
				 Destroy(collider.gameObject);//壊れる
			  }
			
			
	}
	}
	
[System.Serializable]
	 public class yubisaki : MonoBehaviour
{
  /// <summary>
  /// osu 0 means not yet clicked; a positive value starts the shrink-and-fade in FixedUpdate.
  /// </summary>
  public int osu; //整数を設定

  public float iro=1f; //小数の数字を設定

        /// <summary>
        /// pp starts at 1 and rises on each hukusei call; awa spawns when pp is a multiple of 15,
        /// so the first spawn is on the 14th call.
        /// </summary>
        public int pp=1; 

  public float hankei=1;
  
  
   public AudioClip koukaon; //オーディオファイルを入力する
     public AudioClip koukaon2; //オーディオファイルを入力する

  
 	 public void hukusei ()
 {
 pp=pp+1; 
 if(pp%15==0){
 GameObject gameObj;

        //copy gameObject
        gameObj = GameObject.Find( "awa");

        Instantiate( gameObj,new Vector3(transform.position.x,transform.position.y-hankei,transform.position.z-1),Quaternion.identity);
 }
 
 
  }
   public void oto ()
 {
 
  if(koukaon){
   audio.clip = koukaon; 
		audio.Play ();
		}
  }
   public void oto2 ()
 {
  if(koukaon2){
 audio.clip = koukaon2; 
		audio.Play ();
		}
 }
  public void Start ()
 {
  // hankei is half the y scale, so awa appears below the lower edge.
  hankei=transform.localScale.y/2;
 }
 
 
 	    public void FixedUpdate () 
	    { 
	    	// After a click, each axis above 0.1 loses 0.1 per step, and iro darkens by 0.01 down
	    	// to a floor of 0.1; x below 0.1 destroys the object.
	    	if(osu>0){
		if(transform.localScale.x>0.1f){transform.localScale -= new Vector3(0.1f,0,0);}
		if(transform.localScale.y>0.1f){transform.localScale -= new Vector3(0,0.1f,0);}
		if(transform.localScale.z>0.1f){transform.localScale -= new Vector3(0,0,0.1f);}
 	 	
 	 	//めんどくさいので透明にしてる
 	 	iro=iro-0.01f;
 	 	
 	 	if(transform.localScale.x <0.1f){
 		Destroy (gameObject); 
 		 
 		 }
 		 if(iro<0.1f){iro=0.1f;}
 		 this.GetComponent<Renderer>().material.color = new Color(iro, iro,iro,1f);
 	 	 }
	    	
	 }
	public void Update ()//毎フレーム実行される
	{
	 // Before the click, the selected object is tinted pink. Clicking it makes the Rigidbody
	 // non-kinematic so physics moves it, plays koukaon and sets osu to 1.
	 if (GameObject.ReferenceEquals( gameObject,(kage.selectedGameObject))){  //参照されるかどうか
				if(osu==0){this.GetComponent<Renderer>().material.color = new Color(1f,0.8f,0.8f,0.8f);}
				
	  		 if(Input.GetMouseButtonDown(0)){if(osu==0){ 
	  		 GetComponent<Rigidbody>().isKinematic =false; oto(); if(osu <5){osu=1;}}
			}			}
			
		else{	if(osu==0){this.GetComponent<Renderer>().material.color = new Color(0.8f,0.7f,0.8f,0.6f);}}
 	}
 	   		/// <summary>
 	   		/// Belt contact moves the object by 0.05 per step and counts toward the next awa.
 	   		/// </summary>
 	   		public void OnTriggerStay(Collider collider){
			var script = collider.GetComponent<beruto>();
			if (script != null) {
					transform.position += new Vector3(0.05f,0,0);
					hukusei();
					}
			
			var script2 = collider.GetComponent<beruto2>();
			if (script2 != null) {
					transform.position -= new Vector3(0.05f,0,0);
					hukusei();
					}
					
  }
  
  
 /// <summary>
 /// Entering a zoon01 plays koukaon2; other colliders are ignored.
 /// </summary>
 public void OnTriggerEnter(Collider collider)
		{
			var jikkou = collider.GetComponent<zoon01>();
			if (jikkou == null) {return;}
			else{
			     oto2();
			  }
  }
  
  }
  
  //バブルを動かないようにしたもの
[System.Serializable]
   public class yubisaki2 : MonoBehaviour
{
  public int osu; //整数を設定

  public float iro=1f; //小数の数字を設定
 
  
 	 public void hukusei ()
 {
   
  }
  
   
	    
	    
	public void Update ()//毎フレーム実行される
	{
	
	 // Unlike yubisaki, this shrinks per frame in Update and only while x exceeds 0.1, with all
	 // three axes changing together.
	 if(osu>0){
		if(transform.localScale.x>0.1f){	
		transform.localScale -= new Vector3(0.1f,0,0);
		transform.localScale -= new Vector3(0,0.1f,0);
		transform.localScale -= new Vector3(0,0,0.1f);}
 	 	
 	 	//めんどくさいので透明にしてる
 	 	iro=iro-0.01f;
 	 	
 	 	if(transform.localScale.x <0.1f){
 		Destroy (gameObject); 
 		 
 		 }
 		 if(iro<0.1f){iro=0.1f;}
 		 this.GetComponent<Renderer>().material.color = new Color(iro, iro,iro,1f);
 	 	 }
 	 	 
	 // A click sets osu without touching any Rigidbody, so the object stays in place while it
	 // fades.
	 if (GameObject.ReferenceEquals( gameObject,(kage.selectedGameObject))){  //参照されるかどうか
				if(osu==0){this.GetComponent<Renderer>().material.color = new Color(0.1f,0.1f,0.1f,0.1f);}
				
	  		 if(Input.GetMouseButtonDown(0)){hukusei(); if(osu==0){osu=1;}}
			}
			
		else{	if(osu==0){this.GetComponent<Renderer>().material.color = new Color(0.3f,0.3f,0.3f,0.3f);}}
 	}
  
  }
  
[System.Serializable]
    public class yubisaki3 : MonoBehaviour
{
  public int osu; //整数を設定

  public float iro=1f; //小数の数字を設定
 
  
 	 /// <summary>
 	 /// Start collapses every axis to 0.1; Update then grows it by 0.1 per frame while osu is 0.
 	 /// </summary>
 	 public void Start ()
 {
 transform.localScale = new Vector3(0.1f,transform.localScale.y,transform.localScale.z);
		transform.localScale = new Vector3(transform.localScale.x,0.1f,transform.localScale.z);
		transform.localScale = new Vector3(transform.localScale.x,transform.localScale.y,0.1f);
  osu=0;
 }
  
   
	    
	    
	public void Update ()//毎フレーム実行される
	{
		if(osu==0){		
		if(transform.localScale.x <3){	
		transform.localScale += new Vector3(0.1f,0,0);
		transform.localScale += new Vector3(0,0.1f,0);
		transform.localScale += new Vector3(0,0,0.1f);}
 	 	
 	 	//大きすぎないように　苦肉の策
 	 	if(transform.localScale.x >2.9f){
 		transform.localScale = new Vector3(3f,transform.localScale.y,transform.localScale.z);
		transform.localScale = new Vector3(transform.localScale.x,3f,transform.localScale.z);
		transform.localScale = new Vector3(transform.localScale.x,transform.localScale.y,3f);
		if(osu==0){osu=1;}

 		 }
 		 }

 	}
  
  }
