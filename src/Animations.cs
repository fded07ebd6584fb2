/*
 * Every frame, sets the animation to loop and plays the clip picked by characters; any value other
 * than 1 or 2 plays nothing.
 */
using UnityEngine;

[System.Serializable]
public class Animations : MonoBehaviour {
	public int characters;
	public Animations() {
	}
	public virtual void Update() {
		animation.wrapMode = WrapMode.Loop;
		if (characters == 1) {
			animation.Play("corre");
		}
		if (characters == 2) {
			animation.Play("Kramp_Camina");
		}
	}
	public virtual void Main() {
	}
}
