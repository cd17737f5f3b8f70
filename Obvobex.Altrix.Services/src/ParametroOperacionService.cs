using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Acceso a datos de Parámetros de Operación de la clase ParametroOperacion. 
    ///	<remarks>
    ///	Class: ParametroOperacionService 
    /// </remarks>
    /// </summary>
    [CLSCompliant(true)]
    public class ParametroOperacionService : ParametroOperacionServiceBase, IIProcessParameterService
    {
        private PProcessParameterService ppService;
        
        public ParametroOperacionService() : base()
        {
            ppService = new PProcessParameterService();
        }

        /// <summary>
        /// Guarda un <see cref="Obvobex.Altrix.Model.ParametroOperacion"/>
        /// </summary>
        /// <param name="entity">Parámetro a guardar</param>
        public override ParametroOperacion Save(ParametroOperacion entity)
        {
            using (AxTransaction trx = new AxTransaction(entity))
            {
                // The typed value is converted before the base save, inside the same transaction,
                // so the stored text and the typed value are persisted together. If Complete is
                // not reached, the transaction is disposed without committing.
                ppService.SetTipado(entity);
                base.Save(entity); 
                
                trx.Complete();
            }

            return entity;
        }
        #region ParameterService
        /// <summary>
        /// Obtiene el valor convertido del parámetro
        /// </summary>
        public object GetValor(ParametroOperacion parametro)
        {
            if (parametro == null)
            {
                return null;
            }
            // The conversion is lazy and happens only once. After ValorParametro is changed, a
            // caller must go through SetValor again, or the typed value will be out of date.
            if (parametro.ValueCalculated)
            {
                return parametro.ValorTipado;
            }
            
            SetValor(parametro);
            return parametro.ValorTipado;
        }
        /// <summary>
        /// Establece el valor del parámetro de OF
        /// </summary>
        /// <param name="parametro">Parámetro a establecer</param>
        /// <param name="valor">valor a establecer</param>
        public void SetValor(ParametroOF parametro, string valor)
        {
            if (parametro == null)
            {
                return;
            }

            parametro.ValorParametro = valor;
            SetValor(parametro);
        }

        /// <summary>
        /// Establece el valor tipado del parámetro de OF
        /// </summary>
        /// <param name="parametro">Parámetro a establecer</param>
        public void SetValor(ParametroOF parametro)
        {

            // The data type id is cached under the parameter's cache key, so the query against
            // ParametroProduccion runs only on a cache miss. A parameter with no data type yields
            // null, and in that case the raw text is kept as the typed value.
            int? idPPCache = AxCache.Get<int?>(parametro.AxCacheKey, delegate(object value)
                                                        {
                                                            return GetIdSysAxType(parametro.IdParametroProduccion);
                                                        });

            if (idPPCache != null)
            {
                parametro.ValorTipado = AxTypeService.LoadValue(idPPCache.Value, parametro.ValorParametro);
            }
            else
            {
                parametro.ValorTipado = parametro.ValorParametro;
            }

            // Marking the value as calculated lets GetValor return ValorTipado directly on later
            // calls without converting the text again.
            parametro.ValueCalculated = true; 
        }
        
        /// <summary>
        /// Establece el valor tipado del parámetro de OF
        /// </summary>
        /// <param name="parametro">Parámetro a establecer</param>
        /// <param name="valor">valor a establecer</param>
        public void SetValorTipado(ParametroOF parametro, object valor)
        {
            parametro.ValorTipado = valor;
            SetValorTipado(parametro);
        }
        /// <summary>
        /// Establece el valor tipado del parámetro de OF
        /// </summary>
        /// <param name="parametro">Parámetro a establecer</param>
        public void SetValorTipado(ParametroOF parametro)
        {
            // The setter on ValorTipado may reset or recompute dependent state, so the typed value
            // is saved first and written back once the text form has been produced.
            object tmp = parametro.ValorTipado;
            parametro.ValorParametro = AxTypeService.SaveValue(parametro.ValorTipado); 
            // Entity events are suppressed while the typed value and the calculated flag are
            // restored, so that restoring them is not handled as a fresh user change.
            parametro.SuppressEntityEvents = true;
            parametro.ValorTipado = tmp;
            parametro.ValueCalculated = true;
            parametro.SuppressEntityEvents = false;
        }

        /// <summary>
        /// Obtiene el Tipo de Dato según el Parámetro
        /// </summary>
        /// <param name="idParametro">Parámetro a buscar</param>
        public Int32? GetIdSysAxType(Int32 idParametro)
        {
            return QueryService.ExecuteScalar<Int32?>("ParametroProduccion",
                "IdSysAxType",
                idParametro);
        }
        #endregion

        #region IIProcessParameterService Members

        public object GetValor(IIProcessParameter<ProcessParameter> parametro)
        {
            return ppService.GetValor(parametro);
        }

        public void SetValor(IIProcessParameter<ProcessParameter> parametro, string valor)
        {
            ppService.SetValor(parametro, valor);
        }

        public void SetTipado(IIProcessParameter<ProcessParameter> entity)
        {
            ppService.SetTipado(entity);
        }
        public void SetValor(IIProcessParameter<ProcessParameter> parametro)
        {
            ppService.SetValor(parametro);
        }
        #endregion
        /// <summary>
        /// The instance is created lazily without a lock, so two threads arriving at the same time
        /// could each build their own instance.
        /// </summary>
        private static ParametroOperacionService instance;
        /// <summary>
        /// Obtiene la instancia de ParametroOperacionService
        /// </summary>
        public static new ParametroOperacionService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ParametroOperacionService();
                }
                return instance;
            }
        }
    }
}
