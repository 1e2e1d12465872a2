public class OnTheRunDataLoader {
	/// <summary>
	/// One shared instance, made when the class is first used.
	/// </summary>
	public static readonly OnTheRunDataLoader Instance = new OnTheRunDataLoader();
}
