// Stand-in for the RTB ad server: no bid (404) for scene 0, else a name from the request.
using System.Net;
using System.Text;
using System.Threading.Tasks;

public static class RTBServer
{
	public static void Start(string prefix)
	{
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(prefix);
		listener.Start();
		Task.Run(() =>
		{
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string sceneID = context.Request.QueryString["sceneID"];
				if (sceneID == "0")
					context.Response.StatusCode = 404;
				context.Response.Close(Encoding.UTF8.GetBytes(context.Request.QueryString["adType"] + "Bidder" + sceneID), false);
			}
		});
	}
}
