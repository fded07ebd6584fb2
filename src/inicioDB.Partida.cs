using UnityEngine;

/// <summary>
/// The saved game: the load-game buttons read nivelJuego and set partidaGuardada.
/// </summary>
public partial class inicioDB : MonoBehaviour {
  public static bool partidaGuardada;
  public static int nivelJuego;
}
