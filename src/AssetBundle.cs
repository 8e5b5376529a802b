using UnityEngine;
using System.Collections;

public class AssetBundle : MonoBehaviour
{
	/// <summary>
	/// This field's type is this class, whose name hides UnityEngine.AssetBundle here.
	/// </summary>
	public AssetBundle assetBundle;

	IEnumerator Start()
	{
		WWW www = new WWW("http://files.example/unity/bundle/holjjack.unity3d");
		yield return www;
	}

	// Update is called once per frame
	void Update()
	{

	}
}
