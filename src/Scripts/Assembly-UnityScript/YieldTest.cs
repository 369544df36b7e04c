using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class YieldTest : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		print(RuntimeServices.op_Addition("Starting ", Time.time));
		yield return new WaitForSeconds(0.5f);
		gameObject.SetActive(false);
	}

	public virtual IEnumerator WaitAndPrint(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		print(RuntimeServices.op_Addition("WaitAndPrint ", Time.time));
	}

	public virtual void Main()
	{
	}
}
