/*
 * Declares get, set and typing operations over generic parameters wrapping ProcessParameter.
 * GetValor returns an untyped object, and SetValor is offered with or without an explicit string
 * value.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    ///<summary>
    /// Responsible on data access operations.
    ///</summary>
    public interface IIProcessParameterService
    {

        object GetValor(IIProcessParameter<ProcessParameter> parametro);
        void SetValor(IIProcessParameter<ProcessParameter> parametro, string valor);
        void SetValor(IIProcessParameter<ProcessParameter> parametro);

        void SetTipado(IIProcessParameter<ProcessParameter> entity);
    }
}
