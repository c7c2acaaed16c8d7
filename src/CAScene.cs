/// <summary>
/// Holds one slot's ad network, set from the RTB response body.
/// </summary>
public class CAScene
{
	public string adNetwork;
}
