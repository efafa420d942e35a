using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Composant du prefab Ads : montre une pub et note quand elle est finie.
/// </summary>
public class Ads : MonoBehaviour {
	public bool adIsShown;

	public void ShowAd()
	{
		Advertisement.Show(new ShowOptions { resultCallback = HandleShowResult });
	}

	void HandleShowResult(ShowResult result)
	{
		if (result == ShowResult.Finished)
		{
			adIsShown = true;
			GameObject.FindGameObjectWithTag("playerData").GetComponent<PlayerDataManager>().pubIsshown = true;
		}
	}
}
