using UnityEngine;

[System.Serializable]
public class Movie : MonoBehaviour {
	public MovieTexture movTexture;
	public bool loop;
	public Movie() {
	}
	public override void Start() {
		renderer.material.mainTexture = movTexture;
		movTexture.loop = true;
		movTexture.Play();
	}
	public override void Main() {
	}
}
