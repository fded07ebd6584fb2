/*
 * Mouse-driven GUI button whose texture follows hover, press and exit, and whose release sets
 * inicioDB.partidaGuardada to true and loads the scene after the stored level inicioDB.nivelJuego.
 */
using UnityEngine;

public class btnContinuarJuego : MonoBehaviour {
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
        print("continuar");
        inicioDB.partidaGuardada = true;
        Debug.Log("Nivel: " + inicioDB.nivelJuego);
        
        // Each level maps one ahead: 1 loads Nivel2, 2 loads Nivel3, 3 loads Nivel4 and 4 loads
        // Final. Any other value loads no scene, but the flag stays set.
        if(inicioDB.nivelJuego == 1){
            Application.LoadLevel("Nivel2");   
        }else if(inicioDB.nivelJuego == 2){
            Application.LoadLevel("Nivel3");   
        }else if(inicioDB.nivelJuego == 3){
            Application.LoadLevel("Nivel4"); 
        }else if(inicioDB.nivelJuego == 4){
            Application.LoadLevel("Final");   
        }

    }
 
    // Optional: swap to a different texture while left mouse button is being held down
    public void OnMouseDown () {
        guiTexture.texture = downTexture;
    }
}
