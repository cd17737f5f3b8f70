/*
 * Adds a read-only, bindable description to the contract invoice entity, built from the first
 * non-empty value among the invoice condition, the invoice remarks and the invoice date.
 */
using System;

namespace Obvobex.Altrix.Model
{
    [Serializable]
    [CLSCompliant(true)]
    public class FacturacionContrato : FacturacionContratoBase
    {
        public FacturacionContrato()
        {}
        
        [System.ComponentModel.Bindable(true)]
        public string Descripcion
        {
            get
            {
                // Null and empty strings are treated the same, so a blank condition falls through
                // to the remarks, and blank remarks fall through to the date formatted as
                // day/month/year.
                if(string.IsNullOrEmpty(CondicionFactura))
                    if(string.IsNullOrEmpty(ObservacionesFactura))
                        return "Fecha:" + FechaFactura.ToString("dd/MM/yyyy");
                    else return ObservacionesFactura;
                else return CondicionFactura;
            }
        }
    }
}
