using UnityEngine;

public class btnNuevaPartida : MonoBehaviour {
	public string scene;

    // Variables for storing textures
    public Texture2D normalTexture;
    public Texture2D clickTexture;
    public Texture2D downTexture;
 
    public void OnMouseEnter () {
        guiTexture.texture = clickTexture;
    }
 
    public void OnMouseExit () {
        guiTexture.texture = normalTexture;
    }
 
    public void OnMouseUp () {
    	print("nuevo");
        // The flag is cleared before the scene changes, so the new scene starts with it already
        // false.
        inicioDB.partidaGuardada = false;
        Application.LoadLevel(scene);

    }
 
    // Optional: swap to a different texture while left mouse button is being held down
    public void OnMouseDown () {
        guiTexture.texture = downTexture;
    }
}
