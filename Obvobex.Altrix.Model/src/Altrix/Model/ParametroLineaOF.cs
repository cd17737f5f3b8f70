/*
 * Adds a cached value to the parameter-line entity. ValorTipado holds a value that callers store,
 * and ValueCalculated flags whether that value is current. Neither is computed here, so callers
 * set both through their properties. Assigning ValorParametro or IdParametroProduccion clears both
 * before passing the new value to the base. AxCacheKey builds a lookup key from
 * IdParametroProduccion.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{	
	#region ParametroLineaOF
	[Serializable]
	[CLSCompliant(true)]
	public partial class ParametroLineaOF : ParametroLineaOFBase
	{   
		#region Private Members
		object valorTipado;
		bool valueCalculated = false;
		#endregion
	
	    #region Constructors
		public ParametroLineaOF() : base()
        {
        }
        #endregion

		#region Properties
		/// <summary>
		/// 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
        public override string ValorParametro
        {
            get
            {
                return base.ValorParametro;
            }
            set
            {
				// The flag and the cached value are cleared before the base stores the new text,
				// so ValorTipado never keeps a value that belonged to the old text.
				ValueCalculated = false;
				valorTipado = null;
                base.ValorParametro = value;
            }
        }	
			
        ///<summary>
		/// 
		///</summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
        public override int IdParametroProduccion
        {
            get
            {
                return base.IdParametroProduccion;
            }
            set
            {
				ValueCalculated = false;
				valorTipado = null;
                base.IdParametroProduccion = value;
            }
        }	

		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public object ValorTipado
		{
			get
			{
				return valorTipado;
			}
			set
			{
				valorTipado = value;
			}
		}
		
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public bool ValueCalculated
		{
			get
			{
				return valueCalculated;
			}
			set
			{
				valueCalculated = value;
			}
		}
		#region AxCacheKey
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public string AxCacheKey
		{
			get
			{
				// For example, IdParametroProduccion 42 gives "_ParametroProduccion_42". The key
				// depends only on this id, so every entity with the same id gets the same key.
				return "_ParametroProduccion_" + IdParametroProduccion.ToString();
			}
		}
		#endregion	
		#endregion
	}
	#endregion
}
