/*
 * Supplies two fixed opaque colors, built fresh on each property read.
 */
using UnityEngine;

public class UIColor {
	public static Color DullRed{
		get{ return new Color (1f, 0, 0, 1f);}
	}
	public static Color DullGary{
		get{ return new Color (0, 0, 0, 1f);}
	}
}
