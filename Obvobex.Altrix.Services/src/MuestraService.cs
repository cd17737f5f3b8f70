/*
 * Keeps a sample's unit total equal to the sum of its lots. Saving first recomputes that total,
 * then, in one transaction scope, records a commercial follow-up when a client id is set and
 * deep-saves the sample with its lot children.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class MuestraService : MuestraServiceBase
	{
		public MuestraService()
		{
			
		}
		static MuestraService instance;

		public override Muestra Save(Muestra entity)
		{
			// Runs before the scope opens, so the follow-up and the save both see the updated
			// total.
			CalculaCantidad(entity);
			using (AxTransaction scope = new AxTransaction())
			{
				if (!String.IsNullOrEmpty(entity.IdCliente))
				{
					GeneraSeguimientoComercial(entity);
				}
				DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList <Model.LoteMuestra>) );
				scope.Complete();
			}
			
			return entity;
		}

		public void CalculaCantidad(Muestra muestra)
		{
			if (muestra == null) return;
			// Lots are loaded only when not yet loaded, so unsaved in-memory lot edits still
			// count; lots of 2.5 and 4 give 6.5.
			if (!muestra.LoteMuestraCollection.IsLoaded)
				DeepLoad(muestra, false, DeepLoadType.IncludeChildren, typeof(TList<Model.LoteMuestra>));
			decimal cantidad = 0;
			foreach (LoteMuestra lote in muestra.LoteMuestraCollection)
				cantidad += lote.Unidades;
			muestra.Unidades = cantidad;
		}

		private void GeneraSeguimientoComercial(Muestra muestra)
		{
			var seguimientoComercial = new SeguimientoComercialService();
			seguimientoComercial.GeneraSeguimiento(muestra);
		}


		public static MuestraService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new MuestraService();
				}
				return instance;
			}
		}

	}
}
