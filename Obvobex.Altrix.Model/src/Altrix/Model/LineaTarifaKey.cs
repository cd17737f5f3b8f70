/*
 * Holds the LineaTarifa key value, optionally bound to an entity that receives every key change.
 * Load and ToDictionary read and write the same IdLineaTarifa dictionary entry, so their output
 * round-trips.
 */
using System;
using System.Collections;
namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
	/// <summary>
	/// Implements the PK for the LineaTarifa entity.
	/// </summary>
	public class LineaTarifaKey : EntityKeyBase
	{
		#region Members

		private LineaTarifaBase _entity;
		private long _idLineaTarifa;
		#endregion
		#region Constructors

		public LineaTarifaKey()
		{	
		}
		
		public LineaTarifaKey( LineaTarifaBase entity )
		{
			// Entity must be set first so the IdLineaTarifa setter below writes through to it.
			Entity = entity;
			if(entity != null)
			{
				IdLineaTarifa = entity.IdLineaTarifa;
			}
		}
			
		public LineaTarifaKey( long _idLineaTarifa )
		{
			IdLineaTarifa = _idLineaTarifa;
		}
		
		#endregion

		#region Properties
		public LineaTarifaBase Entity
		{
			get { return _entity;}
			set	{ _entity = value; }
		}
			
		
		public long IdLineaTarifa
		{
			get { return _idLineaTarifa; }
			set
			{
				// Unbound keys (null Entity) only store the value locally.
				if(Entity != null) Entity.IdLineaTarifa = value;
				_idLineaTarifa = value;
			}
		}
		#endregion
		#region Methods
		
		public override void Load(IDictionary values) 
		{
			
			if (values != null)
			{
				// A null dictionary leaves the key unchanged; a missing or null entry sets 0.
				IdLineaTarifa = values["IdLineaTarifa"] != null ? (long) EntityUtil.ChangeType(values["IdLineaTarifa"],typeof(long)) : (long)0;
			}
		}	
		
		public override IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
			values.Add("IdLineaTarifa", IdLineaTarifa);
			return values;		
		}		
		
		public override string ToString()
		{
			return  string.Format
				(
				     "IdLineaTarifa: {0}{1}" 
					 , IdLineaTarifa
					, Environment.NewLine
				);
		}		
		#endregion
	}
}
