/*
 * Starts Google Play billing with the license key, then asks for inventory of the four products
 * that BillingTransaction credits.
 */
using UnityEngine;

public class InitializeBilling : MonoBehaviour 
{
	private string API_KEY = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

	private string[] ITEM_IDS = {"buy1", "buy2", "buy3", "buy4"};

	void Start()
	{
		Prime31.GoogleIAB.init(API_KEY);
		Prime31.GoogleIAB.queryInventory(ITEM_IDS);
	}

}
