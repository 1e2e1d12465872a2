public class SeasSceneObjectControler {
	/// <summary>
	/// Which of the three road-work pieces shows.
	/// </summary>
	public static int roadWorkType;
}
