using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Representa los servicios de la entidad ParametroOF
    /// </summary>
	[CLSCompliant(true)]
	public class ParametroOFService : ParametroOFServiceBase
	{
        private static ParametroOFService instance;

        /// <summary>
        /// inicializa una nueva instancia de la clase <see cref="ParametroOFService"/>
        /// </summary>
        public ParametroOFService() { }
        /// <summary>
        /// Guarda un <see cref="ParametroOF"/> asegurandose de serializar correctamente su valor tipado en <see cref="ParametroOFBase.ValorParametro"/>
        /// </summary>
        /// <param name="entity">la entidad a guardar</param>
        /// <returns>la entidad guardada</returns>
        public override ParametroOF Save(ParametroOF entity)
        {
            using (AxTransaction trans = new AxTransaction(entity))
            {
                // Only AxBaseType values are serialized here; any other typed value leaves
                // ValorParametro as it was before saving.
                if (entity.ValorTipado is AxBaseType)
                {
                    entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
                }
                base.Save(entity);
                // Complete is called only after base.Save returns, so an exception thrown while
                // saving leaves the transaction incomplete.
                trans.Complete();
            }
            return entity;
        }
        /// <summary>
        /// Obtiene el valor del <paramref name="parametro"/> pasado
        /// </summary>
        /// <param name="parametro">parametro del que queremos obtener valor</param>
        /// <returns>el valor del <paramref name="parametro"/> pasado</returns>
        public Object GetValor(ParametroOF parametro)
        {
            if (parametro == null)
            {
                return null;
            }
            // A value already computed is returned as is; otherwise SetValor builds it from
            // ValorParametro and marks it computed.
            if (parametro.ValueCalculated)
            {
                return parametro.ValorTipado;
            }
            SetValor(parametro);
            return parametro.ValorTipado;
        }
        /// <summary>
        /// Establece el valor, serializado, del <paramref name="parametro"/> pasado
        /// </summary>
        /// <param name="parametro">parametro al que queremos establecer valor</param>
        /// <param name="valor">el valor a establecer</param>
        public void SetValor(ParametroOF parametro, String valor)
        {
            if (parametro == null)
            {
                return;
            }
            // The text is stored first because SetValor(parametro) reads ValorParametro to build
            // the typed value.
            parametro.ValorParametro = valor;
            SetValor(parametro);
        }
        /// <summary>
        /// Establece el valor del <paramref name="parametro"/> pasado
        /// </summary>
        /// <param name="parametro">parametro al que queremos establecer valor</param>
        public void SetValor(ParametroOF parametro)
        {
            
            // The data type id is read once per AxCacheKey; the delegate runs only when the cache
            // has no entry, so later calls skip the query.
            int? idTipo = AxCache.Get<int?>(parametro.AxCacheKey, new LoadCacheItem(delegate(object value)
            {
                return GetIdSysAxType(parametro.IdParametroProduccion); 
            }
            ));

            // A null id means the production parameter has no data type, so the stored text is
            // used unchanged as the typed value.
            if (idTipo != null)
            {
                
                parametro.ValorTipado = AxTypeService.LoadValue(idTipo.Value, parametro.ValorParametro);                
            }
            else
            {
                
                parametro.ValorTipado = parametro.ValorParametro;
            }
            parametro.ValueCalculated = true;
        }

        /// <summary>
        /// Establece el valor tipado del <paramref name="parametro"/> pasado
        /// </summary>
        /// <param name="parametro">parametro al que queremos establecer valor</param>
        /// <param name="valor">el valor a establecer</param>
        public void SetValorTipado(ParametroOF parametro, Object valor)
        {
            parametro.ValorTipado = valor;
            SetValorTipado(parametro);
        }
        /// <summary>
        /// Establece el valor serializado del <paramref name="parametro"/> pasado a partir de su valor tipado
        /// </summary>
        /// <param name="parametro">parametro al que queremos establecer valor</param>
        public void SetValorTipado(ParametroOF parametro)
        {
            // The typed value is captured before serializing so it can be reassigned below; the
            // reassignment restores the same object after ValorParametro changes.
            object valor = parametro.ValorTipado;
            parametro.ValorParametro = AxTypeService.SaveValue(parametro.ValorTipado);

            // Entity events are suppressed while reassigning ValorTipado, so the restore does not
            // trigger the handlers a normal assignment would, and ValueCalculated is set to true
            // in the same window.
            parametro.SuppressEntityEvents = true;
            parametro.ValorTipado = valor;
            parametro.ValueCalculated = true;
            parametro.SuppressEntityEvents = false;
        }

        /// <summary>
        /// Obtiene el Id del Tipo de Dato que tiene cada Parametro
        /// </summary>
        /// <param name="idParametro">id del parametro de produccion</param>
        /// <returns>el id del tipo de dato, o null si no tiene</returns>
        public int? GetIdSysAxType(int idParametro)
        {
            return QueryService.ExecuteScalar<int?>("ParametroProduccion", "IdSysAxType", new object[] { idParametro });
        }
        /// <summary>
        /// obtiene la instancia estatica
        /// </summary>
        public static ParametroOFService Instance
        {
            get
            {
                // The instance is created on first access without locking, so concurrent first
                // calls can each create one.
                if (instance == null)
                {
                    instance = new ParametroOFService();
                }
                return instance;
            }
        }
    }
}
