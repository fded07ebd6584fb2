/*
 * Shows or hides the load-game screen by toggling the GUI textures of four scene objects:
 * pantallaCargarDatos, btnContinuar, btnNuevo and imgHacer. The two methods mirror each other and
 * differ only in the enabled value.
 */
using UnityEngine;

public partial class inicioDB : MonoBehaviour {
 
  public void DesactivarCargarJuego () {
    GameObject o;
    // Each object is found once to test that it exists and again to use it, so an absent object is
    // skipped instead of throwing.
    if(GameObject.Find("pantallaCargarDatos")){
        o= GameObject.Find("pantallaCargarDatos");
        o.guiTexture.enabled= false; 
    }

    if(GameObject.Find("btnContinuar")){
        o= GameObject.Find("btnContinuar");
        o.guiTexture.enabled= false; 
    }

   if(GameObject.Find("btnNuevo")){
       o= GameObject.Find("btnNuevo");
       o.guiTexture.enabled= false; 
   }   

   if(GameObject.Find("imgHacer")){
       o= GameObject.Find("imgHacer");
       o.guiTexture.enabled= false; 
    }

  }

  public void ActivarCargarJuego () {
    GameObject o;
    if(GameObject.Find("pantallaCargarDatos")){
        o= GameObject.Find("pantallaCargarDatos");
        o.guiTexture.enabled= true; 
    }

    if(GameObject.Find("btnContinuar")){
        o= GameObject.Find("btnContinuar");
        o.guiTexture.enabled= true; 
    }

	   if(GameObject.Find("btnNuevo")){
	       o= GameObject.Find("btnNuevo");
	       o.guiTexture.enabled= true; 
	   }	  

	   if(GameObject.Find("imgHacer")){
	       o= GameObject.Find("imgHacer");
	       o.guiTexture.enabled= true; 
    	}

  }
}
