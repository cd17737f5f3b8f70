#region USING STATEMENTS

using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique key fields for the Estimacion object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EstimacionKey : EntityKeyBase
	{
		#region Variable Declarations

		/// <summary>
		/// The entity.
		/// </summary>
		private EstimacionBase _entity;
		
		/// <summary>
		/// Holds the key even with no entity attached. It starts at zero.
		/// </summary>
		private System.Int64 _idSysEstimacion;		

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstimacionKey"/> struct.
		/// </summary>
		public EstimacionKey()
		{			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstimacionKey"/> struct.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public EstimacionKey(EstimacionBase entity)
		{	
			// The entity is attached before the id is assigned, so the id setter writes the value
			// back to that same entity. That write-back gives the entity the value it already has.
			Entity = entity;
			if (entity != null)
			{
				IdSysEstimacion = entity.IdSysEstimacion;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EstimacionKey"/> struct.
		/// </summary>
		public EstimacionKey(System.Int64 _idSysEstimacion)
		{
			this.IdSysEstimacion = _idSysEstimacion;
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public EstimacionBase Entity
		{
			get { return _entity; }
			set { _entity = value;}
		}

		/// <summary>
		/// Gets or sets the IdSysEstimacion.
		/// </summary>
		/// <value>The IdSysEstimacion.</value>
		public System.Int64 IdSysEstimacion
		{
			get
			{ 
				return _idSysEstimacion;
			}
			set
			{
				// Writing the key also writes through to the attached entity, which keeps key and
				// entity in step. With no entity, only the local field changes.
				if (Entity != null)
					Entity.IdSysEstimacion = value;

				_idSysEstimacion = value;			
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
				// A missing or null entry sets the key to zero instead of keeping the previous
				// value. A null dictionary leaves the key unchanged.
				IdSysEstimacion = (values["IdSysEstimacion"] != null) ? (System.Int64)EntityUtil.ChangeType(values["IdSysEstimacion"], typeof(System.Int64)) : (long)0;			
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
			
			// This name must match the one Load reads, or a round trip through ToDictionary and
			// Load loses the key.
			dictionary.Add("IdSysEstimacion", IdSysEstimacion);
			return dictionary;
		}

		/// <summary>
		/// Creates a formatted string (comma separated list) of this object's primary key.
		/// </summary>
		/// <returns>A formatted string (comma separated list) of this object's primary key.</returns>
		public override string ToString()
		{
			// The result is one "name: value" line with a trailing newline, for example
			// "IdSysEstimacion: 42" followed by a newline.
			return string.Format("IdSysEstimacion: {0}{1}", this.IdSysEstimacion, System.Environment.NewLine);
		}		
		#endregion
    } // end class
} // end namespace
