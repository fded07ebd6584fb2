/*
 * A trigger that updates static answer statistics when the Player enters. An Award of 1 to 5
 * counts a hit, adds 20 to porcentajeNivel, and sets medalla plus the matching flag; a badAward of
 * 1 counts an error.
 */
using UnityEngine;

public class GW : MonoBehaviour
{
	public int Award;
	public int badAward;
	public static int aciertos;
	public static int errores;
	public static int medallaNivel;
	public static int medalla;
	public static int medallaUno;
	public static int medallaDos;
	public static int medallaTres;
	public static int medallaCuatro;
	public static int medallaCinco;
	public static int porcentajeNivel;
	void OnTriggerEnter(Collider c)
	{
		if (c.CompareTag ("Player")) {		
			if(Award==1)
			{
				aciertos++;
				porcentajeNivel+=20;
				medalla=1;
				medallaUno=1;
			}
			if(Award==2)
			{
				aciertos++;
				porcentajeNivel+=20;
				medalla=2;
				medallaDos=1;
			}
			if(Award==3)
			{
				aciertos++;
				porcentajeNivel+=20;
				medalla=3;
				medallaTres=1;
			}	
			if(Award==4)
			{
				aciertos++;
				porcentajeNivel+=20;
				medalla=4;
				medallaCuatro=1;
			}
			if(Award==5)
			{
				aciertos++;
				porcentajeNivel+=20;
				medalla=5;
				medallaCinco=1;
			}						
			if (badAward==1)
				errores++;
			// medallaNivel rises by one at each multiple of five up to 25. The check runs on every
			// Player entry, including entries that leave aciertos unchanged.
			if (aciertos==5)
				medallaNivel++;
			if (aciertos==10)
				medallaNivel++;
			if (aciertos==15)
				medallaNivel++;
			if (aciertos==20)
				medallaNivel++;
			if (aciertos==25)
				medallaNivel++;
		}
		// Runs for any collider that enters, not only the Player.
		PropiedadesJuego.Aciertos=aciertos;
	}
}
