// Stand-in for the Partytrack ad-attribution SDK: a payment report is only logged.
using UnityEngine;

public static class Partytrack
{
	public static void sendPayment(string itemName, int itemNum, string currency, int price)
	{
		Debug.Log("Partytrack.sendPayment(" + itemName + ", " + itemNum + ", " + currency + ", " + price + ")");
	}
}
