/*
 * Persists ParametroLineaFormula entities and turns each one's stored string value into a typed
 * value. Save serializes an AxBaseType typed value into ValorParametro inside an AxTransaction
 * before the base save runs. Reading goes the other way. The parameter's IdSysAxType is looked up
 * on ParametroProduccion and cached under the entity's AxCacheKey, and the string is converted
 * through AxTypeService. The result is kept on the entity, and ValueCalculated marks it as done so
 * later reads skip conversion. A shared instance is available through Instance.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;


namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class ParametroLineaFormulaService : ParametroLineaFormulaServiceBase
    {
        private static ParametroLineaFormulaService instance;

        public ParametroLineaFormulaService()
        {
        }

        public bool DeleteByIdLineaFormula(long idLineaFormula)
        {
            // Removes every parameter row of the formula line in one statement.
            QueryService.ExecuteNonQuery(string.Format("DELETE FROM ParametroLineaFormula WHERE IdLineaFormula={0}", idLineaFormula));

            // The result is true whatever number of rows was removed.
            return true;
        }

        public override ParametroLineaFormula Save(ParametroLineaFormula entity)
        {
            // Complete runs only after base.Save returns.
            using (AxTransaction axT = new AxTransaction(entity))
            {
                // Other typed values leave ValorParametro as it was.
                if (entity.ValorTipado is AxBaseType)
                {
                    entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
                }

                base.Save(entity);
                axT.Complete();
            }

            return entity;
        }

        public object GetValorOrDefault(ParametroLineaFormula parametro)
        {
            if (parametro == null)
            {
                return null;
            }

            // Once ValueCalculated is set, later edits to ValorParametro are not seen here unless
            // SetValor(parametro, valor) converts again.
            if (parametro.ValueCalculated)
                return parametro.ValorTipado;

            // Unlike GetValor, a value that fails to load yields the type's default.
            SetValorOrDefault(parametro);
            return parametro.ValorTipado;
        }

        public object GetValor(ParametroLineaFormula parametro)
        {
            if (parametro == null)
            {
                return null;
            }

            if (parametro.ValueCalculated)
                return parametro.ValorTipado;

            SetValor(parametro);
            return parametro.ValorTipado;
        }

        public void SetValor(ParametroLineaFormula parametro, string valor)
        {
            if (parametro == null)
            {
                return;
            }

            // Converts right away so ValorTipado matches the new string.
            parametro.ValorParametro = valor;
            SetValor(parametro);
        }

        private void SetValor(ParametroLineaFormula parametro)
        {

            // The lambda queries the database only when the cache lacks an entry for this key.
            Nullable<int> IdSysAxType = AxCache.Get<Nullable<int>>(parametro.AxCacheKey, value =>
                GetIdSysAxType(parametro.IdParametroProduccion));

            if (IdSysAxType != null)
            {
                parametro.ValorTipado = AxTypeService.LoadValue(IdSysAxType.Value, parametro.ValorParametro);
            }
            else
            {
                // A parameter with no type keeps its raw string as the typed value.
                parametro.ValorTipado = parametro.ValorParametro;
            }

            parametro.ValueCalculated = true;
        }

        private bool SetValorOrDefault(ParametroLineaFormula parametro)
        {
            // Becomes true only when the default was used; GetValorOrDefault discards it.
            bool init = false;

            Nullable<int> IdSysAxType = AxCache.Get<Nullable<int>>(parametro.AxCacheKey, value =>
                GetIdSysAxType(parametro.IdParametroProduccion));

            if (IdSysAxType != null)
            {
                object valor;
                if (AxTypeService.TryLoadValue(IdSysAxType.Value, parametro.ValorParametro, out valor))
                {
                    parametro.ValorTipado = valor;
                }
                else
                {
                    init = true;
                    parametro.ValorTipado = AxTypeService.GetDefaultValue(IdSysAxType.Value, parametro.ValorParametro);
                }
            }
            else
            {
                parametro.ValorTipado = parametro.ValorParametro;
            }

            parametro.ValueCalculated = true;

            return init;
        }

        public Nullable<int> GetIdSysAxType(int idParametro)
        {
            // A null result marks the parameter as untyped.
            return QueryService.ExecuteScalar<Nullable<int>>("ParametroProduccion", "IdSysAxType", idParametro);
        }


        public static ParametroLineaFormulaService Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (instance == null)
                {
                    instance = new ParametroLineaFormulaService();
                }

                return instance;
            }
        }

    }
}
