/*
 * Keeps a node parameter's stored string and its typed value in step, and persists it. Save turns
 * an AxBaseType typed value into its string form before calling the base save, all inside one
 * transaction. GetValor builds the typed value only on first use through SetValor, and the
 * ValueCalculated flag marks that work as done. SetValorTipado goes the other way, from the typed
 * value to the string.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using System;

namespace Obvobex.Altrix.Services
{
  /// <summary>
  /// Extend the ParametroNodoServiceBase class.
  /// </summary>
  [CLSCompliant(true)]
  public class ParametroNodoService : ParametroNodoServiceBase
  {
    /// <summary>
    /// Created on the first read of Instance; the public constructor still allows other instances.
    /// </summary>
    private static ParametroNodoService instance;

    public static ParametroNodoService Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new ParametroNodoService();
        }
        return instance;
      }
    }

    public ParametroNodoService() : base()
    {
    }

    public override ParametroNodo Save(ParametroNodo entity)
    {
      using (var transation = new AxTransaction(entity))
      {
        // Other typed values leave ValorParametro as it was before the save.
        if (entity.ValorTipado is AxBaseType)
        {
          entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
        }
        base.Save(entity);

        transation.Complete();
      }

      return entity;
    }

    public object GetValor(ParametroNodo parametro)
    {
      if (parametro == null)
      {
        return null;
      }
      // Once calculated, later calls return the cached typed value without reading ValorParametro
      // again.
      if (parametro.ValueCalculated)
      {
        return parametro.ValorTipado;
      }
      SetValor(parametro);
      return parametro.ValorTipado;
    }

    public void SetValor(ParametroNodo parametro, string valor)
    {
      if (parametro == null)
      {
        return;
      }
      parametro.ValorParametro = valor;
      SetValor(parametro);
    }

    public void SetValor(ParametroNodo parametro)
    {
      // On a cache miss the factory queries the type id. A null result makes the raw string itself
      // the typed value.
      var idSysAxType = AxCache.Get<int?>(parametro.AxCacheKey, (value) =>
      {
        return GetIdSysAxType(parametro.IdParametroProduccion);
      });

      if (idSysAxType.HasValue)
      {
        parametro.ValorTipado = AxTypeService.LoadValue(idSysAxType.Value, parametro.ValorParametro);
      }
      else
      {
        parametro.ValorTipado = parametro.ValorParametro;
      }
      parametro.ValueCalculated = true;
    }

    public void SetValorTipado(ParametroNodo parametro, object valor)
    {
      parametro.ValorTipado = valor;
      SetValorTipado(parametro);
    }

    public void SetValorTipado(ParametroNodo parametro)
    {
      // The typed value is captured here and written back after ValorParametro is set, with entity
      // events suppressed around the write-back.
      var valorTipado = parametro.ValorTipado;
      parametro.ValorParametro = AxTypeService.SaveValue(parametro.ValorTipado);
      parametro.SuppressEntityEvents = true;
      parametro.ValorTipado = valorTipado;
      parametro.ValueCalculated = true;
      parametro.SuppressEntityEvents = false;
    }

    public int? GetIdSysAxType(int idParametro)
    {
      return QueryService.ExecuteScalar<int?>("ParametroProduccion", "IdSysAxType", new object[] { idParametro });
    }
  }
} // end namespace
