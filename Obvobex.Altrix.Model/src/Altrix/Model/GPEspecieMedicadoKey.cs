using System;

#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity key class for GPEspecieMedicado.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPEspecieMedicadoKey : EntityKeyBase
	{
		/// <summary>
		///		Initializes a new instance of the <see cref="GPEspecieMedicadoKey"/> class.
		/// </summary>
		public GPEspecieMedicadoKey()
		{
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="GPEspecieMedicadoKey"/> class.
		/// </summary>
		///	<param name="entity">Instance of the entity to map.</param>
		public GPEspecieMedicadoKey(GPEspecieMedicadoBase entity)
		{
			// The entity is set first, so the assignments below also write to the entity; they are
			// the same values, so its setters return early.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdEspecie = entity.IdEspecie;
				this.IdSysArticulo = entity.IdSysArticulo;
			}
		}		
		
		/// <summary>
		///		Initializes a new instance of the <see cref="GPEspecieMedicadoKey"/> class.
		/// </summary>
		public GPEspecieMedicadoKey(int _idEspecie, long _idSysArticulo)
		{
			// With no entity attached, this key holds only its own values.
			this.IdEspecie = _idEspecie;
			this.IdSysArticulo = _idSysArticulo;
		}
		
		/// <summary>
		///		<para>Gets or sets the entity associated with this primary key.</para>
		/// </summary>
		/// <value>The entity associated with this primary key.</value>
		public GPEspecieMedicadoBase Entity
		{
			get { return this._entity; }
			set { this._entity = (GPEspecieMedicadoBase)value; }
		}

		/// <summary>
		///		<para>Gets or sets the IdEspecie property.</para>
		///	<para>.</para>
		/// </summary>
		/// <value>The IdEspecie property. This type is int.</value>
		public int IdEspecie
		{
			get { return this._idEspecie; }
			set
			{
				// A key that is bound pushes changes into its entity, and the entity's setter then
				// updates this key again.
				if ( Entity != null )
					Entity.IdEspecie = value;
				this._idEspecie = value;
			}
		}

		/// <summary>
		///		<para>Gets or sets the IdSysArticulo property.</para>
		///	<para>.</para>
		/// </summary>
		/// <value>The IdSysArticulo property. This type is bigint.</value>
		public long IdSysArticulo
		{
			get { return this._idSysArticulo; }
			set
			{
				if ( Entity != null )
					Entity.IdSysArticulo = value;
				this._idSysArticulo = value;
			}
		}
		/// <summary>
		///	Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
					// A missing or null entry loads as 0 instead of throwing; through the setters
					// this also updates any bound entity.
					IdEspecie = values["IdEspecie"] != null ? (int) EntityUtil.ChangeType(values["IdEspecie"], typeof(int)) : (int)0;
					IdSysArticulo = values["IdSysArticulo"] != null ? (long) EntityUtil.ChangeType(values["IdSysArticulo"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Returns an <see cref="T:System.Collections.IDictionary"></see> interface that contains the current object's data.
		/// </summary>
		/// <returns>System.Collections.IDictionary.</returns>
		public override IDictionary ToDictionary()
		{
			// The key names match the ones Load reads, so the two round-trip.
			IDictionary values = new Hashtable();
			values.Add("IdEspecie", this.IdEspecie);
			values.Add("IdSysArticulo", this.IdSysArticulo);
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
			return string.Format("IdEspecie: {0}{2}IdSysArticulo: {1}{2}", this.IdEspecie, this.IdSysArticulo, Environment.NewLine);
		}
	
		private GPEspecieMedicadoBase _entity;
		
		//private Columns
		private int _idEspecie;
		private long _idSysArticulo;
	}
}
