/*
 * Performs the same string-to-typed conversion as PProcessParameterService, but works on
 * IProcessParameter directly instead of through an entity's Parameter. GetValor parses
 * ValorParametro with the cached type id unless ValorCalculado is already set. SetTipado writes
 * the typed value back as a string.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    public class ProcessParameterService : IProcessParameterService
    {
        public static int? GetIdSysAxType(int idParametroProduccion)
        {
            LoadCacheItem function = (object value) => 
            {
                return QueryService.ExecuteScalar<int?>("ParametroProduccion", "IdSysAxType", idParametroProduccion);
            };
            // The cache key is "_ParametroProduccion_" followed by the id, so id 7 gives
            // "_ParametroProduccion_7". The query runs only when that key is missing.
            var result = AxCache.Get<int?>("_ParametroProduccion_" + idParametroProduccion, function);
            return result;
        }

        public object GetValor(IProcessParameter parameter)
        {
            if (parameter == null) return null;
            if (parameter.ValorCalculado) return parameter.ValorTipado;

            SetValor(parameter);
            return parameter.ValorTipado;
        }

        public void SetValor(IProcessParameter parameter, string valor)
        {
            if (parameter == null) return;
            
            parameter.ValorParametro = valor;
            SetValor(parameter);
        }

        public void SetValor(IProcessParameter parameter)
        {
            var type = GetIdSysAxType(parameter.IdParametroProduccion);
            // With a type id, AxTypeService.LoadValue builds the typed value from the string.
            // Without one, the string itself becomes the typed value.
            if (type.HasValue)
            {
                parameter.SetValorTipado(AxTypeService.LoadValue(type.Value, parameter.ValorParametro));
            }
            else
            {
                parameter.SetValorTipado(parameter.ValorParametro);
            }
        }

        public void SetTipado(IProcessParameter parameter)
        {
            if (parameter == null) return;

            // Only calculated values are written back here. ValueChanged is not checked, unlike in
            // the entity-based variant.
            if (parameter.ValorCalculado)
            {
                if (parameter.ValorTipado is AxBaseType)
                {
                    parameter.ValorParametro = AxTypeService.SaveValue(parameter.ValorTipado);
                }
                else
                {
                    parameter.ValorParametro = parameter.ValorTipado.ToString();
                }
                parameter.ValorCalculado = true;
            }
        }

    }
}
