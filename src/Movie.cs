using UnityEngine;

[System.Serializable]
public class Movie : MonoBehaviour {
	public MovieTexture movTexture;
	public bool loop;
	public Movie() {
	}
	public virtual void Start() {
		renderer.material.mainTexture = movTexture;
		movTexture.loop = true;
		movTexture.Play();
	}
	public virtual void Main() {
	}
}
