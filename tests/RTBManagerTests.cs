/*
 * Runs each case twice against the local bid server and checks the shared scene map and the
 * captured log. Scene 0 gets a 404, so the slot is expected to stay empty; other scenes are
 * expected to store adType plus Bidder plus the scene ID.
 */
using System.IO;
using Nito.AsyncEx;
using Xunit;

public class RTBManagerTests
{
	static RTBManagerTests()
	{
		RTBServer.Start(RTBScene.rtbURL);
	}

	[Theory]
	[InlineData(RequestedAdType.InterstitialAd, 0, 5)]
	[InlineData(RequestedAdType.RewardedVideo, 1, 6)]
	[InlineData(RequestedAdType.RewardedVideo, 2, 0)]
	public void LoadsWinningNetworkIntoSlot(RequestedAdType adType, int slot, int sceneID)
	{
		StringWriter log = new StringWriter();
		System.Console.SetOut(log);
		RTBManager manager = new RTBManager(3);
		for (int i = 0; i < 2; i++) // asks again once Completed or Failed
			AsyncContext.Run(() =>
			{
				manager.LoadAdNetworkFromAPI(slot, sceneID, adType, true, true);
				manager.LoadAdNetworkFromAPI(slot, 9, adType, true, true); // in flight: ignored
			});
		ObveRia.Instance.sceneList.TryGetValue(slot, out CAScene scene);
		Assert.Equal(sceneID == 0 ? null : adType + "Bidder" + sceneID, scene?.adNetwork);
		// Expects two Slot lines, one per round; Split yields the count plus one pieces.
		Assert.Equal(2, log.ToString().Split("Slot").Length - 1);
	}
}
