/// <summary>
/// Holds the game's current phase in one static field.
/// </summary>
public class GameState
{
	public enum _currentState
	{
		SelectCar,
		GameStart,
		GameRestart
	}

	public static _currentState m_currentState;
}
