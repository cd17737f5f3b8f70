#region USING STATEMENTS

using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique key fields for the EstadosSAT object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EstadosSATKey : EntityKeyBase
	{
		#region Variable Declarations

		/// <summary>
		/// The entity.
		/// </summary>
		private EstadosSATBase _entity;
		
		/// <summary>
		/// Holds the key even with no entity attached. It starts as null.
		/// </summary>
		private System.String _idEstadoSAT;		

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadosSATKey"/> struct.
		/// </summary>
		public EstadosSATKey()
		{			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadosSATKey"/> struct.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public EstadosSATKey(EstadosSATBase entity)
		{	
			// The entity is attached before the id is assigned, so the id setter writes the value
			// back to that entity. Because it is the same value, the entity's inequality check
			// stops the write.
			Entity = entity;
			if (entity != null)
			{
				IdEstadoSAT = entity.IdEstadoSAT;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadosSATKey"/> struct.
		/// </summary>
		public EstadosSATKey(System.String _idEstadoSAT)
		{
			this.IdEstadoSAT = _idEstadoSAT;
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public EstadosSATBase Entity
		{
			get { return _entity; }
			set { _entity = value;}
		}

		/// <summary>
		/// Gets or sets the IdEstadoSAT.
		/// </summary>
		/// <value>The IdEstadoSAT.</value>
		public System.String IdEstadoSAT
		{
			get
			{ 
				return _idEstadoSAT;
			}
			set
			{
				// Writing the key also sets the attached entity's id, which raises that entity's
				// change events and may mark it Changed.
				if (Entity != null)
					Entity.IdEstadoSAT = value;

				_idEstadoSAT = value;			
			}
		}
		#endregion

		#region Collection Properties
		#endregion
			
		#region Methods
			
		/// <summary>
		/// Loads a <see cref="IDictionary" /> (key-value pairs) as the primary key.
		/// This method is primarily used internally by nHibernate.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{			
			if (values != null)
			{
				// A missing or null entry becomes an empty string, not null. A null dictionary
				// leaves the key unchanged.
				IdEstadoSAT = (values["IdEstadoSAT"] != null) ? (System.String)EntityUtil.ChangeType(values["IdEstadoSAT"], typeof(System.String)) : string.Empty;			
			}
		}

		/// <summary>
		/// Converts this object to a <see cref="IDictionary" /> (key-value pairs).
		/// This method is primarily used internally by nHibernate.
		/// </summary>
		/// <returns>A <see cref="IDictionary" /> filled with key-value pairs that make up this key.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			
			// This name must match the one Load reads.
			dictionary.Add("IdEstadoSAT", IdEstadoSAT);
			return dictionary;
		}

		/// <summary>
		/// Creates a formatted string (comma separated list) of this object's primary key.
		/// </summary>
		/// <returns>A formatted string (comma separated list) of this object's primary key.</returns>
		public override string ToString()
		{
			// The result is one "name: value" line with a trailing newline, for example
			// "IdEstadoSAT: A1" followed by a newline.
			return string.Format("IdEstadoSAT: {0}{1}", this.IdEstadoSAT, System.Environment.NewLine);
		}		
		#endregion
    } // end class
} // end namespace
