/*
 * A loading screen that runs every frame. While Scene1 is still streaming, it shows the rounded
 * download percentage; once Scene1 can be loaded, it switches to SceneIni. Meanwhile a frame
 * counter cycles a random riddle from arrAdivina, showing the question first and then the answer.
 * The Porcentaje and Adivinanza objects are looked up by name each frame and must carry a guiText.
 */
using UnityEngine;

public class PreloadScene : MonoBehaviour
{
	public int adivinanzaNumero;
	public string pregunta = string.Empty;
	public string respuesta = string.Empty;
	/// <summary>
	/// Frame counter for the riddle cycle; it is reset to zero after each answer is shown.
	/// </summary>
	public int contadorAviso;
	/// <summary>
	/// Each row holds a question at index 0 and its answer at index 1.
	/// </summary>
	public string[][] arrAdivina = new string[][] {
	new string[] {"¿Qué le dijo el cerillo a la caja?","¡Por tí pierdo la cabeza!"},
	new string[] {"¿Cuál es el animal más viejo del mundo?", "¡La vaca porque aun se ve en blanco y negro!"},
	new string[] {"¿Qué le dijo una pared a otra pared?", "¡Nos vemos en la esquina!"},
	new string[] {"¿Qué le dijo un gusano a otro gusano?", "¡Vamos a dar la vuelta a la manzana!"},
	new string[] {"¿Qué le dijo el ganso a la gansa?", "¡Ven gansa!"},
	new string[] {"¿Qué le dijo un semáforo a otro semáforo?", "¡No me mires que me estoy cambiando!"},
	new string[] {"¿Qué le dijo un pato a otro pato?", "¡Vamos empatados!"},
	new string[] {"¿Qué le dijo un celular a otro celular?", "¡Tengo celulitis!"},
	new string[] {"¿Qué le dijo la cuchara a la gelatina?", "¡No tiembles cobarde!"},
	new string[] {"¿Qué le dijo un botón a otro botón?", "¡Tengo la vida en un hilo!"},
	new string[] {"¿Qué le dijo el cuadro a la pared?", "¡Perdón que te de la espalda!"},
	new string[] {"¿Qué le dijo una piedra a otra piedra?", "¡La vida es dura!"},
	new string[] {"¿Qué le dijo la gata a la escopeta?", "¡Las 2 tenemos gatillos!"},
	new string[] {"¿Qué le dijo un pez a otro pez?", "¡Nada!"},
	new string[] {"¿Qué le dijo un jardinero a otro jardinero?", "¡Hablemos mientras podamos!"},
	new string[] {"¿Qué le dijo el 0 al 8?", "¡Qué bonito cinturón!"},
	new string[] {"¿Qué le dijo un 0 a otro 0?", "¡No somos nada!"},
	new string[] {"¿Qué le dijo un árbol a otro árbol?", "¡Nos han dejado plantados!"},
	new string[] {"¿Qué le dijo la cuchara al azúcar?", "¡En el café nos vemos!"},
	new string[] {"¿Qué le dijo una copa de árbol a otra?", "¡Brindemos!"},
	new string[] {"¿Qué le dijo el huevo a la sartén?", "¡Me tienes frito!"},
	new string[] {"¿Qué le dijo el 2 al 0?", "¡Veinte conmigo!"}}; 
	public string SceneIni;
	public string Scene1;
	public string Scene2;

	void Update ()
	{
		generaAdivinanza();
		GameObject porcentaje = GameObject.Find("Porcentaje");
		if (Application.CanStreamedLevelBeLoaded (Scene1)){
		Application.LoadLevel (SceneIni);
			}
			else
			{	
		   // Progress runs from 0 to 1; for example, 0.456 becomes 45.6, rounds to 46, and is
		   // displayed as Cargando: 46%.
		   float valor1 = Mathf.Round(Application.GetStreamProgressForLevel(Scene1)*100);
		 porcentaje.guiText.text ="Cargando: " + valor1 + "%";					
		//cargando asi hasta que nos de 100
			if(valor1 == 50){
		  Application.GetStreamProgressForLevel(Scene2);
	 	}
	}
	}
	public void generaAdivinanza() {
	// The cycle is counted in frames, so its length in seconds depends on the frame rate.
	contadorAviso++;
		GameObject adivinanza = GameObject.Find("Adivinanza");
		// At frame 250 a random riddle is chosen; Random.Range with ints excludes the top value,
		// so any row can come up.
		if(contadorAviso == 250){
			adivinanzaNumero = Random.Range(0,arrAdivina.Length);
			pregunta = arrAdivina[adivinanzaNumero][0];				
			adivinanza.guiText.text=pregunta;		
		}	
	     else if(contadorAviso > 500){
			// Reached at frame 501: shows the stored riddle's answer and restarts the count, so
			// the next question appears 250 frames later.
			respuesta = arrAdivina[adivinanzaNumero][1];					
			adivinanza.guiText.text=respuesta;
			contadorAviso = 0;
	     }	
}
}
