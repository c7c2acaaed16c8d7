/*
 * Starts the local bid server, then requests two ad slots inside one AsyncContext, which waits for
 * their async work.
 */
#:project ../src/RTB.csproj
#:package Nito.AsyncEx.Context@5.1.2
using Nito.AsyncEx;

RTBServer.Start(RTBScene.rtbURL);
RTBManager manager = new RTBManager(2);
AsyncContext.Run(() =>
{
	manager.LoadAdNetworkFromAPI(0, 7, RequestedAdType.InterstitialAd, true, true);
	manager.LoadAdNetworkFromAPI(1, 8, RequestedAdType.RewardedVideo, true, false);
});
