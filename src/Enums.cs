/// <summary>
/// Enumerations shared by the scripts: world levels, the tutorial's four phases, character-menu
/// phases and download file types.
/// </summary>
public class Enums {

	public enum WorldLevels {
		LEVEL_1, LEVEL_2, LEVEL_2_TA, LEVEL_3, LEVEL_3_TA, LEVEL_4, LEVEL_4_TA, LEVEL_5, LEVEL_5_TA,
		LEVEL_10_TA,
		NULL
	}

	public enum TutorialPhases {
		DEFAULT, ZOOM_IN, PAN, ZOOM_OUT
	}

	public enum CharacterMenuPhases {
		SHOW_1, SHOW_2, SHOW_3
	}

	public enum TypeOfFilesForDownload {
		SCENE
	}
}
