/// <summary>
/// One shared instance keeps achievement flags and money, and SaveMoney adds to the total.
/// </summary>
public class Gameinfo
{
	public static Gameinfo m_gameinfo = new Gameinfo ();
	public int[] achievement_IsSucces = new int[10];
	int m_money;

	public void SaveMoney (int num)
	{
		m_money += num;
	}

	public int LoadMoney ()
	{
		return m_money;
	}
}
