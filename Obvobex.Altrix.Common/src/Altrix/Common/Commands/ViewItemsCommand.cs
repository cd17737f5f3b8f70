/*
 * Collects the distinct articles referenced by the active document's items and shows them in a
 * list form. Each item's IdArticulo value is looked up through ArticulosService. When at least one
 * article is found, form 25 opens without autoload, and the active entity view's list is replaced
 * with the collected articles.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Services;
using System.Collections;

namespace Obvobex.Altrix.Common.Commands
{
	public class ViewItemsCommand : Altrix.Core.Commands.Command
	{
		public override void Execute()
		{
			IDocument document = AltrixUI.Shell.ActiveDocument as IDocument;
			if (document == null)
				return;

			ArticulosService artService = new ArticulosService();
			TList<Articulos> articulos = new TList<Articulos>();
			foreach (object item in (document.Items as IEnumerable))
			{
				string idArticulo = EntityUtil.GetPropertyValue(item, "IdArticulo") as string;
				// Searching the collected list skips ids already added, so an article that appears
				// on several lines is fetched only once.
				if (!String.IsNullOrEmpty(idArticulo) && articulos.Find(ArticulosColumn.IdArticulo, idArticulo) == null)
				{
					Articulos articulo = artService.GetByIdArticulo(idArticulo);
					if (articulo != null)
						articulos.Add(articulo);
				}
			
			}

			if (articulos.Count > 0)
			{
				string parameters = "sys://FormCommand?id=25&autoload=false";
				AltrixUI.ExecuteCommand(parameters);
				// This assumes that ExecuteCommand has made the new form the active entity view.
				EntityView.ActiveView.List = articulos;
			}
			
		}
	}
}
