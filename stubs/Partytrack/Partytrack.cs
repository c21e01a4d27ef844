// Stand-in for the Partytrack analytics plug-in: nothing is sent; payments are only logged.
public static class Partytrack
{
	public static void sendPayment(string itemName, int itemNum, string currency, int price)
	{
		UnityEngine.Debug.Log("Partytrack payment: " + itemName + " x" + itemNum + " " + price + " " + currency);
	}
}
