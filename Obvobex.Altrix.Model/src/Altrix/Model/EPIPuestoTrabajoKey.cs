using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="EPIPuestoTrabajo"/> class.
	/// </summary>
	/// <remarks>
	/// Encapsulates the unique identifier (primary key) values for the <see cref="EPIPuestoTrabajo"/> 
	/// class and thus abstracts the management of these key values from the. 
	/// This allows us to pass around the unique identifiers for EPIPuestoTrabajo objects using this type 
	/// instead of passing around integer primary key values.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class EPIPuestoTrabajoKey : EntityKeyBase
	{
		#region Variable Declarations
		
	    /// <summary>
	    /// When set, key id changes are written through to this entity.
	    /// </summary>
	    private EPIPuestoTrabajoBase _entity;
		// member variables for each column in the key
		
		private long _idEPIPuestoTrabajo;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes an instance of the <see cref="EPIPuestoTrabajoKey"/> class.
		/// </summary>
		public EPIPuestoTrabajoKey()
		{
		
		}

		/// <summary>
		/// Parameterized constructor for the <see cref="EPIPuestoTrabajoKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public EPIPuestoTrabajoKey(EPIPuestoTrabajoBase entity) 
		{
			// Binds first; the id copy below then writes the entity's own id back, which its
			// setter ignores because the value is equal.
			this.Entity = entity;
			
			
			if(entity != null)
			{
				this.IdEPIPuestoTrabajo = entity.IdEPIPuestoTrabajo;
				
			}
		}
		
		
		/// <summary>
		/// Parameterized constructor for the <see cref="EPIPuestoTrabajoKey"/> class.
		/// </summary>
		public EPIPuestoTrabajoKey(long _idEPIPuestoTrabajo) 
		{
			// Unbound key: the value is only stored here.
			this.IdEPIPuestoTrabajo = _idEPIPuestoTrabajo;
		}
		
		#endregion Constructors
		#region Public Properties
		/// <summary>
		/// The EPIPuestoTrabajo entity related to this key (as set by BindEntity).
		/// </summary>
		public EPIPuestoTrabajoBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}

		/// <summary>
		/// The effective value of IdEPIPuestoTrabajo (as provided by the entity is present).
		/// </summary>
		public long IdEPIPuestoTrabajo
		{
			get
			{
				return this._idEPIPuestoTrabajo;
			}
			set
			{ 
				// Writes through to the bound entity before storing, keeping both sides equal.
				if (this.Entity != null) this.Entity.IdEPIPuestoTrabajo = value;
				this._idEPIPuestoTrabajo = value; 
			}
		}
		
		#endregion
		#region Comparison Methods
		#endregion
		
		#region Static Methods 
		#endregion
		
		#region IKey Members

		/// <summary>
		/// Loads the EntityId with values from the dictionary object.
		/// </summary>
		/// <param name="values">IDictionary object whose elements contain values used to populate the unique id.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0; other values are converted to long.
				this.IdEPIPuestoTrabajo = (values["IdEPIPuestoTrabajo"] != null) ? (long) EntityUtil.ChangeType(values["IdEPIPuestoTrabajo"], typeof(long)) : (long)0; 
			}
		}

		/// <summary>
		/// Creates a IDictionary collection from the unique values of the storage.
		/// </summary>
		/// <returns>An IDictionary containing the unique key values.</returns>
		public override IDictionary ToDictionary()
		{
			// Holds only IdEPIPuestoTrabajo, the single key column.
			IDictionary values = new Hashtable(); 
			values.Add("IdEPIPuestoTrabajo", IdEPIPuestoTrabajo);
			return values;
		}
		
		#endregion

		#region Serialization Support
		/// <summary>
		/// A friendly string representation of the <see cref="EPIPuestoTrabajoKey"/> class instance.
		/// </summary>
		/// <returns>A string containing the name/value pairs for the unique key values.</returns>
		public override string ToString()
		{
			// Not culture-fixed, unlike the entity's ToString.
			return string.Format("IdEPIPuestoTrabajo: {0}{1}"
							, this.IdEPIPuestoTrabajo
							, System.Environment.NewLine
			);
		}
		#endregion
		
	}
	
}
