/*
 * An enemy keeps its hit and magic points in ts and starts with 5 hit points. Every 121 frames it
 * spawns two copies of the scene object named dame. It removes itself once its hit points drop
 * below 1. When a tamabutu collider enters, it plays its sound and copies the kemuri and butukaru
 * objects at its position.
 */
using UnityEngine;

//敵の体力・魔力
public enum tekisute{
	teki_hp=0,
	teki_mp=1,
	tekisute_saigo
}

public class teki_sute : MonoBehaviour {
	public  int[] ts; 
	private int butukaru;
	public AudioClip koukaon;//効果音
	public int kazoe;

	
	
	// Use this for initialization
	void Start ()
	{ 
	
		ts=new int[(int)tekisute.tekisute_saigo]; 
		foreach(int i in ts){ts[i]=0;}
		
		ts[(int)tekisute.teki_hp]=5;
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{ kazoe++;
		
        // kazoe is incremented before this test, so atk fires when kazoe reaches 121 and the count
        // then restarts from 0.
        if(kazoe>120)
		{kazoe=0;
			atk();
		}


		
		
		
	//消去
		if(ts[(int)tekisute.teki_hp]<1){
			Destroy(gameObject);
			
		}
		
		
	}
	
	
void hukusei(){ 
GameObject uni煙=GameObject.Find("kemuri");
		
Instantiate(uni煙,transform.position,Quaternion.identity);
}

void hukusei2(){ 
GameObject uni破片=GameObject.Find("butukaru");
		
Instantiate(uni破片,transform.position,Quaternion.identity);
}


void atk(){
	//烏の敵出現


GameObject uniカラスの攻=GameObject.Find("dame");
			uniカラスの攻= Instantiate (uniカラスの攻, new Vector3 (this.transform.position.x, this.transform.position.y-4,this.transform.position.z), Quaternion.identity) as GameObject;
	// This clones the copy just made, not the original, and places it at the enemy's own position.
	uniカラスの攻= Instantiate (uniカラスの攻, new Vector3 (this.transform.position.x, this.transform.position.y,this.transform.position.z), Quaternion.identity) as GameObject;
}






	void OnTriggerEnter(Collider collider){
		tamabutu カラスの玉=collider.GetComponent<tamabutu>();
		
		if(カラスの玉==null){
			return;
		}
		if(butukaru!=0){return;}
		
butukaru=1;
		if(koukaon){ //効果音
			audio.clip=koukaon;
			audio.Play();
		}//効果音

hukusei();
hukusei2();
butukaru=0;
		
		
	}
	
}
