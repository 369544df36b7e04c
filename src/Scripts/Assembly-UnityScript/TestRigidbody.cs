using System;
using UnityEngine;

[Serializable]
public class TestRigidbody : MonoBehaviour
{
	public virtual void Update()
	{
		float num = ((Component)this).transform.position.x + Time.deltaTime;
		Vector3 position = ((Component)this).transform.position;
		position.x = num;
		((Component)this).transform.position = position;
	}

	public virtual void Main()
	{
	}
}
