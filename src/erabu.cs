/*
 * Makes this object a clickable choice: while it is kage.selectedGameObject it takes a hover tint,
 * and a click plays a sound and sets osu, after which it shrinks by 0.1 per axis and darkens each
 * frame until its x scale falls under 0.1 and it is destroyed. When bamen is -1 it never shrinks,
 * only darkens, and the click sets camera02.idou to 1 instead.
 */
using UnityEngine;


[System.Serializable]
public class erabu : MonoBehaviour {
	
	int osu=0;
	float iro=1;
	public int  bamen=0;
	public AudioClip koukaon;
	public int p=0;
	public int pp=0;

	
	public void hukusei()
	{
	}
	public void oto()
	{
		if (koukaon) {
			this.audio.clip = koukaon;
			this.audio.Play();
		}
	}
	
	// Update is called once per frame
	public void Update () {
	p++;
	// p runs 1 to 51 then resets, so pp flips every 51 frames.
	if (p > 50) {
	p=0;
	if (pp == 0) {
	pp = 1;
	} else {
	pp = 0;
	}
	}
	if (osu > 0) {
			if ((this.transform.localScale.x > 0.1f) &&(bamen != -1)) {
					Vector3 scaleLocal2 = this.transform.localScale;
							scaleLocal2.x = this.transform.localScale.x - 0.1f;
							this.transform.localScale = scaleLocal2;
					Vector3 scaleLocal3 = this.transform.localScale;
							scaleLocal3.y = this.transform.localScale.y - 0.1f;
							this.transform.localScale = scaleLocal3;
					Vector3 scaleLocal4 = this.transform.localScale;
							scaleLocal4.z = this.transform.localScale.z - 0.1f;
							this.transform.localScale = scaleLocal4;
				 }
					iro=iro-0.01f;
			if (this.transform.localScale.x < 0.1f) {
					Destroy(this.gameObject);
				}
			// iro drops 0.01 per frame from 1 and stops at 0.1 after about 90 frames.
			if (iro < 0.1f) {
					iro = 0.1f;
				}
					this.renderer.material.color= new Color(iro, iro, iro, 1);
		 }
	
		if (this.gameObject == kage.selectedGameObject) {
			if (osu == 0) {
				if (bamen != -1) { 
					this.renderer.material.color= new Color(0.5f, 0.5f, 0.5f, 0.5f);
				}
				if (bamen == -1) { 
					this.renderer.material.color= new Color(1, 1, 1, 1);
				}
			}
			if (Input.GetMouseButtonDown(0)) {
					hukusei();
				if (osu == 0) {
						if (bamen == -1) {
								camera02.idou=1;
						}
						oto();
						osu = 1;
					}
			}
		} else {
		if (osu == 0) {
			if (bamen != -1) { 
				this.renderer.material.color= new Color(1, 1, 1, 1);
			}
			if (bamen == -1) { 
				this.renderer.material.color= new Color(0.7f, 0.7f, 0.7f, 0.7f);
			}
		}
	}
	
	}
}
