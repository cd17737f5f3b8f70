/*
 * Keeps a client production parameter's stored string (ValorParametro) and its typed value
 * (ValorTipado) in step. Reading turns the string into a typed value once and caches it through
 * ValueCalculated. Saving writes an AxBaseType value back into the string inside an AxTransaction
 * before persisting.
 */
using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Services
{
	#region ParametroProduccionClienteService

	[CLSCompliant(true)]
	public class ParametroProduccionClienteService : ParametroProduccionClienteServiceBase
	{
		private static ParametroProduccionClienteService instance = null;

		public static ParametroProduccionClienteService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ParametroProduccionClienteService();
				}
				return instance;
			}
		}


		public ParametroProduccionClienteService() : base() { }

		public override ParametroProduccionCliente Save(ParametroProduccionCliente entity)
		{
			// Serilizar objeto
			using (var t = new AxTransaction(entity))
			{
				// Only AxBaseType values are serialized here; any other ValorTipado leaves
				// ValorParametro as it already is.
				if (entity.ValorTipado is AxBaseType)
				{
					entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
				}
				base.Save(entity);
				// Reached only when base.Save returns without throwing.
				t.Complete();
			}
			return entity;
		}

		public object GetValor(ParametroProduccionCliente parametro)
		{
			if (parametro == null)
				return null;

			// ValueCalculated makes the conversion happen once per instance; later calls return
			// the cached ValorTipado.
			if (parametro.ValueCalculated)
			{
				return parametro.ValorTipado;
			}
			else
			{
				SetValor(parametro);
				return parametro.ValorTipado;
			}
		}

		public void SetValor(ParametroProduccionCliente parametro, string valor)
		{
			if (parametro == null)
				return;

			parametro.ValorParametro = valor;
			SetValor(parametro);
		}

		public void SetValor(ParametroProduccionCliente parametro)
		{
			// Deserializar objeto
			var idSysAxType = GetIdSysAxType(parametro.IdParametroProduccion);

			// A null type id means the raw string itself becomes the typed value.
			if (idSysAxType != null)
			{
				parametro.ValorTipado = AxTypeService.LoadValue(idSysAxType.Value, parametro.ValorParametro);
			}
			else
			{
				parametro.ValorTipado = parametro.ValorParametro;
			}
			parametro.ValueCalculated = true;
		}

		public void SetValorTipado(ParametroProduccionCliente parametro, object valor)
		{
			parametro.ValorTipado = valor;
			SetValorTipado(parametro);
		}

		public void SetValorTipado(ParametroProduccionCliente parametro)
		{
			// The typed value is reassigned with entity events suppressed, so the caller's object
			// stays in ValorTipado and is marked calculated without raising events.
			object valorOld = parametro.ValorTipado;
			parametro.ValorParametro = AxTypeService.SaveValue(parametro.ValorTipado);
			parametro.SuppressEntityEvents = true;
			parametro.ValorTipado = valorOld;
			parametro.ValueCalculated = true;
			parametro.SuppressEntityEvents = false;
		}

		public int? GetIdSysAxType(int idParametro)
		{
			return PProcessParameterService.GetIdSysAxType(idParametro);
		}
	}
	#endregion ParametroProduccionClienteService
}
