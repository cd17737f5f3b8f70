/*	
 *	Nombre convención.    DocumentsType.cs 
 *	Descripción convención.
 *		Mantiene los códigos de los distintos documentos existentes en Altrix
 */

using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for DocumentsType.
	/// </summary>
	public sealed class DocumentsType
	{
		/// <summary>
		/// Two-letter codes identifying document and entity kinds. GetFriendlyName maps a code to
		/// display text.
		/// </summary>
		public const string		Cliente						= "CL";
		public const string		OfertaCliente				= "OC";
		public const string		ContratoCliente				= "CC";
		public const string		PedidoCliente				= "PC";
		public const string		AlbaranCliente				= "AC";
		public const string		FacturaCliente				= "FC";

		public const string		Proveedor					= "PR";
		public const string		ContratoProveedor			= "CP";
		public const string		PedidoProveedor				= "PP";
		public const string		AlbaranProveedor			= "AP";
		public const string		FacturaProveedor			= "FP";

		public const string		Articulo					= "AR";
		public const string		Familia						= "FM";
		public const string		SubFamilia					= "SF";

		public const string		Transporte					= "TR";
		public const string		ParteOTM					= "PM";

		public const string		OF							= "OF";
		public const string		ParteOF						= "PF";

		public const string		Proyecto					= "PJ";
		public const string		Muestra						= "MC";
		public const string		Incidencia					= "IN";
		public const string		CampanyaComercial			= "TC";

		public const string		RepresentanteCliente		= "RC";
		public const string		EjercicioFiscal				= "EF";

		public const string		Tarifa						= "TF";

		/// <summary>
		/// Filled only by the static constructor before any member is used.
		/// </summary>
		private static Dictionary<string, string> _friendlyName;

		public static string GetFriendlyName(string documentType)
		{
			// A code without an entry comes back unchanged: FacturaCliente returns "FC", while
			// Articulo returns its resource text.
			return _friendlyName.ContainsKey(documentType) ? _friendlyName[documentType] : documentType;
		}

		public static string GetFriendlyName(IEntity entity)
		{
			return GetFriendlyName(entity, false);
		}
 
		/// <summary>
		/// Documents are named by IdDocument, optionally prefixed with the friendly name of their
		/// DocType. Other entities use their tracking key, optionally prefixed with TableName.
		/// </summary>
		public static string GetFriendlyName(IEntity entity, bool withDescription)
		{
			IDocument doc= entity as IDocument;
			if (doc != null)
			{
				if (withDescription)
					return string.Format("{0} {1}", DocumentsType.GetFriendlyName(doc.DocType), doc.IdDocument);
				else
					return doc.IdDocument;
			}
			else
			{
				// Keeps everything after the first '|': "Tabla|5|A" gives "5|A". With no '|',
				// IndexOf returns -1, the start becomes 0 and the whole key is kept.
				string entityKey= entity.EntityTrackingKey.Substring(entity.EntityTrackingKey.IndexOf('|')+1);
				if (withDescription)
					return string.Format("{0} {1}", entity.TableName, entityKey);
				else
					return entityKey;
			}
		}

		static DocumentsType()
		{
			_friendlyName = new Dictionary<string, string>();
			// Only Articulo has a friendly name, so every other code falls back to itself.
			_friendlyName.Add(Articulo, Properties.Resources.msg_n_Item_Cap); 
		}
	}
}
