/// <summary>
/// Sets the flag at id to 1; Gameinfo's Awake must run first.
/// </summary>
public class SwitchAchevement {
	public static void achevement (int id)
	{
		Gameinfo.m_gameinfo.achievement_IsSucces[id] = 1;
	}
}
