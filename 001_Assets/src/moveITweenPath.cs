/*
 * Moves the object back and forth along the movePath transforms. A linear iTween value tween runs
 * from 0 to 1 and then from 1 to 0, and each tween starts the other when it completes. Update
 * places the object at the current fraction and turns it to face a little ahead in its direction
 * of travel.
 */
using UnityEngine;

public class moveITweenPath : MonoBehaviour
{
	public Transform[] movePath;

	public float runTime;

	private moveITweenPath.Direction characterDirection;

	private float percentage;

	private float lookAheadAmount = 0.01f;

	private void OnDrawGizmos()
	{
		iTween.DrawPath(this.movePath, Color.blue);
	}

	private void MoveToWaypoint()
	{
		this.characterDirection = moveITweenPath.Direction.Forward;
		// Stopping existing tweens first keeps two value tweens from both writing percentage.
		iTween.Stop(base.gameObject);
		// iTween calls SlidePercentage by name with the tweened value, and calls MoveToBack after
		// runTime.
		iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
		{
			"from",
			0,
			"to",
			1,
			"time",
			this.runTime,
			"easetype",
			iTween.EaseType.linear,
			"onupdate",
			"SlidePercentage",
			"oncomplete",
			"MoveToBack"
		}));
	}

	private void MoveToBack()
	{
		this.characterDirection = moveITweenPath.Direction.Reverse;
		iTween.Stop(base.gameObject);
		iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
		{
			"from",
			1,
			"to",
			0,
			"time",
			this.runTime,
			"easetype",
			iTween.EaseType.linear,
			"onupdate",
			"SlidePercentage",
			"oncomplete",
			"MoveToWaypoint"
		}));
	}

	private void SlidePercentage(float p)
	{
		this.percentage = p;
	}

	private void Start()
	{
		this.MoveToWaypoint();
	}

	private void Update()
	{
		iTween.PutOnPath(base.gameObject, this.movePath, this.percentage);
		float percent = this.percentage;
		Vector3 vector = iTween.PointOnPath(this.movePath, percent);
		// The look-ahead runs only for fractions within [0.01, 0.99]. Near either end the facing
		// is left unchanged, so no point past 0 or 1 is sampled.
		if (percent - this.lookAheadAmount >= 0f && percent + this.lookAheadAmount <= 1f)
		{
			Vector3 pos;
			if (this.characterDirection == moveITweenPath.Direction.Forward)
			{
				pos = iTween.PointOnPath(this.movePath, percent + this.lookAheadAmount);
			}
			else
			{
				pos = iTween.PointOnPath(this.movePath, percent - this.lookAheadAmount);
			}
			base.gameObject.transform.LookAt(pos);
			float y = base.gameObject.transform.eulerAngles.y;
			// Keeps only yaw so the object stays upright on sloped paths.
			base.gameObject.transform.eulerAngles = new Vector3(0f, y, 0f);
		}
	}

	private enum Direction
	{
		Forward,
		Reverse
	}
}
