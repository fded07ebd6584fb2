/*
 * Every frame, writes coins.cubeScore, prefixed "X ", into this object's GUI text.
 */
using UnityEngine;

public class scoreCubos : MonoBehaviour {
public static float cubeScore = 0.0f;

    public void Update () {
	    guiText.text = "X " + coins.cubeScore;
    }
}
