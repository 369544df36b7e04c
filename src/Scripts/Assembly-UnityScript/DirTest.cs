/*
 * Every frame, turns this object so its local X axis points along dir.
 */
using System;
using UnityEngine;

[Serializable]
public class DirTest : MonoBehaviour
{
	public Vector3 dir;

	public virtual void Update()
	{
		transform.right = dir;
	}

	public virtual void Main()
	{
	}
}
