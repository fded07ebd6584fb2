/*
 * Adds no behaviour; its only member is an empty Main.
 */
using System;
using UnityEngine;

[Serializable]
public class hidden : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
