using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a unique key for GPPesadaEntradaEntity.
	/// </summary>
	/// <remarks>
	///	A unique key contains one or more values that identities a single entity.
	/// </remarks>
	/// <example>
	///	GPPesadaEntradaKey key = new GPPesadaEntradaKey( id );
	///	entity = DataRepository.GPPesadaEntradaProvider.GetByIdSysPesada(key);
	/// </example>
	[Serializable, System.CLSCompliant(true)]
	public class GPPesadaEntradaKey : EntityKeyBase
	{	
		#region Private members
		private GPPesadaEntradaBase _entity;
		private long _idSysPesada;
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the GPPesadaEntradaBase entity associated with thie key,
		/// available when the key was appended to the Entity.
		/// </summary>
		public GPPesadaEntradaBase Entity
		{
			get { return _entity; }		
			set { _entity = value; }
		}
		
		/// <summary>
		///		IdSysPesada.		
		///		<see cref="System.Int64"/>.
		/// </summary>
		public long IdSysPesada 
		{
			get { return _idSysPesada; }
			set 
			{ 
				// Writing the key also writes the attached entity's IdSysPesada, so the two stay
				// in step; assign Entity before setting the id if the entity must follow.
				if ( Entity != null )
					Entity.IdSysPesada = value; 
					
				_idSysPesada = value; 
			}
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="GPPesadaEntradaKey"/> instance.
		/// </summary>
		public GPPesadaEntradaKey(){}
		
		/// <summary>
		/// Creates a new <see cref="GPPesadaEntradaKey"/> instance.
		/// </summary>
		public GPPesadaEntradaKey( GPPesadaEntradaBase entity )
		{
			// Entity is assigned first so that the setter below finds it and copies the same id
			// back onto it.
			Entity = entity;
			
			if ( entity != null )
				this.IdSysPesada = entity.IdSysPesada;
			
		}

		/// <summary>
		/// Creates a new <see cref="GPPesadaEntradaKey"/> instance.
		/// </summary>
		public GPPesadaEntradaKey( long _idSysPesada )
		{
						this.IdSysPesada = _idSysPesada;
					}
		#endregion
	
		#region Methods
		/// <summary>
		/// Sets the key values from a IDictionary object.
		/// </summary>
		/// <param name="values">A IDictionary instance that contains the entity values.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry yields 0 rather than leaving the previous value; any
				// other value is converted to long, and a failing conversion propagates.
				IdSysPesada = values["IdSysPesada"] != null ? (long) EntityUtil.ChangeType(values["IdSysPesada"], typeof(long)) : (long)0;
							}
		}

		/// <summary>
		/// Gets a IDictionary object from the current key values.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary"/> instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name read in Load so that the two round-trip.
			values.Add("IdSysPesada", IdSysPesada);
			return values;
		}

		/// <summary>
		/// The key is the unique identifier. String will hold the columns that make up the primary key.
		/// </summary>
		/// <returns>A <see cref="System.String"/> instance.</returns>
		public override string ToString()
		{
			// The trailing newline is part of the returned text.
			return String.Format
			(
				"IdSysPesada: {0}{1}", 
				this.IdSysPesada.ToString(), System.Environment.NewLine
			);
		}
		#endregion
	} // End GPPesadaEntradaKey class
} // End namespace
