/*
 * Contenedor keeps all of ContenedorBase's behaviour, adds StringRequired validation for
 * CodigoContainer and CodigoPrecintoContainer, and exposes LineaContenedorCollection as a bindable
 * pass-through to the base property.
 */
#region Using directives

using System;

using System.Data.SqlClient;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion Using directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Contenedor		
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Contenedor : ContenedorBase
	{				
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Contenedor"></see> class.
		/// </summary>
		public Contenedor()
            : base()
		{
		}
		#endregion Constructors

		protected override void AddValidationRules()
		{
			// The base rules are registered first; without this call, only the two rules below
			// would apply.
			base.AddValidationRules();
            // Each rule is keyed by the property name it checks.
            this.ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("CodigoContainer"));
			this.ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("CodigoPrecintoContainer"));
		}
				
        /// <summary>
        /// LineaContenedorCollection
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        public override TList<LineaContenedor> LineaContenedorCollection
        {
              get
              {               
                  // The getter and setter both forward to the base unchanged, so storage stays in
                  // ContenedorBase.
                  return base.LineaContenedorCollection;
              }
              set { base.LineaContenedorCollection = value; }
        }	
	}
}
