/// <summary>
/// Plays the game from standard input, a line at a time: "N [Jump] [Freeze] [Left|Right]" runs N
/// frames with those held, "type TEXT" fills the name field, "click ok|restart|hide" clicks a
/// button, "#" starts a comment. After each line it prints what the screen shows.
/// </summary>
public static class Program {
	public static void Main () {
		Scene Game = new Scene ();
		string Line;
		while ((Line = System.Console.ReadLine ()) != null) {
			string[] Words = Line.Split (' ', System.StringSplitOptions.RemoveEmptyEntries);
			if (Words.Length == 0 || Words [0].StartsWith ("#")) {
				continue;
			} else if (Words [0] == "type") {
				Game.Type (Line.Trim ().Substring (5));
			} else if (Words [0] == "click") {
				Game.Click (Words [1]);
			} else {
				Game.Run (int.Parse (Words [0]), Words [1..]);
			}
			System.Console.WriteLine ("> " + Line.Trim ());
			System.Console.Write (Game.Screen ());
		}
	}
}
