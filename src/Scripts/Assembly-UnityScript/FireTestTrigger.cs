/*
 * An empty behaviour with no fields and only an empty Main method.
 */
using System;
using UnityEngine;

[Serializable]
public class FireTestTrigger : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
