/*
 * Declares a void delegate type for handlers taking a sender and TablaGrupoPropiedadesEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void TablaGrupoPropiedadesEventHandler(object sender, TablaGrupoPropiedadesEventArgs e);
}
