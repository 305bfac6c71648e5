/// <summary>
/// Keeps one state value in a static field shared by all code.
/// </summary>
public class GameState {
	public enum _currentState { GameOver, GameRestart }
	public static _currentState m_currentState;
}
