/*
 * On start, shows movTexture on the object's material and plays it, looping unless loop is
 * cleared.
 */
using UnityEngine;

[System.Serializable]
public class Movie : MonoBehaviour {
	public MovieTexture movTexture;
	public bool loop;
	public Movie() {
		loop = true;
	}
	public virtual void Start() {
		renderer.material.mainTexture = movTexture;
		movTexture.loop = loop;
		movTexture.Play();
	}
	public virtual void Main() {
	}
}
