/// <summary>
/// Only id 7 marks its achievement done, adds 500 money and shows the pop-up.
/// </summary>
public class SwitchAchevement
{
	public static void achevement (int id)
	{
		switch (id) {
		case 7:
			Gameinfo.m_gameinfo.achievement_IsSucces [id] = 1;
			Gameinfo.m_gameinfo.SaveMoney (500);
			UIAchievement._UIAchievement.showAchievement ("Second Chance", "Revive once", "500");
			break;
		}
	}
}
