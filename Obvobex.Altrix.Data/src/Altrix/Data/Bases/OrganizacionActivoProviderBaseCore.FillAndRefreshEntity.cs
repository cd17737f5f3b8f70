using System;
using System.Data;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OrganizacionActivoProviderBase"/> implementation. It exposes predefined Fill methods and RefreshEntity for any class that inherits from it.
	///</summary>
	public partial class OrganizacionActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OrganizacionActivo, Obvobex.Altrix.Model.OrganizacionActivoKey>
	{	
	
		///<summary>
		/// Fill a TList&lt;OrganizacionActivo&gt; From a DataReader
		///</summary>
		///<param name="reader">Datareader instance to retrieve the values from</param>
		///<param name="rows">instance of the collection to fill.</param>
		///<returns>A Filled instance of the TList&lt;OrganizacionActivo&gt;</returns>
		public static TList<Obvobex.Altrix.Model.OrganizacionActivo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.OrganizacionActivo> rows)
		{
			// Get Custom FIeld information
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OrganizacionActivo));
			
			// List-changed notifications are turned off so that bound consumers get no event per
			// row. They are turned back on after the last row, so an exception while reading
			// leaves them off.
			rows.RaiseListChangedEvents = false;
			
			// With zero rows the list passed in comes back unchanged, and it is not cleared first:
			// rows are appended to whatever it already holds.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.OrganizacionActivo c = new Obvobex.Altrix.Model.OrganizacionActivo();
				// Entity events stay suppressed while the columns are copied in, so listeners
				// never see a half-loaded node.
				c.SuppressEntityEvents = true;
				// The ordinals 0 to 17 fix the column order of the result set. Non-nullable
				// columns are cast directly, so a DBNull in any of them throws
				// InvalidCastException.
				c.IdNode = (int)reader[0];
				// The original key is kept next to the current one so that a later key change can
				// still find the stored row.
				c.OriginalIdNode = c.IdNode;
				c.IdParentNode = (reader.IsDBNull(1)) ? null : (System.Int32?)reader[1];
				c.Orden = (int)reader[2];
				c.NodePath = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.NodeDepth = (int)reader[4];
				c.Nombre = (string)reader[5];
				c.Descripcion = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.IdTipoActivo = (int)reader[7];
				c.IdActivo = (reader.IsDBNull(8)) ? null : (System.Int32?)reader[8];
				c.NodeTag = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.Unidades = (decimal)reader[10];
				c.UnidadesTeoricas = (decimal)reader[11];
				c.Path = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
				c.Consolidar = (bool)reader[13];
				c.IncluirActivo = (bool)reader[14];
				c.EstadoNodo = (int)reader[15];
				c.Abreviatura = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				c.Bloqueado = (reader.IsDBNull(17)) ? null : (System.Boolean?)reader[17];
				// Populate Custom Data
				if( customFields != null )
				{	
					// Every custom field must appear as a named column in the reader; GetOrdinal
					// throws when a column with that name is missing.
					foreach(LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				// AcceptChanges runs after every property and custom field is set, so the entity
				// comes back unmodified and a later save sends only real edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from. </param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.OrganizacionActivo entity)
		{
			// Only the first row is read. With no rows the entity keeps its previous values and
			// its change state.
			if (!reader.Read())
				return;
			
			entity.IdNode = (int)reader[0];
			// OriginalIdNode is read by column name here, but by ordinal in Fill and by name again
			// in the DataSet overload. All three assume the IdNode column is the first column of
			// the result.
			entity.OriginalIdNode = (int)reader[OrganizacionActivoColumn.IdNode.ToString()];
			entity.IdParentNode = (reader.IsDBNull(1)) ? null : (System.Int32?)reader[1];
			entity.Orden = (int)reader[2];
			entity.NodePath = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.NodeDepth = (int)reader[4];
			entity.Nombre = (string)reader[5];
			entity.Descripcion = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.IdTipoActivo = (int)reader[7];
			entity.IdActivo = (reader.IsDBNull(8)) ? null : (System.Int32?)reader[8];
			entity.NodeTag = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.Unidades = (decimal)reader[10];
			entity.UnidadesTeoricas = (decimal)reader[11];
			entity.Path = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
			entity.Consolidar = (bool)reader[13];
			entity.IncluirActivo = (bool)reader[14];
			entity.EstadoNodo = (int)reader[15];
			entity.Abreviatura = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
			entity.Bloqueado = (reader.IsDBNull(17)) ? null : (System.Boolean?)reader[17];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from. </param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.OrganizacionActivo entity)
		{
			// Only the first row of the first table is used, and an empty table throws. Columns
			// are looked up by name, so their order here does not matter.
			DataRow dr = dataSet.Tables[0].Rows[0];
			entity.IdNode = (int)dr["IdNode"];
			entity.OriginalIdNode = (int)dr["IdNode"];
			entity.IdParentNode = (Convert.IsDBNull(dr["IdParentNode"])) ? null : (System.Int32?)dr["IdParentNode"];
			entity.Orden = (int)dr["Orden"];
			entity.NodePath = (Convert.IsDBNull(dr["NodePath"])) ? null : (System.String)dr["NodePath"];
			entity.NodeDepth = (int)dr["NodeDepth"];
			entity.Nombre = (string)dr["Nombre"];
			entity.Descripcion = (Convert.IsDBNull(dr["Descripcion"])) ? null : (System.String)dr["Descripcion"];
			entity.IdTipoActivo = (int)dr["IdTipoActivo"];
			entity.IdActivo = (Convert.IsDBNull(dr["IdActivo"])) ? null : (System.Int32?)dr["IdActivo"];
			entity.NodeTag = (Convert.IsDBNull(dr["NodeTag"])) ? null : (System.String)dr["NodeTag"];
			entity.Unidades = (decimal)dr["Unidades"];
			entity.UnidadesTeoricas = (decimal)dr["UnidadesTeoricas"];
			entity.Path = (Convert.IsDBNull(dr["Path"])) ? null : (System.String)dr["Path"];
			entity.Consolidar = (bool)dr["Consolidar"];
			entity.IncluirActivo = (bool)dr["IncluirActivo"];
			entity.EstadoNodo = (int)dr["EstadoNodo"];
			entity.Abreviatura = (Convert.IsDBNull(dr["Abreviatura"])) ? null : (System.String)dr["Abreviatura"];
			entity.Bloqueado = (Convert.IsDBNull(dr["Bloqueado"])) ? null : (System.Boolean?)dr["Bloqueado"];
			entity.AcceptChanges();
		}	
	} // end class
} // end namespace
