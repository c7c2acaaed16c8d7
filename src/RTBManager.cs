/*
 * Holds a fixed array of RTBScene objects, one per slot index, and starts an RTB ad network fetch
 * for a slot when that slot's state for the requested ad type is Idle, Completed or Failed. The
 * fetch is started first and the scene's success and failure callbacks are assigned afterwards. On
 * success, the result is logged and forwarded to
 * ObveRia.Instance.replaceAndLoadRTBAdNetworkInSceneList; on failure,
 * ObveRia.Instance.UpdateSceneFaildForRTB handles it.
 */
using UnityEngine;

public class RTBManager
{
	private RTBScene[] sceneList;

    public RTBManager(int size) 
	{
		// The slot count is fixed here, so a sceneIndex outside 0 to size minus 1 throws when it
		// is looked up.
		sceneList = new RTBScene[size];

		for (int i = 0; i < size; i++) 
		{
            sceneList[i] = new RTBScene ();
		}
	}

	// Load RTB Ad Network and bool for the first call from API or on getting request from internal handling. 
    public void LoadAdNetworkFromAPI(int sceneIndex, int sceneID, RequestedAdType requestedAdType, bool isFirstCall, bool userConsent)
	{
        RTBScene scene = sceneList[sceneIndex]; 
		RequestState state = scene.GetSceneState(requestedAdType);

        // Any state not listed below matches no case and the request is dropped, so repeated calls
        // for a busy slot do nothing.
        switch (state)
        {
            case RequestState.Idle:
            case RequestState.Completed:
        	case RequestState.Failed:
         
                // Every ad type other than InterstitialAd goes to the rewarded video callbacks.
                if(requestedAdType == RequestedAdType.InterstitialAd)
                {
                    scene.getRTBAdNetwork(sceneIndex, sceneID, requestedAdType, isFirstCall, userConsent);

                    //Success
                    scene.onGetRTBInterstitialSuccess = delegate (RequestedAdType adtype, int index, CAScene NewScene, bool isFirstCallFromAPI)
                    {
                        CALogManager.Instance.Log("RTBNetworkResponseInterface OnFetchCompletedWithNewScene");

                        // The slot index travels back so ObveRia replaces that placement's entry.
                        ObveRia.Instance.replaceAndLoadRTBAdNetworkInSceneList(adtype, index, NewScene, isFirstCallFromAPI);

                    };

                    //Fail
                    scene.onGetRTBInterstitialFail = ObveRia.Instance.UpdateSceneFaildForRTB;
                }
				else
                {
                    // This is the same fetch call as the interstitial branch; only the callback
                    // fields assigned after it differ.
                    scene.getRTBAdNetwork(sceneIndex, sceneID, requestedAdType, isFirstCall, userConsent);
                    //Success
                    scene.onGetRTBRewardedVideoSuccess = delegate (RequestedAdType adtype, int index, CAScene NewScene, bool isFirstCallFromAPI)
                    {
                        CALogManager.Instance.Log("RTBNetworkResponseInterface OnFetchCompletedWithNewScene");

                        ObveRia.Instance.replaceAndLoadRTBAdNetworkInSceneList(adtype, index, NewScene, isFirstCallFromAPI);

                    };
                    //Fail
                    scene.onGetRTBRewardedVideoFail = ObveRia.Instance.UpdateSceneFaildForRTB;
                }
				break;
		}

	}

}
