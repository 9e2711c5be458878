/*
 * Holds the game's shared constants as static fields: PlayerPrefs key strings and per-shark tables
 * of eight ints and eight Vector3 values. Each key is the decimal text of the hash code of a
 * string literal, computed once when the class is first used. Callers such as UIManager pass these
 * fields to PlayerPrefs rather than the literals themselves. Every member is static, so all of
 * them are read through the class name without any instance placed in a scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class StringKeys: MonoBehaviour {

	/// <summary>
	/// Only the literal decides the stored key. Renaming a field keeps saved data reachable, but
	/// changing a literal points the field at a different key, and earlier values then read back as
	/// the default.
	/// </summary>
	public static string Key_LevelType= "Key_LevelType".GetHashCode().ToString();
	public static string Key_CashtOTAL= "Key_CashtOTAL".GetHashCode().ToString();
	public static string Key_Coins= "Key_Coins".GetHashCode().ToString();
	public static string Key_Diamonds= "Key_Diamonds".GetHashCode().ToString();
	public static string Key_Jems= "Key_Jems".GetHashCode().ToString();
	/// <summary>
	/// The field name and the hashed literal differ here: the key is that of "Key_Survival". The
	/// same holds for Key_Challenge_Overall below.
	/// </summary>
	public static string Key_Challenge= "Key_Survival".GetHashCode().ToString();
	public static string Key_Loop= "Key_Loop".GetHashCode().ToString(); 
	public static string Key_Challenge_Overall= "Key_Survival_Overall".GetHashCode().ToString();
	public static string Key_Loop_Overall= "Key_Loop_Overall".GetHashCode().ToString();
	/// <summary>
	/// This key is the hash of "Key_Sound", not of a string matching the field's own name.
	/// </summary>
	public static string Key_Loop_Sound= "Key_Sound".GetHashCode().ToString();
	public static string Key_Is_Splash= "Key_Is_Splash".GetHashCode().ToString();
	public static string Key_Loading= "Key_Loading".GetHashCode().ToString();
	public static string Key_Timer= "Key_Timer".GetHashCode().ToString();
	public static string Key_Time= "Key_Time".GetHashCode().ToString();
	public static string Key_Envoirment= "Key_Envoirment".GetHashCode().ToString();
	public static string Key_Cars= "Key_Cars".GetHashCode().ToString();
	public static string Key_Custom_Cars= "Key_Custom_Cars".GetHashCode().ToString();
	public static string Key_UI= "Key_UI".GetHashCode().ToString();
	public static string Key_Players= "Key_Players".GetHashCode().ToString();
	public static string Key_Current_SharkLevel= "Key_Current_SharkLevel".GetHashCode().ToString();


	public static string Key_Level_TypeOverAll= "Key_Level_TypeOverAll".GetHashCode().ToString();

	/// <summary>
	/// Thirteen level keys, at indices 0 to 12.
	/// </summary>
	public  static string[] Key_Levels={"Level1".GetHashCode().ToString(),"Level2".GetHashCode().ToString(),"Level3".GetHashCode().ToString(),"Level4".GetHashCode().ToString(),"Level5".GetHashCode().ToString(),"Level6".GetHashCode().ToString(),"Level7".GetHashCode().ToString(),"Level8".GetHashCode().ToString(),"Level9".GetHashCode().ToString(),"Level10".GetHashCode().ToString(),"Level11".GetHashCode().ToString(),"Level12".GetHashCode().ToString(),"Level13".GetHashCode().ToString()};
	/// <summary>
	/// Ten shark keys, at indices 0 to 9. UIManager.NexLevelButton reads the entry one past the
	/// shark stored under Key_Players, e.g. current 4 reads index 5. It moves Key_Players forward
	/// only when the int stored there is 1.
	/// </summary>
	public static string[] Key_Sharks={"SandSark".GetHashCode().ToString(),"RockSark".GetHashCode().ToString(),"AquaSark".GetHashCode().ToString(),"LavaSark".GetHashCode().ToString(),"IroneSark".GetHashCode().ToString(),"GreateWhiteSark".GetHashCode().ToString(),"MegSark".GetHashCode().ToString(),"SilverSark".GetHashCode().ToString(),"GoldenSark".GetHashCode().ToString(),"DiamonSark".GetHashCode().ToString()};
	/// <summary>
	/// Entry i pairs by position with Key_Levels[i]: both hash "Level" plus i+1, this one with
	/// "_Max" appended.
	/// </summary>
	public  static string[] Key_Levels_Max={"Level1_Max".GetHashCode().ToString(),"Level2_Max".GetHashCode().ToString(),"Level3_Max".GetHashCode().ToString(),"Level4_Max".GetHashCode().ToString(),"Level5_Max".GetHashCode().ToString(),"Level6_Max".GetHashCode().ToString(),"Level7_Max".GetHashCode().ToString(),"Level8_Max".GetHashCode().ToString(),"Level9_Max".GetHashCode().ToString(),"Level10_Max".GetHashCode().ToString(),"Level11_Max".GetHashCode().ToString(),"Level12_Max".GetHashCode().ToString(),"Level13_Max".GetHashCode().ToString()};
	/// <summary>
	/// Each int table has eight rising entries, at indices 0 to 7. Sandsharklevel and
	/// RockSharklevel hold the same values.
	/// </summary>
	public static int[] Sandsharklevel={10,20,30,40,50,60,65,70};


	public static int[] RockSharklevel={10,20,30,40,50,60,65,70};
	/// <summary>
	/// AquaSharkLevel and LavaSharkLevel share one set of values.
	/// </summary>
	public static int[] AquaSharkLevel={15,25,35,45,55,65,70,75};
	public static int[] LavaSharkLevel={15,25,35,45,55,65,70,75};

	/// <summary>
	/// IronSharkLevel and GreatSharkLevel share one set of values.
	/// </summary>
	public static int[] IronSharkLevel={20,30,40,50,55,65,70,75};
	public static int[] GreatSharkLevel={20,30,40,50,55,65,70,75};


	/// <summary>
	/// The last four int tables hold identical values but are separate arrays, so changing one
	/// leaves the others as they are.
	/// </summary>
	public static int[] MegSharkLevel={25,35,45,55,60,65,70,75};
	public static int[] silverSharkLevel={25,35,45,55,60,65,70,75};
	public static int[] GoldenSharkLevel={25,35,45,55,60,65,70,75};
	public static int[] DiamondSharkLevel={25,35,45,55,60,65,70,75};



	/// <summary>
	/// Each Vector3 table has eight entries, the same length as the int tables, and every component
	/// grows from one entry to the next. Sandshark, Rockshark and Aquashark hold identical vectors
	/// written out as separate arrays.
	/// </summary>
	public static Vector3[] Sandshark={new Vector3(0.913882f,1.613909f,1.792154f),new Vector3(0.98921f,1.746938f,1.939874f),new Vector3(1.069765f,1.889198f,2.097846f),new Vector3(1.1497f,2.030362f,2.2546f),
		new Vector3(1.24439f,2.197583f,2.44029f),new Vector3(1.366693f,2.413571f,2.680132f),new Vector3(1.465588f,2.588219f,2.874068f),new Vector3(1.536353f,2.713189f,3.01284f)};
	public static Vector3[] Rockshark={new Vector3(0.913882f,1.613909f,1.792154f),new Vector3(0.98921f,1.746938f,1.939874f),new Vector3(1.069765f,1.889198f,2.097846f),new Vector3(1.1497f,2.030362f,2.2546f),
		new Vector3(1.24439f,2.197583f,2.44029f),new Vector3(1.366693f,2.413571f,2.680132f),new Vector3(1.465588f,2.588219f,2.874068f),new Vector3(1.536353f,2.713189f,3.01284f)};
	public static Vector3[] Aquashark={new Vector3(0.913882f,1.613909f,1.792154f),new Vector3(0.98921f,1.746938f,1.939874f),new Vector3(1.069765f,1.889198f,2.097846f),new Vector3(1.1497f,2.030362f,2.2546f),
		new Vector3(1.24439f,2.197583f,2.44029f),new Vector3(1.366693f,2.413571f,2.680132f),new Vector3(1.465588f,2.588219f,2.874068f),new Vector3(1.536353f,2.713189f,3.01284f)};
	/// <summary>
	/// Lavashark is the only Vector3 table with values of its own.
	/// </summary>
	public static Vector3[] Lavashark={new Vector3(1.018844f,1.799270f,1.997986f),new Vector3(1.097503f,1.938182f,2.152240f),new Vector3(1.141514f,2.015906f,2.238547f),new Vector3(1.191903f,2.104892f,2.337361f),
		new Vector3(1.299174f,2.294332f,2.547724f),new Vector3(1.386293f,2.448183f,2.718566f),new Vector3(1.447487f,2.556251f,2.838569f),new Vector3(1.595652f,2.817910f,3.129127f)};
	/// <summary>
	/// Ironshark and the five tables after it repeat the same eight vectors. Each is a separate
	/// array, so editing one entry changes only that table.
	/// </summary>
	public static Vector3[] Ironshark={new Vector3(1.197469f,1.873981f,2.093392f),new Vector3(1.226557f,1.919501f,2.144241f),new Vector3(1.472654f,2.304631f,2.574464f),new Vector3(1.594893f,2.495929f,2.788159f),
		new Vector3(1.738433f,2.720563f,3.039093f),new Vector3(1.854044f,2.901488f,3.241202f),new Vector3(2.097339f,3.282233f,3.666525f),new Vector3(2.312106f,3.618333f,4.041976f)};

	public static Vector3[] GreatWhiteshark={new Vector3(1.197469f,1.873981f,2.093392f),new Vector3(1.226557f,1.919501f,2.144241f),new Vector3(1.472654f,2.304631f,2.574464f),new Vector3(1.594893f,2.495929f,2.788159f),
		new Vector3(1.738433f,2.720563f,3.039093f),new Vector3(1.854044f,2.901488f,3.241202f),new Vector3(2.097339f,3.282233f,3.666525f),new Vector3(2.312106f,3.618333f,4.041976f)};

	public static Vector3[] Megshark={new Vector3(1.197469f,1.873981f,2.093392f),new Vector3(1.226557f,1.919501f,2.144241f),new Vector3(1.472654f,2.304631f,2.574464f),new Vector3(1.594893f,2.495929f,2.788159f),
		new Vector3(1.738433f,2.720563f,3.039093f),new Vector3(1.854044f,2.901488f,3.241202f),new Vector3(2.097339f,3.282233f,3.666525f),new Vector3(2.312106f,3.618333f,4.041976f)};

	public static Vector3[] Silvershark={new Vector3(1.197469f,1.873981f,2.093392f),new Vector3(1.226557f,1.919501f,2.144241f),new Vector3(1.472654f,2.304631f,2.574464f),new Vector3(1.594893f,2.495929f,2.788159f),
		new Vector3(1.738433f,2.720563f,3.039093f),new Vector3(1.854044f,2.901488f,3.241202f),new Vector3(2.097339f,3.282233f,3.666525f),new Vector3(2.312106f,3.618333f,4.041976f)};

	public static Vector3[] Goldenshark={new Vector3(1.197469f,1.873981f,2.093392f),new Vector3(1.226557f,1.919501f,2.144241f),new Vector3(1.472654f,2.304631f,2.574464f),new Vector3(1.594893f,2.495929f,2.788159f),
		new Vector3(1.738433f,2.720563f,3.039093f),new Vector3(1.854044f,2.901488f,3.241202f),new Vector3(2.097339f,3.282233f,3.666525f),new Vector3(2.312106f,3.618333f,4.041976f)};

	public static Vector3[] Diamondnshark={new Vector3(1.197469f,1.873981f,2.093392f),new Vector3(1.226557f,1.919501f,2.144241f),new Vector3(1.472654f,2.304631f,2.574464f),new Vector3(1.594893f,2.495929f,2.788159f),
		new Vector3(1.738433f,2.720563f,3.039093f),new Vector3(1.854044f,2.901488f,3.241202f),new Vector3(2.097339f,3.282233f,3.666525f),new Vector3(2.312106f,3.618333f,4.041976f)};


	/// <summary>
	/// survivalmax is 3 and loopmax is 13, the same count as the entries in Key_Levels.
	/// </summary>
	public static int survivalmax=3;
	public static int loopmax=13;
}
