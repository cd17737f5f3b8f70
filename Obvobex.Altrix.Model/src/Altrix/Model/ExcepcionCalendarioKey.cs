using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents the key for the <see cref="ExcepcionCalendario"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)] 
	public class ExcepcionCalendarioKey : EntityKeyBase
	{
		#region Variable Declarations

		private ExcepcionCalendarioBase _entity;
		
		private int _idExcepcionCalendario;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioKey class.
		/// </summary>
		/// <remarks>is used by internal BLL methods</remarks>
		public ExcepcionCalendarioKey()
		{
		}
		/// <summary>
		/// Initializes a new instance of the ExcepcionCalendarioKey class.
		/// </summary>
		/// <param name="entity">The <see cref="ExcepcionCalendario"/> for this key.</param>
		public ExcepcionCalendarioKey(ExcepcionCalendarioBase entity)
		{
			// The entity is assigned before the identifier so that setting the identifier goes
			// through the entity's own setter.
			this.Entity = entity;
			
			if(entity != null)
			{
					IdExcepcionCalendario = entity.IdExcepcionCalendario;
			}
		}
	
		/// <summary>
		/// Creates an instance of ExcepcionCalendarioKey with the specified parameters.
		/// </summary>
		public ExcepcionCalendarioKey(int _idExcepcionCalendario)
		{
			this.IdExcepcionCalendario = _idExcepcionCalendario;
		}

		#endregion
		
		#region Base Method Overrides
		/// <summary>
		/// Loads the values from the specified dictionary.
		/// </summary>
		/// <param name="values">The values to use to load this object.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing identifier loads as zero; any other value is converted to int and
				// fails if it cannot be.
				IdExcepcionCalendario = values["IdExcepcionCalendario"] != null ? (int)Obvobex.Altrix.Model.EntityUtil.ChangeType(values["IdExcepcionCalendario"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Returns a collection of key properties and their values.
		/// </summary>
		/// <returns>An <see cref="System.Collections.IDictionary" /> instance that contains the entity's key properties.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdExcepcionCalendario", IdExcepcionCalendario);
			return values;
		}

		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the <see cref="ExcepcionCalendario"/> for this <see cref="ExcepcionCalendarioKey"/>.
		/// </summary>
		/// <value>The <see cref="ExcepcionCalendario"/> for this <see cref="ExcepcionCalendarioKey"/>.</value>
		public ExcepcionCalendarioBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
	
		/// <summary>
		/// Gets or sets the Original IdExcepcionCalendario. 
		/// </summary>
		/// <value>This type is int.</value>
		public int IdExcepcionCalendario
		{
			get { return _idExcepcionCalendario; }
			set 
			{ 
				// Setting the key's identifier also changes its entity, which in turn writes the
				// same value back to this key.
				if(Entity != null)
					Entity.IdExcepcionCalendario = value;
					
				_idExcepcionCalendario = value;
			}
		}

		#endregion
		
		#region ToString Method
		/// <summary>
		/// Returns the key values in a string.
		/// </summary>
		/// <returns>A <see cref="String" /> that represents the key values for this <see cref="ExcepcionCalendario"/>.</returns>
		public override string ToString()
		{
			return string.Format("IdExcepcionCalendario: {0}{1}",IdExcepcionCalendario, System.Environment.NewLine);
		}
		#endregion
	}//End Key Class
} //End Namespace
