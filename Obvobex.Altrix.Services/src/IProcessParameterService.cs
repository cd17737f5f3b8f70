/*
 * Mirrors the generic parameter service for plain IProcessParameter values, reading them as
 * object, writing them from strings and assigning their types.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    public interface IProcessParameterService
    {

        object GetValor(IProcessParameter parametro);
        void SetValor(IProcessParameter parametro, string valor);
        void SetValor(IProcessParameter parametro);

        void SetTipado(IProcessParameter parametro);
    }
}
