/*
 * Adds no behaviour; its only member is an empty Main.
 */
using System;
using UnityEngine;

[Serializable]
public class LetreroUsuario : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
