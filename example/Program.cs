// Starts the game at the "Logo" scene and reads words from standard input: "wait SECONDS", a button
// (audio, cycle, lens, next, timer, timernumber) or "quit". Arguments: screen height, game number.
using System;
using System.Globalization;

public static class Program {
	public static void Main(string[] args) {
		int height = args.Length > 0 ? int.Parse(args[0]) : 720;
		int game = args.Length > 1 ? int.Parse(args[1]) : 1;
		Host host = new Host(height, game);
		Console.WriteLine(host.Describe());
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			if (words[0] == "quit") break;
			if (words[0] == "wait") {
				host.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
			} else {
				host.Press(words[0]);
			}
			Console.WriteLine(host.Describe());
		}
		host.Leave();
		Console.WriteLine(host.Describe() + " | left, ad: " + (AdController.shownSectionId ?? "none"));
	}
}
