/*
 * Start runs as a coroutine that prints the time, waits half a second, then deactivates its
 * object. WaitAndPrint is not started within this class.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class YieldTest : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		print("Starting " + Time.time);
		yield return new WaitForSeconds(0.5f);
		gameObject.SetActive(false);
	}

	public virtual IEnumerator WaitAndPrint(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		print("WaitAndPrint " + Time.time);
	}

	public virtual void Main()
	{
	}
}
