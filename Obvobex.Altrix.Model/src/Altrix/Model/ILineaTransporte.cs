/*
 * Declares a settable transport line with a string IdTransporte and its Original twin, a long line
 * number, article and lot references, planned and real quantities, and nullable int store and
 * control references.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineaTransporte
	{
		#region Propiedades de Miembro

		string IdTransporte
		{
			get;
			set;
		}
		
		string OriginalIdTransporte
		{
			get;
			set;
		}

		/// <summary>
		/// IdLineaTransporte has no Original counterpart, so only IdTransporte keeps a second
		/// value.
		/// </summary>
		long IdLineaTransporte
		{
			get;
			set;
		}

		string IdArticulo
		{
			get;
			set;
		}

		string DescripcionArticulo
		{
			get;
			set;
		}

		decimal Unidades
		{
			get;
			set;
		}

		string IdUnidadBase
		{
			get;
			set;
		}

		string IdLote
		{
			get;
			set;
		}

		string IdLoteDestino
		{
			get;
			set;
		}

		System.Int32? Bultos
		{
			get;
			set;
		}

		string ObservacionesLinea
		{
			get;
			set;
		}

		bool Paletizado
		{
			get;
			set;
		}

		/// <summary>
		/// UnidadesReal is a non-nullable decimal that reads as 0 when unset, while BultosReal can
		/// stay null.
		/// </summary>
		decimal UnidadesReal
		{
			get;
			set;
		}

		System.Int32? BultosReal
		{
			get;
			set;
		}

		System.Int32? IdSysAlmacen
		{
			get;
			set;
		}

		System.Int32? IdSysAlmacenDestino
		{
			get;
			set;
		}

		System.Int32? IdTipoControlCalidad
		{
			get;
			set;
		}
		#endregion

		object Clone();
	} // End of ILineaTransporte
}
