/*
 * Keeps operation-line parameter values in two forms: a stored string and a typed value. Save
 * serializes an AxBaseType value into the string inside a transaction, then calls the base save.
 * Reading converts the string back using a type id looked up for the production parameter through
 * AxCache, or keeps the string if none exists. It then sets ValueCalculated so later reads reuse
 * the result.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class ParametroLineaOperacionOFService : ParametroLineaOperacionOFServiceBase
	{
		static ParametroLineaOperacionOFService instance;

		public ParametroLineaOperacionOFService() { }

		/// <summary>
		/// Returns true whenever the delete statement does not throw.
		/// </summary>
		public bool DeleteByIdLineaOF(long idLineaOperacionOF)
		{
			QueryService.ExecuteNonQuery(String.Format("DELETE FROM ParametroLineaOperacionOF WHERE IdLineaOperacionOF={0}", idLineaOperacionOF));
			return true;
		}

		public override ParametroLineaOperacionOF Save(ParametroLineaOperacionOF entity)
		{
			using (AxTransaction scope = new AxTransaction(entity))
			{

				if (entity.ValorTipado is AxBaseType)
				{
					entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
				}

				base.Save(entity);
				// Reached only if base.Save completes without throwing.
				scope.Complete();
			}
			return entity;
		}

		public object GetValor(ParametroLineaOperacionOF parametro)
		{
			if (parametro == null)
			{
				return null;
			}

			if (parametro.ValueCalculated)
			{
				return parametro.ValorTipado;
			}

			this.SetValor(parametro);
			return parametro.ValorTipado;
		}

		public void SetValor(ParametroLineaOperacionOF parametro, string valor)
		{
			if (parametro == null)
			{
				return;
			}

			parametro.ValorParametro = valor;
			// Recomputes the typed value from the new string, replacing any earlier result.
			this.SetValor(parametro);
		}

		private void SetValor(ParametroLineaOperacionOF parametro)
		{
			int? id = AxCache.Get<int?>(parametro.AxCacheKey, value => this.GetIdSysAxType(parametro.IdParametroProduccion));
			if (id != null)
			{
				parametro.ValorTipado = AxTypeService.LoadValue(id.Value, parametro.ValorParametro);
			}
			else
			{
				// Without a type id, the raw string itself becomes the typed value.
				parametro.ValorTipado = parametro.ValorParametro;
			}
			parametro.ValueCalculated = true;
		}

		public int? GetIdSysAxType(int idParametro)
		{
			return QueryService.ExecuteScalar<int?>("ParametroProduccion", "IdSysAxType", new object[] { idParametro });
		}

		public static ParametroLineaOperacionOFService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ParametroLineaOperacionOFService();
				}
				return instance;
			}
		}
	}
}
