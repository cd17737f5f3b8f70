/*
 * Stores and looks up ParametroFormula records, and converts each parameter between its stored
 * text value (ValorParametro) and its typed value (ValorTipado). Save turns an AxBaseType typed
 * value back into text before the base save runs, all inside an AxTransaction. GetValor builds the
 * typed value only once, through SetValor. SetValor finds the parameter's type id in AxCache, or
 * queries ParametroProduccion when the cache lacks it, and then sets ValueCalculated.
 * SetValorTipado works the other way, writing the text from the typed value.
 */
#region

using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Repesenta la capa de acceso de datos para la tabla 'ParametroFormula'.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroFormulaService : ParametroFormulaServiceBase
	{
        /// <summary>
        /// Backing field for Instance, created on first access.
        /// </summary>
        static ParametroFormulaService instance;

        public ParametroFormulaService()
        {
            
        }

        public override ParametroFormula Save(ParametroFormula entity)
        {
            // Complete is reached only if base.Save returns without throwing.
            using (var transaction = new AxTransaction(entity))
            {
                // Only AxBaseType values are turned back into text; any other value leaves
                // ValorParametro as it is.
                if (entity.ValorTipado is AxBaseType)
                {
                    entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
                }
                base.Save(entity);
                transaction.Complete();
            }
            return entity;
        }

        public TList<ParametroFormula> GetByIdSysArticulo(long idSysArticulo)
        {
            ParametroFormulaQuery filters = new ParametroFormulaQuery();
            // Matches parameters whose formula belongs to the article, through a subquery built
            // with the id, e.g. 42 gives "SELECT IdSysFormula FROM Formula WHERE
            // IdSysArticulo=42".
            filters.AppendInQuery(ParametroFormulaColumn.IdSysFormula, 
                $"SELECT IdSysFormula FROM Formula WHERE IdSysArticulo={idSysArticulo}");

            return Find(filters);
        }

        public TList<ParametroFormula> GetByIdSysFormulaIdNode(long idSysFormula, int? idNode)
	    {
            ParametroFormulaQuery filters = new ParametroFormulaQuery();
            filters.AppendEquals(ParametroFormulaColumn.IdSysFormula, idSysFormula.ToString());
            // A null idNode adds an IS NULL filter on IdNode rather than dropping the node filter.
            if (idNode.HasValue)
            {
                filters.AppendEquals(ParametroFormulaColumn.IdNode, idNode.ToString());
            }
            else
            {
                filters.AppendIsNull(ParametroFormulaColumn.IdNode);
            }

            return Find(filters);
	    }

        /// <summary>
        /// Obtiene valor tipado del parámetro    
        /// </summary>
        public object GetValor(ParametroFormula parametro)
        {
            if (parametro == null)
            {
                return null;
            }
            // Once calculated, the stored typed value is returned without another type lookup.
            if (parametro.ValueCalculated)
            {
                return parametro.ValorTipado;
            }
            SetValor(parametro);
            return parametro.ValorTipado;
        }

        public void SetValor(ParametroFormula parametro, string valor)
        {
            if (parametro == null)
            {
                return;
            }
            parametro.ValorParametro = valor;
            // Builds the typed value again from the new text.
            SetValor(parametro);
        }

        public void SetValor(ParametroFormula parametro)
        {
            // The type id is cached under the parameter's AxCacheKey, and the factory queries the
            // database only when the cache has no entry.
            int? idSysAxType = AxCache.Get<int?>(parametro.AxCacheKey, (value) =>
                GetIdSysAxType(parametro.IdParametroProduccion));

            if (idSysAxType.HasValue)
            {
                parametro.ValorTipado = AxTypeService.LoadValue(idSysAxType.Value, parametro.ValorParametro);
            }
            else
            {
                // With no type id, the raw string itself becomes the typed value.
                parametro.ValorTipado = parametro.ValorParametro;
            }
            parametro.ValueCalculated = true;
        }

        public void SetValorTipado(ParametroFormula parametro, object valor)
        {
            parametro.ValorTipado = valor;
            SetValorTipado(parametro);
        }

        /// <summary>
        /// Establece valor tipado del parámetro.
        /// </summary>
        /// <param name="parametro">Parametro.</param>
        public void SetValorTipado(ParametroFormula parametro)
        {
            // The typed value is saved in tmp and assigned again after ValorParametro is written,
            // with entity events suppressed during that assignment.
            object tmp = parametro.ValorTipado;
            parametro.ValorParametro = AxTypeService.SaveValue(parametro.ValorTipado);
            parametro.SuppressEntityEvents = true;
            parametro.ValorTipado = tmp;
            parametro.ValueCalculated = true;
            parametro.SuppressEntityEvents = false;
        }

        /// <summary>
        /// Obtiene el id del sys axType correspondiente a un parámetro
        /// </summary>
        public int? GetIdSysAxType(int idParametro)
        {
            // Reads IdSysAxType from ParametroProduccion for this id; a null result means the
            // parameter has no type.
            int? val = QueryService.ExecuteScalar<int?>("ParametroProduccion", "IdSysAxType", new object[] { idParametro });
            return val;
        }


        public static ParametroFormulaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ParametroFormulaService();
                }
                return instance;
            }
        }
	}
}
