/*
 * At start, puts the Resp texture on this object's material.
 */
using UnityEngine;

public class ImgResp : MonoBehaviour {
	public Texture2D Resp;
	void Start () {
		renderer.material.mainTexture = Resp;
	}
}
