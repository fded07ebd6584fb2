using System;
using UnityEngine;

[Serializable]
public class SkipMenu : MonoBehaviour
{
	public virtual void Update()
	{
		// Checks are independent, so two keys pressed in one frame each issue a load.
		if (Input.GetKeyDown(KeyCode.I))
		{
			Application.LoadLevel("Inicio");
		}
		if (Input.GetKeyDown(KeyCode.Alpha0))
		{
			Application.LoadLevel("Train");
		}
		if (Input.GetKeyDown(KeyCode.Alpha1))
		{
			Application.LoadLevel("Nivel1");
		}
		if (Input.GetKeyDown(KeyCode.Alpha2))
		{
			Application.LoadLevel("Nivel2");
		}
		if (Input.GetKeyDown(KeyCode.Alpha3))
		{
			Application.LoadLevel("Nivel3");
		}
		if (Input.GetKeyDown(KeyCode.Alpha4))
		{
			Application.LoadLevel("Nivel4");
		}
		if (Input.GetKeyDown(KeyCode.Alpha5))
		{
			Application.LoadLevel("Nivel5");
		}
		if (Input.GetKeyDown(KeyCode.F))
		{
			Application.LoadLevel("Final1");
		}
	}

	public virtual void Main()
	{
	}
}
