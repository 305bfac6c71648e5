// Stand-in for the ydSDK billing service: it answers unpaid, so it reports nothing back and nothing is granted.
public class ydSDK {
	public static void paySDK (int id)
	{
	}
}
