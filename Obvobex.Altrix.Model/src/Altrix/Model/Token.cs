namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>Token</c> enumeration.
///</summary>
public enum Token
{
	///<summary>
	/// Defines <c>Denegar</c>.
	///</summary>
	Denegar = 0,

	///<summary>
	/// Defines <c>Permitir</c>.
	///</summary>
	Permitir = 1,
}
}
