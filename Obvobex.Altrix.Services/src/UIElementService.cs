using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Provides application services for the domain model entity type <see cref="Obvobex.Altrix.Model.UIElement"/>.
    /// </summary>
    /// <remarks>
    /// This class inherits from the Service class, which connects to the data layer
    /// and encapsulates access to IValidator and IDataAccessObject implementations.
    /// </remarks>
    /// <seealso cref="Obvobex.Altrix.Services.ServiceBase{Obvobex.Altrix.Model.UIElement, Obvobex.Altrix.Model.UIElementKey}"/>
    /// <seealso cref="Obvobex.Altrix.Model.UIElementKey"/>
    [CLSCompliant(true)]
    public class UIElementService : UIElementServiceBase
    {
        /// <summary>
        /// Backs the lazily created Instance property. It is not shared with instances made through
        /// the public constructor.
        /// </summary>
        private static UIElementService instance;
        public UIElementService()
            : base()
        {
        }

        /// <summary>
        /// Deletes the by identifier gui.
        /// </summary>
        /// <param name="idGUI">The identifier gui.</param>
        /// <exception cref="System.Exception">Resources.exc_CantRemoveSystemGUI</exception>
        public int DeleteByIdGUI(int idGUI)
        {
            // Ids below 8 are refused before any SQL runs. The check leaves ids from 8 upward open
            // to deletion.
            if (idGUI < 8)
                throw new Exception(Properties.Resources.exc_CantRemoveSystemGUI);

            // The id is an int, so the formatted text can only hold digits and an optional minus
            // sign.
            string sql = string.Format("DELETE FROM UIElement WHERE IdGUI = {0}", idGUI);

            // Runs outside the service's transaction helpers, on whatever scope is current. It
            // returns the number of rows deleted, which is 0 when nothing matched.
            return ConnectionScope.Current.DataProvider.ExecuteNonQuery(CommandType.Text, sql);
        }

        /// <summary>
        /// Gets the by identifier gui full.
        /// </summary>
        /// <param name="idGUI">The identifier gui.</param>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> GetByIdGUIFull(int? idGUI)
        {
            // A null idGUI is treated as 0. Rows come back ordered by IdUI and then Orden.
            TList<UIElement> col = (TList<UIElement>)Search(string.Format("{0} = {1}", UIElementColumn.IdGUI, idGUI.GetValueOrDefault(0)), "IdUI, Orden");
            // A root element is added only when some row has this element type and no row already
            // uses it as its IdUI. The same check is made for each of the three roots.
            if (col.Find(UIElementColumn.UIElementType, 1) != null)
            {
                if (col.Find(UIElementColumn.IdUI, 1) == null)
                    col.Insert(0, CreateRootElement(1, idGUI.GetValueOrDefault(0), "Toolbars"));
            }
            if (col.Find(UIElementColumn.UIElementType, 851) != null)
            {
                if (col.Find(UIElementColumn.IdUI, 851) == null)
                    col.Insert(0, CreateRootElement(851, idGUI.GetValueOrDefault(0), "MainMenu"));
            }
            if (col.Find(UIElementColumn.UIElementType, 850) != null)
            {
                if (col.Find(UIElementColumn.IdUI, 850) == null)
                    col.Insert(0, CreateRootElement(850, idGUI.GetValueOrDefault(0), "ExplorerBar"));
            }
            return col;
        }

        /// <summary>
        /// Creates the root element.
        /// </summary>
        /// <param name="idUI">The identifier ui.</param>
        /// <param name="idGUI">The identifier gui.</param>
        /// <param name="idResource">The identifier resource.</param>
        private UIElement CreateRootElement(int idUI, int idGUI, string idResource)
        {
            // Root elements are built in memory and added only to the returned list, never saved.
            UIElement newElement = AppService.Create<UIElement>();
            newElement.IdUI = idUI;
            newElement.IdResource = idResource;
            newElement.BeginGroup = false;
            newElement.Register = true;
            // Roots use type 0, so a later call never matches them with the element type checks
            // above.
            newElement.UIElementType = 0;
            newElement.IdGUI = idGUI;
            newElement.Orden = 0;
            newElement.IdModulo = 1;
            newElement.Visible = true;
            return newElement;
        }

        /// <summary>
        /// Gets the static instance if it exists.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static UIElementService Instance
        {
            get
            {
                // The check and the assignment are not synchronized, so concurrent first calls can
                // each create an instance.
                if (instance == null)
                    instance = new UIElementService();
                return instance;
            }
        }
    }
}
