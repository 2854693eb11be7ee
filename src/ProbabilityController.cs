/*
 * Picks a random index weighted by each item's chance, reordering the caller's array first so
 * highest chances come first.
 */
using UnityEngine;
using System;

public class ProbabilityController
{
	public static int ChoiceRandom( BonusItem[] items){
		// Negated comparison gives descending order; the returned index refers to this sorted
		// order.
		Array.Sort ( items, new Comparison< BonusItem>( delegate (BonusItem x, BonusItem y) {return - x.CompareTo (y);}));
		float[] arrayOfProbability = new float[items.Length];

		for (int i = 0; i < items.Length; i++) {
			arrayOfProbability [i] = items [i].Percent;
		}

		return GetRandom (arrayOfProbability);
	}

	public static int GetRandom( float [] probability)
	{
		float total = 0;

		for (int i =0 ; i < probability.Length; i++) {
			total += probability[i];
		}

		if(total > 1)
		{
			throw new Exception ("Overall probability is greater than 1");
		}

		float randomPoint = UnityEngine.Random.value * total;

		for (int i = 0 ; i < probability.Length; i++) {
			// Chances 0.5, 0.3: point 0.6 passes index 0, becomes 0.1, returns 1.
			if (randomPoint <= probability [i]) {

				return i;
			}
			else
			{
				randomPoint -= probability[i];
			}
		}


		return probability.Length -1;
	}
}
