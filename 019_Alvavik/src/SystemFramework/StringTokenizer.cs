namespace Alvavik.SystemFramework
{
	/// <summary>
	/// Hands out the pieces of a string that lie between any of the delimiter characters;
	/// empty pieces are skipped.
	/// </summary>
	public class StringTokenizer
	{
		private readonly string[] tokens;
		private int position;

		public StringTokenizer(string text, string delimiters)
		{
			tokens = (text ?? "").Split(delimiters.ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
		}

		public bool HasMoreElements()
		{
			return position < tokens.Length;
		}

		public string NextElement()
		{
			return tokens[position++];
		}
	}
}
