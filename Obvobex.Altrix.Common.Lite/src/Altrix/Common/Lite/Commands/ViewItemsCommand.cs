/*
 * Collects the distinct articles referenced by the active document's items and shows them in a
 * list form.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class ViewItemsCommand: Command
    {
        public override void Execute()
        {
			IDocument document = AltrixUI.Shell.ActiveDocument as IDocument;
			if (document == null)
				return;

			ArticulosService articulosService = new ArticulosService();
			TList<Articulos> articulos		  = new TList<Articulos>();

			foreach (object item in document.Items) 
			{ 
				string idArticulo	= EntityUtil.GetPropertyValue(item, "IdArticulo") as string;
				if (!string.IsNullOrEmpty(idArticulo))
				{
					// Duplicates are skipped before the lookup, so each IdArticulo is fetched
					// once. For example, items A, B, A load two articles.
					if (articulos.Find(ArticulosColumn.IdArticulo, idArticulo) == null)
					{
						Articulos articulo = articulosService.GetByIdArticulo(idArticulo);
						if (articulo != null)
							articulos.Add(articulo);
					}
				}
			}

			if (articulos.Count > 0)
			{
				string uri = "sys://FormCommand?id=25&autoload=false";
				// The form is opened first so that the entity view it makes active receives the
				// list.
				AltrixUI.ExecuteCommand(uri);
				EntityView.ActiveView.List = articulos;
			}
				

		}
	}
}
