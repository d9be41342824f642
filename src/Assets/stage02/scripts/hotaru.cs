/*
 * Tints the object and reacts to hover and click. The hover target comes from
 * kage.selectedGameObject.
 */
using UnityEngine;

public class hotaru : MonoBehaviour {
	public int p;
	public int osu;
	
	public AudioClip koukaon;
	public AudioClip koukaon2;

	public hotaru () {
	}
	public virtual  void Start () {
		// Sets the base tint, which FixedUpdate restores once p falls back to zero.
		renderer.material.color = new Color (0.3f,0.4f,0.8f,1);
	}

	public virtual  void oto () {
		if(koukaon){audio.clip = koukaon;audio.Play ();}
	}

	public virtual  void Update () {
		// After a click, each axis shrinks by 0.1 while above 0.1, and the object is destroyed
		// once x drops below 0.1.
		if(osu>0){
			Vector3 scale = transform.localScale;
			if(scale.x>0.1f){
				scale.x=scale.x-0.1f;
			}
			if(scale.y>0.1f){
				scale.y=scale.y-0.1f;
			}
			if(scale.z>0.1f){
				scale.z=scale.z-0.1f;
			}
			transform.localScale = scale;
			if(transform.localScale.x<0.1f){ Destroy (gameObject); }
		}
		if( this.gameObject==kage.selectedGameObject ){
			renderer.material.color = new Color (0.1f,0.1f,0.2f,1);
			// osu must be 0, so the click turns on physics and plays the sound only once.
			if(Input.GetMouseButtonDown(0)&&osu==0){
			rigidbody.isKinematic=false;
			oto();
			osu=1;
			}
		}
	}

	/// <summary>
	/// Lets p decay by 1 per step, capped at 30, and shows it as a brightness band. At p = 25 the
	/// object turns white. Values 9, 10, 19, 20, 29 and 30 leave the previous color. The hover tint
	/// set in Update can overwrite these colors.
	/// </summary>
	public virtual void FixedUpdate () {
		if(p>0){ p=p-1; }
		if(p>30){ p=30; }
		if(p<1){ renderer.material.color = new Color (0.3f,0.4f,0.8f,1);	}
		if(p>0&&p<9){ renderer.material.color = new Color (0.5f,0.6f,0.8f,1);	}
		if(p>10&&p<19){ renderer.material.color = new Color (0.6f,0.7f,0.9f,1);	}
		if(p>20&&p<29){ renderer.material.color = new Color (1f,1f,1f,1);	}
		
	}
	
	public virtual void OnTriggerEnter( Collider other ){	
			// Each non-awaawa collider adds 3 to p.
			if(	other.GetComponent( typeof(awaawa) )!=null ){
		}else p=p+3;
		}

	public virtual void Main () {
	}
}
