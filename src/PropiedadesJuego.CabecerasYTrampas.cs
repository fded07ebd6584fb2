/*
 * Adds static flags and counters to the shared PropiedadesJuego class, all starting false or zero.
 * Because they are static, every script shares them and they keep their values across scene loads.
 */
using UnityEngine;

public partial class PropiedadesJuego {
    // Cabeceras
    public static bool Encabezado1 = false;
    public static bool Encabezado2 = false;
    public static bool Encabezado3 = false;
    public static bool Encabezado4 = false;
    public static bool Encabezado5 = false;
    public static bool Guadalupe = false;
	
	// Personaje
	
	// Juego
    public static int Errores = 0;

    // Trampa
    public static bool Trampa = false;
    public static int TrampaA = 0;
    public static int TrampaB = 0;
    public static int TrampaC = 0;
    public static int TrampaD = 0;
    public static int TrampaE = 0;


}
