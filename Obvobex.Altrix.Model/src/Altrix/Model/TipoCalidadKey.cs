#region Using Directives
using System;
using System.Collections;



using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates access to unique records in the domain datasource using the primary key. 
	/// </summary>
	/// <remarks>
    /// 	<para>This class encapsulates the primary key property for the underlying database table: <see cref="IdTipoCalidad"/> (an integer)</para>
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class TipoCalidadKey : EntityKeyBase
	{
	
		#region Constructors
		public TipoCalidadKey()
		{}

		public TipoCalidadKey( TipoCalidadBase entity )
		{
			// The entity is set before the id, so the id assignment below also writes the id back
			// to the entity, where it is unchanged.
			this.Entity = entity;
			if (entity != null)
			{
				IdTipoCalidad = entity.IdTipoCalidad;
			}
		}

		public TipoCalidadKey( int _idTipoCalidad )
		{
			this.IdTipoCalidad = _idTipoCalidad;
		}
		#endregion Constructors
		

		#region Public Properties
		
		private TipoCalidadBase _entity;
		
		public TipoCalidadBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

        private int _idTipoCalidad;
        public int IdTipoCalidad
        {
            get { return _idTipoCalidad; }
			set 
			{
				// When the key is bound to an entity, setting the id also changes the entity's
				// IdTipoCalidad.
				if ( Entity != null ) Entity.IdTipoCalidad = value; 
				_idTipoCalidad = value;
			}
        }

		#endregion Public Properties

		#region Value Equals and HashCode Methods
        
		/// <summary>
		/// Deserializes a <see cref="TipoCalidadKey"/> instance using the supplied <see cref="IDictionary"/> instance.
		/// </summary>
		/// <param name="values"><see cref="IDictionary"/> instance to deserialize.</param>
		public override void Load(IDictionary values)
		{
			if (values != null){
				// A missing or null entry resets the id to 0 instead of leaving the old value.
				this.IdTipoCalidad = values["IdTipoCalidad"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdTipoCalidad"], typeof(System.Int32)) : (int)0;
			}
		}
		
		
		/// <summary>
		/// 	Serializes this instance into a new <see cref="IDictionary"/> instance.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoCalidad", this.IdTipoCalidad);
			return values;
		}
		#endregion

		#region ToString Methods
		/// <summary>
		/// Converts this instance to its equivalent <see cref="String"/> representation.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdTipoCalidad: {0}{1}", this.IdTipoCalidad, Environment.NewLine);
		}
		#endregion ToString Methods

	}
	
}
