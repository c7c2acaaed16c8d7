/*
 * Shared map from slot index to loaded scene, with one log line per load or RTB failure.
 */
using System.Collections.Generic;

public class ObveRia
{
	public static readonly ObveRia Instance = new ObveRia();
	public Dictionary<int, CAScene> sceneList = new Dictionary<int, CAScene>();

	public void replaceAndLoadRTBAdNetworkInSceneList(RequestedAdType adtype, int index, CAScene NewScene, bool isFirstCallFromAPI)
	{
		// The indexer set adds or overwrites, so a reload replaces the slot, while failures leave
		// it untouched.
		sceneList[index] = NewScene;
		CALogManager.Instance.Log("Slot " + index + ": loading " + adtype + " from " + NewScene.adNetwork);
	}

	public void UpdateSceneFaildForRTB(RequestedAdType adtype, int index, bool isFirstCallFromAPI)
	{
		CALogManager.Instance.Log("Slot " + index + ": RTB failed for " + adtype);
	}
}
