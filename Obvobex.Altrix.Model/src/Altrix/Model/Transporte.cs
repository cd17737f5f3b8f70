/*
 * Transporte extends TransporteBase with one validation rule and document members: an
 * EstadoTransporte of 2 means closed, and a closed transport needs an unload date-time or a
 * vehicle arrival time. Name, IdDocument and DocType expose it as a document identified by
 * IdTransporte.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;

#endregion

namespace Obvobex.Altrix.Model
{	
	[Serializable, CLSCompliant(true)]

	public class Transporte : TransporteBase,IDocument,IDocumentId
	{
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			// The rule is registered for both properties, so a failure is reported on whichever
			// one is validated.
			this.ValidationRules.AddRule(ValidaDescargaReal,new ValidationRuleArgs("HoraLlegadaVehiculo"));
			this.ValidationRules.AddRule(ValidaDescargaReal,new ValidationRuleArgs("FechaHoraDescarga"));
		}

		private bool ValidaDescargaReal(object target, ValidationRuleArgs e)
		{
			if(e.PropertyName == "FechaHoraDescarga" || e.PropertyName == "HoraLlegadaVehiculo")
			{
				// This fails only when the state is 2 and both values are null. For example, state
				// 2 with only HoraLlegadaVehiculo set passes.
				if((EstadoTransporte ==2) && !FechaHoraDescarga.HasValue && !HoraLlegadaVehiculo.HasValue)
				{
					e.Description=Properties.Resources.msg_s_MustInform_UnloadDateTime;
					return false;
				}
			}
			return true;
		}


		public string Name
		{
			get { 	return string.Format(Properties.Resources.msg_s_TransportOrder_Arg1,IdDocument); }
			set {}
		}

		public bool Closed
		{
			get 
			{  
				return (this.EstadoTransporte == 2); 
			}
			set 
			{	
				// Setting false writes 0, which overwrites any other non-2 state.
				if(value)
					EstadoTransporte=2;
				else
					EstadoTransporte=0;
			}
		}

		public IList Items
		{
			get
			{
			return LineaTransporteCollection;
			}
		}

		
		#region ItemsDelegacionCollection
		private TList<ItemsDelegacion> _itemsDelegacionCollection;		
		[Bindable(BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get { return this._itemsDelegacionCollection; }
			set { this._itemsDelegacionCollection = value; }
		}
		#endregion

		#region IDocumentId Members

		public string IdDocument
		{
			get{ return IdTransporte; }
			// The setter ignores its value, so IdDocument always follows IdTransporte.
			set{}
		}

		public string DocType
		{
			get{return "TR";}
		}

		#endregion
	}
	
}
