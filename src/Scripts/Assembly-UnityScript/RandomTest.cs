/*
 * At start, prints 100 random integers from min inclusive to max exclusive, using the int overload
 * of Random.Range.
 */
using System;
using UnityEngine;

[Serializable]
public class RandomTest : MonoBehaviour
{
	public int min;

	public int max;

	public int i;

	public float foo;

	public virtual void Start()
	{
		for (i = 0; i < 100; i++)
		{
			foo = UnityEngine.Random.Range(min, max);
			print(foo);
		}
	}

	public virtual void Main()
	{
	}
}
