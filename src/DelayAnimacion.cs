/*
 * Plays a star's animation and sound after segundosDelay times estrella seconds, but only if
 * reproducir is true once the wait ends; 0.5 with star 3 waits 1.5 seconds. reproducirEstrellitas
 * separately plays the animations of the six linked sparkle objects.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DelayAnimacion : MonoBehaviour {
	public float segundosDelay;
	public int estrella;
	public GameObject estrellita1;
	public GameObject estrellita2;
	public GameObject estrellita3;
	public GameObject estrellita4;
	public GameObject estrellita5;
	public GameObject estrellita6;
	public AudioSource audioEstrella;
	public bool reproducir;
	public DelayAnimacion() {
	}
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(segundosDelay * estrella);
		if(reproducir) {
			animation.Play();
			audioEstrella.Play();
		}
	}
	public virtual void Update() {
	}
	public virtual void reproducirEstrellitas() {
		estrellita1.animation.Play();
		estrellita2.animation.Play();
		estrellita3.animation.Play();
		estrellita4.animation.Play();
		estrellita5.animation.Play();
		estrellita6.animation.Play();
	}
	public virtual void Main() {
	}
}
