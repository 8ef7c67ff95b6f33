/*
 * Holds game state in static fields, so values written in one scene are still there after another
 * scene loads. SelectionScript writes the chosen character and surgery number here. The surgery
 * fields track progress such as dirt counts, alpha levels, disease scale and tool flags.
 * ResetAllVariables puts those per-surgery fields back to their starting values.
 */
using UnityEngine;

public class StaticVariables : MonoBehaviour
{
	/// <summary>
	/// Surgery number from the previous selection. randomValueFunction in SelectionScript rerolls
	/// until it draws one of 1, 4, 7 or 10 that differs from this value. The default of 0 excludes
	/// none of them.
	/// </summary>
	public static int LastGamePlayed;
	/// <summary>
	/// Only 1, 4, 7 and 10 make LoadScene open a surgery scene. The starting value of 11 matches
	/// none of them, so LoadScene loads nothing until a selection sets this field.
	/// </summary>
	public static int gamePlayNo = 11;
	public static int CharacterSelect = 3;
	public static float coinRewardAlpha;
	//Mouth Cancer
	public static bool injHandleBool;
	public static bool CatcherButtonPressed;
	public static int MouthSuckerDirtCountGP2;
	public static int MouthShowerDirtCountGP2;
	public static float showerDirt1 = 1f;
	public static float showerDirt2 = 1f;
	public static float showerDirt3 = 1f;
	public static float showerDirt4 = 1f;
	public static float showerDirt5 = 1f;
	public static bool dropperCollide;
	public static bool redDirt1;
	public static bool redDirt2;
	public static bool redDirt3;
	public static bool redDirt4;
	public static bool redDirt5;
	public static float redDirt1Alpha = 1f;
	public static float redDirt2Alpha = 1f;
	public static float redDirt3Alpha = 1f;
	public static float redDirt4Alpha = 1f;
	public static float redDirt5Alpha = 1f;
	public static float MouthCancerDiseaseScale = 1f;
	public static int MouthLazerDiseaseCount;
	public static float CottonDisease;
	public static int stichCount;

	//Skin Cancer
	public static int SkinSuckerDirtCountGP;
	public static float SkinCancerDiseaseScale = 1f;
	public static int SkinLazerDiseaseCount;
	public static float showerDirt = 1f;

	//Tumor Cancer
	public static int TumorSuckerDirtCountGP;
	public static int TumorShowerDirtCountGP3;
	public static float TumorCancerDiseaseScale = 1f;
	public static int TumorLazerDiseaseCount;
	public static int HairCollCount;
	public static bool HairMaskDone;

	//Kidney Cancer
	public static bool knifeCollideWithCut;
	public static bool Scissor1Attach;
	public static bool GamePlayFromKidneySurgery;

	/// <summary>
	/// Leaves LastGamePlayed, gamePlayNo, CharacterSelect and coinRewardAlpha untouched, so the
	/// current selection survives a reset. Every other field returns to its declared default: 1 for
	/// alphas, shower dirt and disease scales, 0 for counts, and false for flags.
	/// </summary>
	public static void ResetAllVariables ()
	{
		injHandleBool = false;
		CatcherButtonPressed = false;

		MouthSuckerDirtCountGP2 = 0;
		showerDirt1 = 1f;
		showerDirt2 = 1f;
		showerDirt3 = 1f;
		showerDirt4 = 1f;
		showerDirt5 = 1f;
		MouthShowerDirtCountGP2 = 0;
		dropperCollide = false;

		redDirt1 = false;
		redDirt2 = false;
		redDirt3 = false;
		redDirt4 = false;
		redDirt5 = false;
		redDirt1Alpha = 1f;
		redDirt2Alpha = 1f;
		redDirt3Alpha = 1f;
		redDirt4Alpha = 1f;
		redDirt5Alpha = 1f;

		MouthCancerDiseaseScale = 1f;
		MouthLazerDiseaseCount = 0;
		CottonDisease = 0f;
		stichCount = 0;

		//Skin Cancer Variables
		SkinSuckerDirtCountGP = 0;
		SkinCancerDiseaseScale = 1f;
		SkinLazerDiseaseCount = 0;
		showerDirt = 1f;

		//Brain tumor variables
		TumorSuckerDirtCountGP = 0;
		TumorShowerDirtCountGP3 = 0;
		TumorCancerDiseaseScale = 1f;
		TumorLazerDiseaseCount = 0;
		HairCollCount = 0;
		HairMaskDone = false;

		//Kidney Surgery Variables
		knifeCollideWithCut = false;
		Scissor1Attach = false;
		GamePlayFromKidneySurgery = false;
	}
}
