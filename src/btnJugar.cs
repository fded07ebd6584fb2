/*
 * GUI button whose texture follows mouse hover, press and exit, and whose release loads the scene
 * named in scene; ActivarCargarJuego shows four load-game GUI textures.
 */
using UnityEngine;

public class btnJugar : MonoBehaviour {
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
        Application.LoadLevel(scene);
    }
 
    // Optional: swap to a different texture while left mouse button is being held down
    public void OnMouseDown () {
        guiTexture.texture = downTexture;
    }

    public void ActivarCargarJuego () {
    GameObject o;

    // These lookups are unchecked, so each of the four named objects must exist in the scene.
    o= GameObject.Find("pantallaCargarDatos");
    o.guiTexture.enabled= true; 

   	o= GameObject.Find("btnContinuar");
    o.guiTexture.enabled= true; 

   	o= GameObject.Find("btnNuevo");
    o.guiTexture.enabled= true; 

   	o= GameObject.Find("imgHacer");
    o.guiTexture.enabled= true; 
    
  	}

}
