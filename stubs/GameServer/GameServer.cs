// Stand-in for the game's server, not the server itself: an HttpListener on 127.0.0.1 that takes
// every request under /xyy2_server/dk/, reads the form as the real server must (each field but
// deviceId DES-decrypted with the deviceId as key; a field that is not DES text stays as sent),
// prints one line a request and answers 200 with the fields it read.
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Web;

public class GameServer
{
    private readonly HttpListener listener = new HttpListener();

    public GameServer(int port)
    {
        listener.Prefixes.Add($"http://127.0.0.1:{port}/xyy2_server/dk/");
    }

    /// <summary>Each request read, in the order it came: its interface and its fields.</summary>
    public ConcurrentQueue<(string path, Dictionary<string, string> fields)> Received { get; } = new();

    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
        new GameServer(port).Start();
        Console.WriteLine($"stand-in game server on http://127.0.0.1:{port}/xyy2_server/dk");
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start()
    {
        listener.Start();
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                Answer(context);
            }
        });
    }

    public void Stop()
    {
        listener.Close();
    }

    private void Answer(HttpListenerContext context)
    {
        string path = context.Request.Url.AbsolutePath.Substring("/xyy2_server/dk".Length);
        string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
        var form = HttpUtility.ParseQueryString(body);
        string deviceId = form["deviceId"];
        var fields = new Dictionary<string, string>();
        foreach (string key in form.AllKeys)
            fields[key] = key == "deviceId" ? form[key] : EncryptUtil.DecryptDES(form[key], deviceId) ?? form[key];
        string read = path + " " + string.Join(" ", fields.Select(f => f.Key + "=" + f.Value));
        Console.WriteLine(read);
        Received.Enqueue((path, fields));

        byte[] answer = Encoding.UTF8.GetBytes(read);
        context.Response.StatusCode = 200;
        context.Response.OutputStream.Write(answer, 0, answer.Length);
        context.Response.Close();
    }
}
