using System;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  Implementa la logica de negocio de LineaIndice.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaIndiceService : LineaIndiceServiceBase
	{

		private static LineaIndiceService instance = null;

		public LineaIndiceService()
		{
		}

		/// <summary>
		/// Borra todas las lineas del indice indicado.
		/// </summary>
		/// <param name="IdIndice"></param>
		public void DeleteByIdIndice(int IdIndice)
		{
			// Each line is deleted in its own transaction and reported to sync one at a time. A
			// failure partway leaves the earlier deletes in place.
			TList<LineaIndice> markets = GetByIdIndice(IdIndice);

			foreach (LineaIndice market in markets)
			{
				Delete(market);
			}
		}


		/// <summary>
		/// Instancia compartida del servicio.
		/// </summary>
		public static LineaIndiceService Instance
		{
			get
			{
				// The lazy creation has no lock, so concurrent first calls can build more than one
				// instance.
				if (instance == null)
				{
					instance = new LineaIndiceService();
				}
				return instance;
			}
		}

	}
}
