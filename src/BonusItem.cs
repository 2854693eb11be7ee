/*
 * Describes one weighted prize, ordered by its chance as a fraction.
 */
using UnityEngine;

[System.Serializable]
public class BonusItem :System.IComparable   {

	public string Name;
	public int ID;
	[Range( 0, 100)]
	public float ProbabilityPercent;
	public float Angle;

	public  float Percent
	{
		// Example: 25 percent becomes 0.25.
		get { return ProbabilityPercent / 100;}
	}


	public  int CompareTo (object obj)
	{
		return Percent.CompareTo( ((BonusItem)obj).Percent);
	}
}
