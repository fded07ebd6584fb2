/*
 * Shows medal images on a final-awards screen. Start hides the five final-award textures and the
 * twenty-five per-level ones. Each frame Update calls Medallas, which enables the per-level
 * texture matching a two-digit medal code, then enables the final award matching GW.medallaNivel.
 * Textures are only ever enabled after Start, so any medal once shown stays visible.
 */
using System;
using UnityEngine;

[Serializable]
public class finalAwards : MonoBehaviour
{
	public GUITexture[] okAwards;

	/// <summary>
	/// Medal code: the tens digit is the level and the units digit the award, so 34 selects
	/// N3Award4.
	/// </summary>
	[NonSerialized]
	public static int medalla;

	[NonSerialized]
	public static int medallaNivel;

	public GUITexture finalAward1;

	public GUITexture finalAward2;

	public GUITexture finalAward3;

	public GUITexture finalAward4;

	public GUITexture finalAward5;

	public GUITexture N1Award1;

	public GUITexture N1Award2;

	public GUITexture N1Award3;

	public GUITexture N1Award4;

	public GUITexture N1Award5;

	public GUITexture N2Award1;

	public GUITexture N2Award2;

	public GUITexture N2Award3;

	public GUITexture N2Award4;

	public GUITexture N2Award5;

	public GUITexture N3Award1;

	public GUITexture N3Award2;

	public GUITexture N3Award3;

	public GUITexture N3Award4;

	public GUITexture N3Award5;

	public GUITexture N4Award1;

	public GUITexture N4Award2;

	public GUITexture N4Award3;

	public GUITexture N4Award4;

	public GUITexture N4Award5;

	public GUITexture N5Award1;

	public GUITexture N5Award2;

	public GUITexture N5Award3;

	public GUITexture N5Award4;

	public GUITexture N5Award5;

	public virtual void Start()
	{
		// All thirty texture fields are dereferenced here, so each needs an assigned GUITexture
		// before Start runs.
		finalAward1.enabled = false;
		finalAward2.enabled = false;
		finalAward3.enabled = false;
		finalAward4.enabled = false;
		finalAward5.enabled = false;
		N1Award1.enabled = false;
		N1Award2.enabled = false;
		N1Award3.enabled = false;
		N1Award4.enabled = false;
		N1Award5.enabled = false;
		N2Award1.enabled = false;
		N2Award2.enabled = false;
		N2Award3.enabled = false;
		N2Award4.enabled = false;
		N2Award5.enabled = false;
		N3Award1.enabled = false;
		N3Award2.enabled = false;
		N3Award3.enabled = false;
		N3Award4.enabled = false;
		N3Award5.enabled = false;
		N4Award1.enabled = false;
		N4Award2.enabled = false;
		N4Award3.enabled = false;
		N4Award4.enabled = false;
		N4Award5.enabled = false;
		N5Award1.enabled = false;
		N5Award2.enabled = false;
		N5Award3.enabled = false;
		N5Award4.enabled = false;
		N5Award5.enabled = false;
	}

	public virtual void Update()
	{
		Medallas();
		// Values 1 to 5 each enable one final award; any other value, including 0, shows none.
		if (GW.medallaNivel == 1)
		{
			// Enabling an already enabled texture changes nothing, so repeating this every frame
			// just keeps it shown.
			finalAward1.enabled = true;
		}
		if (GW.medallaNivel == 2)
		{
			finalAward2.enabled = true;
		}
		if (GW.medallaNivel == 3)
		{
			finalAward3.enabled = true;
		}
		if (GW.medallaNivel == 4)
		{
			finalAward4.enabled = true;
		}
		if (GW.medallaNivel == 5)
		{
			finalAward5.enabled = true;
		}
	}

	/// <summary>
	/// Maps a code to one texture, 11 to 15 for level 1 through 51 to 55 for level 5; codes outside
	/// these, such as 16 or 0, enable nothing.
	/// </summary>
	public virtual void Medallas()
	{
		// Level 1 codes are read from GW.medalla, while codes 21 to 55 below read this class's own
		// static medalla.
		if (GW.medalla == 11)
		{
			N1Award1.enabled = true;
		}
		if (GW.medalla == 12)
		{
			N1Award2.enabled = true;
		}
		if (GW.medalla == 13)
		{
			N1Award3.enabled = true;
		}
		if (GW.medalla == 14)
		{
			N1Award4.enabled = true;
		}
		if (GW.medalla == 15)
		{
			N1Award5.enabled = true;
		}
		if (medalla == 21)
		{
			N2Award1.enabled = true;
		}
		if (medalla == 22)
		{
			N2Award2.enabled = true;
		}
		if (medalla == 23)
		{
			N2Award3.enabled = true;
		}
		if (medalla == 24)
		{
			N2Award4.enabled = true;
		}
		if (medalla == 25)
		{
			N2Award5.enabled = true;
		}
		if (medalla == 31)
		{
			N3Award1.enabled = true;
		}
		if (medalla == 32)
		{
			N3Award2.enabled = true;
		}
		if (medalla == 33)
		{
			N3Award3.enabled = true;
		}
		if (medalla == 34)
		{
			N3Award4.enabled = true;
		}
		if (medalla == 35)
		{
			N3Award5.enabled = true;
		}
		if (medalla == 41)
		{
			N4Award1.enabled = true;
		}
		if (medalla == 42)
		{
			N4Award2.enabled = true;
		}
		if (medalla == 43)
		{
			N4Award3.enabled = true;
		}
		if (medalla == 44)
		{
			N4Award4.enabled = true;
		}
		if (medalla == 45)
		{
			N4Award5.enabled = true;
		}
		if (medalla == 51)
		{
			N5Award1.enabled = true;
		}
		if (medalla == 52)
		{
			N5Award2.enabled = true;
		}
		if (medalla == 53)
		{
			N5Award3.enabled = true;
		}
		if (medalla == 54)
		{
			N5Award4.enabled = true;
		}
		if (medalla == 55)
		{
			N5Award5.enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
