/*
 * Spawns gridX times gridY copies of prefab1, 25 by default, at random points 0.5 above ground.
 */
using System;
using UnityEngine;

[Serializable]
public class randomBarrel : MonoBehaviour
{
	public GameObject prefab1;

	public int gridX;

	public int gridY;

	public float spacing;

	public randomBarrel()
	{
		gridX = 5;
		gridY = 5;
		spacing = 2f;
	}

	public virtual void Start()
	{
		for (int i = 0; i < gridY; i++)
		{
			for (int j = 0; j < gridX; j++)
			{
				// Integer Range excludes its maximum, so X and Z are whole numbers 5 to 24.
				Vector3 position = new Vector3(UnityEngine.Random.Range(5, 25), 0.5f, UnityEngine.Random.Range(5, 25));
				UnityEngine.Object.Instantiate(prefab1, position, Quaternion.identity);
			}
		}
	}

	public virtual void Main()
	{
	}
}
