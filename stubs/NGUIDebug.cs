// Stand-in for the NGUI library's on-screen log: writes to standard output.
static public class NGUIDebug
{
	static public void Log (string text) { System.Console.WriteLine(text); }
}
