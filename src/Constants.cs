/// <summary>
/// Global game-state flags kept in static fields; all start false.
/// </summary>
public static class Constants {
	public static bool isGamePause, isGameOver, isParkingComplete;
}
