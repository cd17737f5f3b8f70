#region using directives

using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using System.Web.UI.WebControls;


#endregion

namespace Obvobex.Altrix.Model
{ 
	/// <summary>
	///  Encapsulates the 'FormaPagos' table
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class FormaPagosKey : EntityKeyBase
	{		
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="FormaPagosKey"></see> class.
		/// </summary>
		public FormaPagosKey()
		{ }
		
		/// <summary>
		///		Initializes a new instance of the <see cref="FormaPagosKey"></see> class.
		///</summary>
		/// <param name="entity"></param>
		public FormaPagosKey(FormaPagosBase entity)
		{
			// The entity is stored before IdFormaPago is set, so the property setter below writes
			// the id back into the same entity.
			Entity = entity;
			if ( entity != null )
				this.IdFormaPago = entity.IdFormaPago;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="FormaPagosKey"></see> class.
		///</summary>
		/// <param name="_idFormaPago"></param>
		public FormaPagosKey
		(
			System.String _idFormaPago
		)
		{
			// No entity is attached here, so this key's id stays independent of any FormaPagos.
			this.IdFormaPago = _idFormaPago;
		}
		
		#endregion Constructors
		
		#region Properties

		
		/// <summary>
		///		Gets or sets the Entity instance of this Entity Key.
		///</summary>
		/// <value>
		///		Value of type <see cref="FormaPagos"></see>.
		///</value>
		public FormaPagosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		///		Gets or sets the IdFormaPago property.
		///</summary>
		/// <value>
		///		Value of type <c>System.String</c>.
		///</value>
		public System.String IdFormaPago
		{
			get 
			{ 
				return _idFormaPago; 
			}
			
			set
			{
				// While an entity is attached, setting the key also changes the entity's
				// IdFormaPago, keeping both in step.
				if ( Entity != null )
					Entity.IdFormaPago = value;
				_idFormaPago = value;
			}
		}
		
		#endregion Properties
    
		#region Methods
		
		/// <summary>
		/// Loads the <see cref="FormaPagosKey"/> with values from a <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values">
		/// An <see cref="IDictionary"/> instance that contains the key/value pairs to be used as the initial
		/// values. 
		///	<br/><br/>
		///	The name and their values of the items in the dictionary should be the same as the property names
		/// in the <b>FormaPagosKey</b> class.
		///	<br/><br/>
		/// Here is a list of property names that you could use to create the dictionary.
		/// <list type="bullet">
		///		<item>
		///			<term>IdFormaPago</term>
		///			<description>IdFormaPago</description>
		///		</item>
		///</list>
		///<br/>
		///</param>

		public override void Load(IDictionary values)
		{
            // A null dictionary leaves the key unchanged.
            if ( values != null )
            {
            	// A missing or null "IdFormaPago" entry sets the id to an empty string rather than
            	// null, and that value also flows into an attached entity.
            	IdFormaPago = values["IdFormaPago"] != null ? (System.String) EntityUtil.ChangeType(values["IdFormaPago"], typeof(System.String)) : string.Empty;
            }
		}

		/// <summary>
		/// Converts the <see cref="FormaPagosKey"/> into an <see cref="IDictionary"/> instance.
		/// </summary>
		/// <returns>
		/// An <b>IDictionary</b> instance that contains a collection of the property
		/// names and their values for the instance of the <see cref="FormaPagosKey"/> class.
		/// </returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			// The dictionary key must match the name Load reads, so a round trip through
			// ToDictionary and Load keeps the id.
			map.Add("IdFormaPago", IdFormaPago);
			return map;
		}
		
		/// <summary>
		/// Returns a string that represents the current <see cref="FormaPagosKey"/>.
		/// </summary>
		public override string ToString()
		{
			// The trailing newline lets several keys be concatenated one per line.
			return string.Format(
				"IdFormaPago: {0}{1}", 
				IdFormaPago, 
				System.Environment.NewLine);
		}
		#endregion Methods

		#region Data Members
		private FormaPagosBase _entity;
		private System.String _idFormaPago;

		#endregion Data Members
	}
}
