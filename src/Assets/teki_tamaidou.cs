using UnityEngine;

public class teki_tamaidou : MonoBehaviour {
public Transform mokuteki; //フラグの位置を格納
public float tikara=2;
public float tomosibi=200;
	
	// Use this for initialization
	void Start () {
		
		this.transform.LookAt(mokuteki);
		
		// Start overrides the Inspector values: moves 1.2 units per frame and is gone after 100
		// frames.
		tikara=1.2f;
		tomosibi=100;
		
	}
	
	// Update is called once per frame
	void Update () {
	
		
			if(tikara>0){//体力の値が0より大きいとき
			
			

			tomosibi-=1;//たいまーをへらす
			
			// Objects named tamateki never move or expire.
			if(gameObject.name!="tamateki"){
				transform.Translate(0,0,tikara);//弾飛ばす

			}
			
		}
		
		//時間削除
			if(tomosibi<=0){//タイマーが0の時
			//名前がtamatekiだったら、削除しない
				if(gameObject.name=="tamateki"){return;}
		Destroy(gameObject);//弾消滅
			}
		
	}
}
