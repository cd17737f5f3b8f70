/*
 * Declares a settable line keyed by the long IdLineaTrigger with its Original twin, an int
 * IdTrigger, an optional table and script, a string Evento and two bool flags.
 */
#region Using Directives


#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineaTrigger
	{
		long IdLineaTrigger
		{
			get;
			set;
		}
		
		long OriginalIdLineaTrigger
		{
			get;
			set;
		}
		
		int IdTrigger
		{
			get;
			set;
		}
		
		int? IdTabla
		{
			get;
			set;
		}
		
		int Token
		{
			get;
			set;
		}
		
		string Evento
		{
			get;
			set;
		}
		
		long? IdScript
		{
			get;
			set;
		}
		
		bool Asincrono
		{
			get;
			set;
		}
		
		bool AbortOnException
		{
			get;
			set;
		}
		
		object Clone();
	}
}
