/*
 * KeyDataEventArgs specialized to string, where Data holds a name alongside the key.
 */
namespace Obvobex.Altrix.Core.Utility
{
	/// <summary>
	/// Represents a simple EventArgs
	/// </summary>
	public class NameKeyEventArgs : KeyDataEventArgs<string>
	{
		public NameKeyEventArgs()
		{
		}

		public NameKeyEventArgs(string key, string name)
		{
			this.Data = name;
			this.Key = key;
		}

	}
}
