/*
 * Handles Google Play billing results in two steps. A successful purchase is consumed at once, and
 * only a successful consume credits the player with Star or Dia totals stored in PlayerPrefs.
 */
using UnityEngine;
using Prime31;

public class BillingTransaction : MonoBehaviour
{
	void OnEnable()
	{
		// The handlers are added on enable and removed on disable, so turning the object off and
		// on again never leaves a handler attached twice and credits a purchase once.
		GoogleIABManager.purchaseSucceededEvent += OnPurchaseSuccess;
		GoogleIABManager.purchaseFailedEvent += OnPurchaseFailed;
		GoogleIABManager.consumePurchaseSucceededEvent += OnConsumeSuccess;
		GoogleIABManager.consumePurchaseFailedEvent += OnConsumeFailed;
	}


	void OnDisable()
	{
		GoogleIABManager.purchaseSucceededEvent -= OnPurchaseSuccess;
		GoogleIABManager.purchaseFailedEvent -= OnPurchaseFailed;
		GoogleIABManager.consumePurchaseSucceededEvent -= OnConsumeSuccess;
		GoogleIABManager.consumePurchaseFailedEvent -= OnConsumeFailed;
	}

	void OnPurchaseSuccess(GooglePurchase item)
	{
		// Consuming makes the product buyable again; crediting waits for the consume callback.
		GoogleIAB.consumeProduct (item.productId);
	}

	void OnPurchaseFailed(string itemId, int response)
	{

	}

	void OnConsumeSuccess(GooglePurchase item)
	{
		// Product ids not listed here are consumed but credit nothing.
		switch (item.productId) 
		{
		case "buy1":
			inAppStarTotal (50);
			break;
		case "buy2":
			inAppStarTotal (100);
			break;
		case "buy3":
			inAppDiaTotal (50);
			break;
		case "buy4":
			inAppDiaTotal (100);
			break;
		}
	}

	public void inAppStarTotal(float _star)
	{
		// A missing key reads as 0, so the first purchase of "buy1" stores 50.
		float totalstar = PlayerPrefs.GetFloat ("Star");
		totalstar = totalstar + _star;
		PlayerPrefs.SetFloat ("Star", totalstar);
	}

	public void inAppDiaTotal(float _dia)
	{
		float totalDia = PlayerPrefs.GetFloat ("Dia");
		totalDia = totalDia + _dia;
		PlayerPrefs.SetFloat ("Dia", totalDia);
	}
	                    
	void PlusGold(float gold)
	{
		float currentGold = PlayerPrefs.GetFloat("Gold");
		PlayerPrefs.SetFloat("Gold", currentGold + gold);
		PlayerPrefs.Save();
	}

	void OnConsumeFailed(string itemId)
	{

	}

}
