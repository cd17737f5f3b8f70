using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <c>CentroTrabajo</c> object.
	/// </summary>
    /// <remarks>
	/// <para><b>Table Description:</b><br/>
	/// Tabla de Centros de Trabajo.</para>
    /// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public class CentroTrabajoKey : EntityKeyBase
	{		
		#region Private Members
		
		/// <summary>
		/// The underlying object associated with this key
		/// </summary>		
		CentroTrabajoBase _entity;
		
		/// <summary>
		/// Member variable for IdCentroTrabajo
		/// </summary>
		private int _idCentroTrabajo;
		

		#endregion Private Members
	
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoKey"/> class.
		/// </summary>
		public CentroTrabajoKey()
		{
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoKey"/> class.
		/// </summary>
        /// <param name="entity">The underlying entity this key belongs to.</param>
		public CentroTrabajoKey(CentroTrabajoBase entity)
		{
			// The entity is attached before the id is copied, so the id setter writes the same
			// value back to the entity; it returns at once because the value is unchanged.
			Entity = entity;
			
			// Initialize the Key Properties
			if (entity != null)
			{
				IdCentroTrabajo = entity.IdCentroTrabajo;
			}
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoKey"/> class.
		/// </summary>
		/// <param name="_idCentroTrabajo">Member variable for IdCentroTrabajo</param>
		public CentroTrabajoKey(int _idCentroTrabajo)
		{
			this.IdCentroTrabajo = _idCentroTrabajo;
		}

		/// <summary>
		/// Gets or sets the underlying <see cref="CentroTrabajoBase"/> object 
		/// associated with this CentroTrabajoKey
		/// </summary>
		public CentroTrabajoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets the IdCentroTrabajo property (Identificador del centro de trabajo.).
		/// </summary>
		public int IdCentroTrabajo
		{
			get { return _idCentroTrabajo; }
			set
			{
				// Writing the key also writes through to the attached entity, keeping both
				// identifiers in step.
				if (Entity != null)
				    Entity.IdCentroTrabajo = value;
			
				_idCentroTrabajo = value;
			}
		}
	
		/// <summary>
		/// Loads the data from array of objects into this key
		/// </summary>
		/// <param name="values">Values to initialize this key with</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than failing; any other value is
				// converted to int and may throw if it cannot be.
				IdCentroTrabajo = values["IdCentroTrabajo"] != null ? (int) EntityUtil.ChangeType(values["IdCentroTrabajo"], typeof(int)) : (int)0;
			}
		}
		
    	/// <summary>
		/// The convert-to hashtable method. 
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary someValues = new Hashtable();			
			someValues.Add("IdCentroTrabajo", IdCentroTrabajo);			
			return someValues;
		}
		
		/// <summary>
        /// Converts this key to a string representation.
        /// </summary>
        /// <returns></returns>
		public override string ToString()
		{
			// The trailing newline lets several keys be concatenated one per line.
			return String.Format("IdCentroTrabajo: {0}{1}", IdCentroTrabajo, Environment.NewLine);
		}
		
		
		
		
		
	}
}
