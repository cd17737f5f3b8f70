/*
 * Wraps a production parameter and caches a typed view of its string value in ValorTipado, which
 * is only cleared here and never computed. Changing ValorParametro or IdParametroProduccion
 * invalidates the cache by setting ValueCalculated to false, and that nulls ValorTipado. Clearing
 * the cache can mark the entity Changed and raises a property-changed notification.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
    public partial class ParametroOF : ParametroOFBase
    {
        object valorTipado = null;
        bool valueCalculated = false;
        
        public ParametroOF()
        {
            
        }

        [Bindable(true)]
        public override System.String ValorParametro
        {
            get { return base.ValorParametro; }
            set
            {
                // A same-string assignment returns early, so the cached typed value survives it.
                if (this.ValorParametro == value)
                    return;

                // This runs before the base setter, so ValorTipado is already null when the new
                // string is stored.
                this.ValueCalculated = false;  //Invalidate calculated value.

                base.ValorParametro = value;
            }
        }

        [Bindable(true)]
        public override System.Int32 IdParametroProduccion
        {
            get { return base.IdParametroProduccion; }
            set
            {
                // Unlike ValorParametro there is no equality check, so assigning the same id still
                // clears ValorTipado.
                this.ValueCalculated = false;  //Invalidate calculated value.

                base.IdParametroProduccion = value;
            }
        }

        //Mapea el valor como objeto
        [DefaultValue((string)null)]
        [Bindable(true)]
        public object ValorTipado
        {
            get { return valorTipado; }
            set
            {
                // The check compares object references, so assigning a separately boxed equal
                // value still counts as a change.
                if (valorTipado == value)
                    return;

                valorTipado = value;
                // Only Unchanged is promoted to Changed; other entity states are left alone.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("ValorTipado");
            }
        }

        [Bindable(false)]
        public bool ValueCalculated
        {
            get{return valueCalculated;}
            set
            {
                // Setting true only stores the flag; it does not compute ValorTipado.
                valueCalculated = value;
                if (!valueCalculated) 
                    this.ValorTipado = null;
            }
        }

        [Bindable(false)]
        public string AxCacheKey
        {
            // For example, id 42 gives the key "_ParametroProduccion_42".
            get { return "_ParametroProduccion_" + this.IdParametroProduccion.ToString(); }
        }
    }
}
