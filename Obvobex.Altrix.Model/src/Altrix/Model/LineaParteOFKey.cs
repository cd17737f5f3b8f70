using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier of an entity of type LineaParteOF.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaParteOFKey : Obvobex.Altrix.Model.EntityKeyBase
	{
		#region Private Members
		/// <summary>
		/// Back-reference that keeps the key and its entity in step when the id is set through the
		/// key.
		/// </summary>
		private LineaParteOFBase _entity;
		private long _idLineaParteOF;
		#endregion 
		
		#region Key Constructors		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LineaParteOFKey()
		{
		}
		
		/// <summary>
		/// Type-specific constructor.
		/// </summary>
		/// <param name="entity">The source object for the key.</param>
		public LineaParteOFKey(LineaParteOFBase entity)
		{
			// The entity is attached before the id is copied, so the setter below writes the same
			// id back to the entity.
			Entity = entity;
			
			// A null entity gives a key with id 0 and no back-reference.
			if ( entity != null )
			{
				this.IdLineaParteOF = entity.IdLineaParteOF;
			}
		}
		
		/// <summary>
		/// Type-specific constructor.
		/// </summary>
		/// <param name="_idLineaParteOF">Initial Value</param>
		public LineaParteOFKey(long _idLineaParteOF)
		{
			this.IdLineaParteOF = _idLineaParteOF;
		}
		#endregion

		/// <summary>
		/// Gets/Sets the entity source object for the key.
		/// </summary>
		/// <value><see cref="Obvobex.Altrix.Model.LineaParteOFBase"/> instance</value>
		public LineaParteOFBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Gets/Sets the _idLineaParteOF property.
		/// </summary>
		/// <value>A System.Int64 containing the _idLineaParteOF property value.</value>
		public long IdLineaParteOF
		{
			get { return _idLineaParteOF; }
			set
			{
				// Setting the id through the key also rewrites the attached entity's id, so a
				// shared key moves its entity along with it.
				if ( Entity != null ) Entity.IdLineaParteOF = value;
				_idLineaParteOF = value;
			}
		}
		
		/// <summary>
		///  Load/Fill the property values.
		/// </summary>
		/// <param name="values">An IDictionary instance.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0 rather than an error; other values are
				// converted to long and throw if they cannot be.
				this.IdLineaParteOF = (values["IdLineaParteOF"] != null) ? (long) Obvobex.Altrix.Model.EntityUtil.ChangeType(values["IdLineaParteOF"], typeof(long)) : (long) 0;
			}
		}		
		
		/// <summary>
		/// Converts the current state of the key into an IDictionary.
		/// </summary>
		/// <returns>A populated IDictionary object.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name read by Load so a key can round-trip through
			// ToDictionary and Load.
			values.Add("IdLineaParteOF", this.IdLineaParteOF);
			return values;
		}
		
		/// <summary>
		/// Provides a string representation of the key.
		/// </summary>
		/// <returns>Returns a string that represents the current key.</returns>
		public override string ToString()
		{
			return String.Format("IdLineaParteOF: {0}{1}", this.IdLineaParteOF, Environment.NewLine);
		}
	}
}
