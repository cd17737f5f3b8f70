/*
 * Declares a settable record with an int IdMuestra and a string IdLote, each paired with an
 * Original twin. MuestraAprobada is an int rather than a bool, so it can hold more than two
 * states.
 */
#region Using Directives


#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILoteMuestra
	{
		int IdMuestra
		{
			get;
			set;
		}
		
		int OriginalIdMuestra
		{
			get;
			set;
		}
		
		string IdLote
		{
			get;
			set;
		}
		
		string OriginalIdLote
		{
			get;
			set;
		}
		
		string IdArticulo
		{
			get;
			set;
		}
		
		decimal Unidades
		{
			get;
			set;
		}
		
		string ObservacionesLote
		{
			get;
			set;
		}
		
		int MuestraAprobada
		{
			get;
			set;
		}
		
		string IdFabricante
		{
			get;
			set;
		}
		
		bool Especificaciones
		{
			get;
			set;
		}
		
		object Clone();
	}
}
