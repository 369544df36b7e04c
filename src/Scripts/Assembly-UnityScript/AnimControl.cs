/*
 * Freezes two legacy animation clips and scrubs both of them every frame to the same fraction of
 * their own lengths, so the single value animRate poses the two transforms in step.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimControl : MonoBehaviour
{
	public float animRate;

	public string shentiAnimName;

	public string geboAnimName;

	public Transform shentiTF;

	public Transform geboTF;

	public AnimationState shentiAnim;

	public AnimationState geboAnim;

	public virtual void Start()
	{
		shentiAnim = shentiTF.GetComponent<Animation>()[shentiAnimName];
		geboAnim = geboTF.GetComponent<Animation>()[geboAnimName];
		shentiAnim.speed = 0f;
		geboAnim.speed = 0f;
		animRate = 0.5f;
	}

	public virtual void Update()
	{
		// The time is length times rate, so a 2 s clip at the default rate of 0.5 is held at 1 s.
		shentiAnim.time = shentiAnim.length * animRate;
		geboAnim.time = geboAnim.length * animRate;
	}

	public virtual void Main()
	{
	}
}
