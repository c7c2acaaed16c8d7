public class CAScene
{
	public int sceneID;
	public string adNetwork;
}
