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
	public class TraspasoTablasCentroProductivoKey : EntityKeyBase
	{	
		#region Private Members
		
		// Field name variables
		private TraspasoTablasCentroProductivoBase _entity;
		private int _idSysCentroProductivo;
		private int _idTabla;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoKey"/> class.
		/// </summary>		
		public TraspasoTablasCentroProductivoKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public TraspasoTablasCentroProductivoKey(TraspasoTablasCentroProductivoBase entity)
		{
			// Entity is assigned first, so the setters below also push each value back into the
			// entity. The values are the entity's own, so its setters see no change and return
			// early.
			Entity = entity;
			if ( entity != null ) 
			{
				IdSysCentroProductivo = entity.IdSysCentroProductivo;
				IdTabla = entity.IdTabla;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoKey"/> class.
		/// </summary>
		/// <param name="_idSysCentroProductivo">The _id sys centro productivo.</param>
		/// <param name="_idTabla">The _id tabla.</param>
		public TraspasoTablasCentroProductivoKey(	int _idSysCentroProductivo, 
		int _idTabla )
		{
			IdSysCentroProductivo = _idSysCentroProductivo;
			IdTabla = _idTabla;
		}

		/// <summary>
		/// Provides access to the entity that generated this key, if available.
		/// </summary>
		/// <value>The entity.</value>
		public TraspasoTablasCentroProductivoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// The IdSysCentroProductivo property.
		/// </summary>
		public int IdSysCentroProductivo
		{
			get { return _idSysCentroProductivo;}
			set
			{ 
				// Writing a key part also writes the entity's column. The entity's setter in turn
				// writes back into this key, and the equality check there stops the loop.
				if ( Entity != null )
				{
					Entity.IdSysCentroProductivo = value;
				}
			
				_idSysCentroProductivo = value;
			}
		}

		/// <summary>
		/// The IdTabla property.
		/// </summary>
		public int IdTabla
		{
			get { return _idTabla;}
			set
			{ 
				if ( Entity != null )
				{
					Entity.IdTabla = value;
				}
			
				_idTabla = value;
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
				// A missing or null entry loads as 0. A null dictionary leaves both parts
				// unchanged.
				IdSysCentroProductivo = (values["IdSysCentroProductivo"] != null) ? (int)EntityUtil.ChangeType(values["IdSysCentroProductivo"], typeof(int)) : (int)0;
				IdTabla = (values["IdTabla"] != null) ? (int)EntityUtil.ChangeType(values["IdTabla"], typeof(int)) : (int)0;
			}
		}
		/// <summary>
		/// Converts the values of this primary key object to a generic dictionary using the appropriate DataColumn names as keys.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// ByItem is not part of the key, so only the two id columns are written.
			values.Add("IdSysCentroProductivo", IdSysCentroProductivo);
			values.Add("IdTabla", IdTabla);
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
		    // Each part is on its own line, for example "IdSysCentroProductivo: 3", a newline,
		    // then "IdTabla: 9" and a trailing newline.
		    return String.Format("IdSysCentroProductivo: {0}{2}IdTabla: {1}{2}"
                , IdSysCentroProductivo
                , IdTabla
                , Environment.NewLine);
		}
	
	}//End Class
} // end namespace
