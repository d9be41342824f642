/// <summary>
/// Plays the assigned bgm clip on this object's AudioSource when the scene starts.
/// </summary>
[System.Serializable]
public class BGM : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip bgm;
	
	public BGM ()
	{
	}
	
	public virtual  void  Start ()
	{
		this.audio.clip = bgm;
		this.audio.Play();
	}
	
	public virtual  void  Main ()
	{
	}
}
