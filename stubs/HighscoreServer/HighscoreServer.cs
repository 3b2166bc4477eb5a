// Stand-in for the game's online highscore server: it keeps the entries while it runs and answers
// highscore.php?cmd=set and ?cmd=get on 127.0.0.1, reached as the proxy of the game's fixed address.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class HighscoreServer {
	private readonly TcpListener Listener;
	private readonly List<(string Name, int Score, string Info)> Entries = new List<(string Name, int Score, string Info)> ();

	public int Port { get { return ((IPEndPoint)Listener.LocalEndpoint).Port; } }

	/// <summary>
	/// Listens on 127.0.0.1 at the port, or at a free one where it is 0.
	/// </summary>
	public HighscoreServer (int port) {
		Listener = new TcpListener (IPAddress.Loopback, port);
		Listener.Start ();
		new Thread (Serve) { IsBackground = true }.Start ();
	}

	public static void Main (string[] args) {
		new HighscoreServer (int.Parse (args [0]));
		Thread.Sleep (Timeout.Infinite);
	}

	private void Serve () {
		while (true) {
			using (TcpClient Client = Listener.AcceptTcpClient ()) {
				Stream S = Client.GetStream ();
				StreamReader Reader = new StreamReader (S);
				// "GET http://host/path?query HTTP/1.1", then the headers up to an empty line.
				string Request = Reader.ReadLine ();
				if (Request == null) {
					continue;
				}
				string Target = Request.Split (' ') [1];
				while (!string.IsNullOrEmpty (Reader.ReadLine ())) {
				}
				byte[] Body = Encoding.UTF8.GetBytes (Answer (Target));
				S.Write (Encoding.ASCII.GetBytes ("HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + Body.Length + "\r\nConnection: close\r\n\r\n"));
				S.Write (Body);
			}
		}
	}

	/// <summary>
	/// cmd=set stores the entry; cmd=get gives the entries from offset on, best first, after a
	/// first line and a line with the count.
	/// </summary>
	private string Answer (string target) {
		Dictionary<string, string> Query = new Dictionary<string, string> ();
		foreach (string Pair in target.Substring (target.IndexOf ('?') + 1).Split ('&')) {
			string[] Parts = Pair.Split ('=', 2);
			Query [Parts [0]] = Parts.Length > 1 ? WebUtility.UrlDecode (Parts [1]) : "";
		}
		string Command;
		Query.TryGetValue ("cmd", out Command);
		if (Command == "set") {
			Entries.Add ((Query ["playername"], int.Parse (Query ["score"]), Query ["info"]));
			return "ok\n";
		} else if (Command == "get") {
			var Shown = Entries.OrderByDescending (E => E.Score).Skip (int.Parse (Query ["offset"])).ToList ();
			StringBuilder Text = new StringBuilder ("highscores\ncount\t" + Shown.Count + "\n");
			foreach (var E in Shown) {
				Text.Append (E.Name + "\t" + E.Score + "\n");
			}
			return Text.ToString ();
		}
		return "unknown command\n";
	}
}
