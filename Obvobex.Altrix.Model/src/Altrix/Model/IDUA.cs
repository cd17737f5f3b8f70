using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// IDUA interface.
	/// </summary>
	public interface IDUA : IEntity
	{				
		#region Data Properties

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///	Represents Data Base Nullable column 
		///	<para>DUA</para>
		///	<para> varchar (18)</para>
		///</remarks>
		string DUA { get; set; }

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///	Represents Data Base Nullable column 
		///	<para>FechaDUA</para>
		///	<para> smalldatetime (4)</para>
		///</remarks>
		System.DateTime FechaDUA { get; set; }

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///	Represents Data Base Nullable column 
		///	<para>EsDVDA</para>
		///	<para> bit (1)</para>
		///</remarks>
		System.Boolean EsDVDA { get; set; }

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///	Represents Data Base Nullable column 
		///	<para>Observaciones</para>
		///	<para> varchar (512)</para>
		///</remarks>
		System.String Observaciones { get; set; }


		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///	Represents Data Base Nullable column 
		///	<para>IdSysDUA</para>
		///	<para> int (4)</para>
		///</remarks>
		System.Int64 IdSysDUA { get; set; }

		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///	Represents Data Base Nullable column 
		///	<para>IdSysDUA</para>
		///	<para> int (4)</para>
		///</remarks>
		System.Int64 OriginalIdSysDUA { get; set; }


		/// <summary>
		///		
		/// </summary>
		/// <remarks>
		///	Represents Data Base Nullable column 
		///	<para>IdSysImportacion</para>
		///	<para> int (4)</para>
		///</remarks>
		System.Int64 IdSysImportacion { get; set; }

		/// <summary>This property provides access to the immediate reference for the Entity IdSysImportacionSource associated with</summary>
		Obvobex.Altrix.Model.Importacion IdSysImportacionSource { get; set; }
		/// <summary>This property provides access to the collection of LineaDUA objects that
		/// have a foreign key relationship to this collection.
		/// </summary>
		TList<LineaDUA> LineaDUACollection { get; set; }
		/// <summary>This property provides access to the collection of Transporte objects that
		/// have a foreign key relationship to this collection.
		/// </summary>
		TList<Transporte> TransporteCollection { get; set; }
        #endregion

		#region Methods

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		bool Equals(object obj);

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this object.</param>
		/// <returns>
		/// true if the current object is equal to the <i>other</i> parameter; otherwise, false.
		/// </returns>
		bool Equals(DUABase toObject);

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>
		/// A value that indicates the relative order of the objects being compared. 
		/// The return value has these meanings: 
		/// Value Meaning Less than zero This instance is less than <i>value</i>. Zero This instance is equal to <i>value</i>. Greater than zero This instance is greater than <i>value</i>. 
		/// </returns>
		int CompareTo(object obj);
	    #endregion
	}
}
