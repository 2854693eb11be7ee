using System;
using UnityEngine;

/// <summary>
/// Takes, gives and refills lives, saving livesData.dat through LifeData each time. A lost life
/// comes back lifeRefillMinutes after the last one was lost or came back; the refill runs in
/// Update, so this sits on the GameManagers object that every scene keeps.
/// </summary>
public class LivesTimingManagement : MonoBehaviour
{
	//minutes for one lost life to come back
	public static float lifeRefillMinutes = 20f;

	void Update ()
	{
		refillLives();
	}

	public static void loseALife ()
	{
		//the refill clock starts with the first missing life
		if (LifeData.lives >= LifeData.maxlives)
		{
			LifeData.lastLifeTime = DateTime.Now;
		}
		if (LifeData.lives > 0)
		{
			LifeData.lives--;
		}
		SaveLives();
	}

	public static void AddLife ()
	{
		if (LifeData.lives < LifeData.maxlives)
		{
			LifeData.lives++;
		}
		SaveLives();
	}

	public static void refillLivesPurchased ()
	{
		LifeData.lives = LifeData.maxlives;
		SaveLives();
	}

	//gives back every life whose time has come
	public static void refillLives ()
	{
		if (LifeData.lives >= LifeData.maxlives)
		{
			return;
		}
		int due = (int)((DateTime.Now - LifeData.lastLifeTime).TotalMinutes / lifeRefillMinutes);
		if (due > 0)
		{
			LifeData.lives = Math.Min(LifeData.maxlives, LifeData.lives + due);
			LifeData.lastLifeTime = LifeData.lastLifeTime.AddMinutes(due * lifeRefillMinutes);
			SaveLives();
		}
	}

	//records when the lives will be full again and saves
	static void SaveLives ()
	{
		LifeData.completeLivesRefillTimespan = (LifeData.maxlives - LifeData.lives) * lifeRefillMinutes * 60f;
		LifeData.fullLives = LifeData.lastLifeTime.AddSeconds(LifeData.completeLivesRefillTimespan).ToString();
		GameObject gameManagers = GameObject.Find("GameManagers");
		LifeData lifeData = (LifeData)gameManagers.GetComponent(typeof(LifeData));
		lifeData.Save();
	}
}
