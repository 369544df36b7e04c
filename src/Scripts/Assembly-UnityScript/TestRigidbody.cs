/*
 * Moves the object along world X at one unit per second, scaled by frame time.
 */
using System;
using UnityEngine;

[Serializable]
public class TestRigidbody : MonoBehaviour
{
	public virtual void Update()
	{
		Vector3 position = transform.position;
		position.x += Time.deltaTime;
		transform.position = position;
	}

	public virtual void Main()
	{
	}
}
