/*
 * Spins its object about its own position, either steadily on all three world axes or, when manual
 * is set, from the Horizontal and Vertical input axes.
 */
using System;
using UnityEngine;

[Serializable]
public class Rotate : MonoBehaviour
{
	public float xSpeed;

	public float ySpeed;

	public float zSpeed;

	public bool manual;

	public Rotate()
	{
		xSpeed = 1f;
		ySpeed = 1f;
		zSpeed = 1f;
	}

	public virtual void Update()
	{
		if (!manual)
		{
			// ySpeed turns about X and xSpeed about Y; speeds are degrees per second.
			transform.RotateAround(transform.position, Vector3.right, ySpeed * Time.deltaTime);
			transform.RotateAround(transform.position, Vector3.up, xSpeed * Time.deltaTime);
			transform.RotateAround(transform.position, Vector3.forward, zSpeed * Time.deltaTime);
		}
		else
		{
			if (Input.GetAxis("Horizontal") != 0f)
			{
				transform.RotateAround(transform.position, Vector3.up, Input.GetAxis("Horizontal") * xSpeed * Time.deltaTime);
			}
			if (Input.GetAxis("Vertical") != 0f)
			{
				transform.RotateAround(transform.position, Vector3.right, Input.GetAxis("Vertical") * ySpeed * Time.deltaTime);
			}
		}
	}

	public virtual void Main()
	{
	}
}
