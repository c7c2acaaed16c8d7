/// <summary>
/// Progress of an RTB request, kept per ad type by RTBScene.
/// </summary>
public enum RequestState
{
	Idle,
	Requesting,
	Completed,
	Failed
}
