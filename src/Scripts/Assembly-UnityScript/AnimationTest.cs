/*
 * Pauses the clip named "test" on this object and sets its time from animationTime every frame, so
 * the clip is posed by hand.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimationTest : MonoBehaviour
{
	public float animationTime;

	public AnimationState testState;

	public virtual void Start()
	{
		testState = GetComponent<Animation>()["test"];
		testState.speed = 0f;
	}

	public virtual void Update()
	{
		testState.time = animationTime;
	}

	public virtual void Main()
	{
	}
}
