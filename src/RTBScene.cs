/*
 * Fetches an ad network name for a scene over HTTP, tracking one request state per ad type and
 * reporting the result through per-type success or failure callbacks.
 */
using System;
using System.Net.Http;

public class RTBScene
{
	public static string rtbURL = "http://127.0.0.1:5089/";
	static readonly HttpClient client = new HttpClient();
	/// <summary>
	/// Indexed by the RequestedAdType value; entries start as Idle, the enum's zero.
	/// </summary>
	RequestState[] states = new RequestState[2];
	public Action<RequestedAdType, int, CAScene, bool> onGetRTBInterstitialSuccess, onGetRTBRewardedVideoSuccess;
	public Action<RequestedAdType, int, bool> onGetRTBInterstitialFail, onGetRTBRewardedVideoFail;

	public RequestState GetSceneState(RequestedAdType adType)
	{
		return states[(int)adType];
	}

	/// <summary>
	/// Being async void, it cannot be awaited, so callers learn the outcome only through
	/// GetSceneState or the callbacks; only HttpRequestException is caught, such as a 404.
	/// </summary>
	public async void getRTBAdNetwork(int sceneIndex, int sceneID, RequestedAdType adType, bool isFirstCall, bool userConsent)
	{
		states[(int)adType] = RequestState.Requesting;
		try
		{
			CAScene scene = new CAScene { adNetwork = await client.GetStringAsync(rtbURL + "?sceneID=" + sceneID + "&adType=" + adType + "&consent=" + userConsent) };
			states[(int)adType] = RequestState.Completed;
			(adType == RequestedAdType.InterstitialAd ? onGetRTBInterstitialSuccess : onGetRTBRewardedVideoSuccess)?.Invoke(adType, sceneIndex, scene, isFirstCall);
		}
		catch (HttpRequestException)
		{
			states[(int)adType] = RequestState.Failed;
			(adType == RequestedAdType.InterstitialAd ? onGetRTBInterstitialFail : onGetRTBRewardedVideoFail)?.Invoke(adType, sceneIndex, isFirstCall);
		}
	}
}
