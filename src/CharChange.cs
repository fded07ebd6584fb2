/*
 * Pressing P moves selectedCharacter through 1 to 4. The renderer of the scene object named C plus
 * that number is shown, and the other three are hidden.
 */
using UnityEngine;

[System.Serializable]
public class CharChange : MonoBehaviour {
	public int selectedCharacter;
	public string characterName;
	public CharChange() {
		selectedCharacter = 1;
	}
	public virtual void Update() {
		if (Input.GetKeyDown(KeyCode.P)) {
			// From 4 it wraps back to 1.
			if (selectedCharacter < 4) {
				selectedCharacter++;
			}
			else {
				selectedCharacter = 1;
			}
			for (int i = 1; i < 5; i++) {
				if (i != selectedCharacter) {
					characterName = "C" + i;
					GameObject.Find(characterName).renderer.enabled = false;
				}
				else {
					characterName = "C" + selectedCharacter;
					GameObject.Find(characterName).renderer.enabled = true;
				}
			}
		}
	}
	public virtual void Main() {
	}
}
