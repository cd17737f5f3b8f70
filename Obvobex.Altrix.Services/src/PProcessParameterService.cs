/*
 * Converts production parameters held by IIProcessParameter entities between their stored string
 * and a typed value. GetIdSysAxType looks up the parameter's type id through a cache. SetValor
 * uses that id to parse ValorParametro into the typed value. GetValor runs that parse only while
 * ValorCalculado is false. SetTipado goes the other way and writes the typed value back as a
 * string.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    public class PProcessParameterService : IIProcessParameterService
    {
        public static int? GetIdSysAxType(int idParametroProduccion)
        {
            // The loader runs only on a cache miss. The key it uses is built the same way as in
            // ProcessParameterService, so the two classes look up the same cache entries.
            LoadCacheItem function = (object value) =>
            {
                return QueryService.ExecuteScalar<int?>("ParametroProduccion", "IdSysAxType", idParametroProduccion);
            };
            var result = AxCache.Get<int?>("_ParametroProduccion_" + idParametroProduccion, function);
            return result;
        }

        public object GetValor(IIProcessParameter<ProcessParameter> entity)
        {
            if (entity == null) return null;
            if (entity.Parameter.ValorCalculado) return entity.ValorTipado;

            SetValor(entity);
            return entity.ValorTipado;
        }

        public void SetValor(IIProcessParameter<ProcessParameter> entity, string valor)
        {
            if (entity == null) return;

            entity.ValorParametro = valor;
            SetValor(entity);
        }

        public void SetValor(IIProcessParameter<ProcessParameter> entity)
        {
            var type = GetIdSysAxType(entity.IdParametroProduccion);
            // A missing type id means no conversion is done, and the raw string itself is stored
            // as the typed value.
            if (type.HasValue)
            {
                entity.Parameter.SetValorTipado(AxTypeService.LoadValue(type.Value, entity.ValorParametro));
            }
            else
            {
                entity.Parameter.SetValorTipado(entity.ValorParametro);
            }
        }

        public void SetTipado(IIProcessParameter<ProcessParameter> entity)
        {
            if (entity == null) return;

            // The value is written back only when it was calculated or changed. Setting
            // ValorCalculado to true and ValueChanged to false afterwards makes a later GetValor
            // return the typed value without parsing it again.
            if (entity.Parameter.ValorCalculado || entity.Parameter.ValueChanged)
            {
                if (entity.ValorTipado is AxBaseType)
                {
                    entity.ValorParametro = AxTypeService.SaveValue(entity.ValorTipado);
                }
                else
                {
                    entity.ValorParametro = entity.ValorTipado.ToString();
                }
                entity.Parameter.ValorCalculado = true;
                entity.Parameter.ValueChanged = false;
            }
        }
    }
}
