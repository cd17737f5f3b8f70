using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Encapsulates the 'CentroCoste' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class CentroCosteKey : EntityKeyBase
	{	
		#region Private Member Variables
		/// <summary>
		/// When set, id changes made through this key are written back to the entity.
		/// </summary>
		private CentroCosteBase _entity;
		private int _idCentroCoste;
		#endregion
		
		/// <summary>
		/// Creates a new <see cref="CentroCosteKey"/> instance.
		/// </summary>
		public CentroCosteKey()
		{}
		/// <summary>
		/// Creates a new <see cref="CentroCosteKey"/> instance.
		/// </summary>
		public CentroCosteKey(CentroCosteBase entity)
		{
			// Assigned before the id so that setting IdCentroCoste also writes it to the entity,
			// which already holds the same value.
			this.Entity = entity;
			
			if ( entity != null )
			{
				this.IdCentroCoste = entity.IdCentroCoste;
			}
		}
		/// <summary>
		/// Creates a new <see cref="CentroCosteKey"/> instance.
		/// </summary>
		public CentroCosteKey(int _idCentroCoste)
		{
			this.IdCentroCoste = _idCentroCoste;	
		}		

		#region Properties
		
		///<summary>
		/// Entity that this key belongs to.
		///</summary>
		public CentroCosteBase Entity
		{
			get { return _entity; }
			set	{ _entity = value; }
		}
		
		///<summary>
		/// The '<c>IdCentroCoste</c>' column's current value.
		/// </summary>
		public int IdCentroCoste
		{
			get { return _idCentroCoste; }
			set
			{
				// Writes through to the entity, whose setter updates this key in turn; the
				// equal-value check in the entity's setter ends that loop.
				if (Entity != null)
					Entity.IdCentroCoste = value;
							
				_idCentroCoste = value;
			}
		}
		
		#endregion

		/// <summary>
		/// Loads values from a <see cref="IDictionary" /> using known key values.
		/// </summary>
		/// <param name="values">The <see cref="IDictionary" /> containing the new values to load.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0.
				IdCentroCoste = values["IdCentroCoste"] == null ? (int)0 : (int)EntityUtil.ChangeType(values["IdCentroCoste"], typeof(int));
			}
		}
		/// <summary>
		/// Converts this Key instance to an <see cref="IDictionary" />
		/// </summary>
		/// <returns>The Dictionary representing this key.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary dict = new System.Collections.Hashtable();
			
			// The key name must match the one read by Load.
			dict.Add("IdCentroCoste", IdCentroCoste);
			
			return dict;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			return String.Format("IdCentroCoste: {0}{1}",this.IdCentroCoste,System.Environment.NewLine);
		}
	} // End Class
} // End Namespace
