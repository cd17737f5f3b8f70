using System;
using System.Data;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// A strong-typed key class object.
	///</summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class ValorCampoKey : EntityKeyBase
	{	
		#region Private Members
		
		// Field name variables
		private ValorCampoBase _entity;
		private int _idValorCampo;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ValorCampoKey"/> class.
		/// </summary>		
		public ValorCampoKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ValorCampoKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public ValorCampoKey(ValorCampoBase entity)
		{
			// The entity reference is set before IdValorCampo so that the setter below also writes
			// the value back into the entity.
			Entity = entity;
			if ( entity != null ) 
			{
				// A null entity leaves the key at its default of 0.
				IdValorCampo = entity.IdValorCampo;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ValorCampoKey"/> class.
		/// </summary>
		/// <param name="_idValorCampo">The _id valor campo.</param>
		public ValorCampoKey(	int _idValorCampo )
		{
			IdValorCampo = _idValorCampo;
		}

		/// <summary>
		/// Provides access to the entity that generated this key, if available.
		/// </summary>
		/// <value>The entity.</value>
		public ValorCampoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// The IdValorCampo property.
		/// </summary>
		public int IdValorCampo
		{
			get { return _idValorCampo;}
			set
			{ 
				// Setting the key also sets the entity's IdValorCampo, so a key shared with an
				// entity keeps both in step.
				if ( Entity != null )
				{
					Entity.IdValorCampo = value;
				}
			
				_idValorCampo = value;
			}
		}

		#endregion
	
		/// <summary>
		/// Loads primary key values from a generic dictionary, using the appropriate DataColumn names as keys.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null "IdValorCampo" entry loads as 0 rather than throwing. A null
				// dictionary leaves the key unchanged.
				IdValorCampo = (values["IdValorCampo"] != null) ? (int)EntityUtil.ChangeType(values["IdValorCampo"], typeof(int)) : (int)0;
			}
		}
		/// <summary>
		/// Converts the values of this primary key object to a generic dictionary using the appropriate DataColumn names as keys.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdValorCampo", IdValorCampo);
			return values;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
		    // The output ends with a newline, for example "IdValorCampo: 7" followed by
		    // Environment.NewLine.
		    return String.Format("IdValorCampo: {0}{1}"
                , IdValorCampo
                , Environment.NewLine);
		}
	
	}//End Class
} // end namespace
