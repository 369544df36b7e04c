/*
 * Holds a 3 by 3 integer grid that the constructor allocates. Its frame logic does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Array : MonoBehaviour
{
	public int[,] meow;

	public Array()
	{
		meow = new int[3, 3];
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
