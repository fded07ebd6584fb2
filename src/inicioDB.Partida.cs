using UnityEngine;

/// <summary>
/// The saved game: the page hands its level through setNivelJuego, and the load-game buttons
/// read it and set partidaGuardada.
/// </summary>
public partial class inicioDB : MonoBehaviour {
  public static bool partidaGuardada;
  public static int nivelJuego;

  public void setNivelJuego (string nivel) {
    nivelJuego = UnityScript.Lang.UnityBuiltins.parseInt(nivel);
  }
}
