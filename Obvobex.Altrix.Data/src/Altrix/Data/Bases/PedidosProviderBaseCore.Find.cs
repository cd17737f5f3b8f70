using Obvobex.Altrix.Data.SqlClient;
using System.Data;
using System.Data.Common;

#region

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    ///     This class is the base class for any <see cref="PedidosProviderBase"/> implementation.
    ///     It exposes methods to access underlying data source wrapping stored procedures
    /// and implements paging methods.
    /// </summary>
    public partial class PedidosProviderBaseCore : EntityProviderBase<Pedidos, PedidosKey>
    {
#region Methods

        /// <summary>
        /// 	Gets rows from the datasource based on the <paramref name="parameters"/> filter.
        /// </summary>
        /// <param name="transactionManager">The transaction manager, or null to use a new connection.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="orderBy">The order by.</param>
        /// <returns>A <see cref="TList&lt;Pedidos&gt;"/> instance.</returns>
        public override TList<Pedidos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
            SqlFilterParameterCollection FilterParameters = null;
            // A null collection becomes an empty one, so the procedure runs with no filter values
            // and the loop below adds nothing.
            if (parameters == null)
            {
                FilterParameters = new SqlFilterParameterCollection();
            }
            else
            {
                FilterParameters = parameters.GetParameters() as SqlFilterParameterCollection;
            }

            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_Find_Dynamic", typeof(PedidosColumn), FilterParameters, orderBy);

            SqlFilterParameter paraParameter;
            TList<Pedidos> c_List = new TList<Pedidos>();

            // The same collection that shaped the command supplies its input values, so names and
            // order stay matched.
            for (int i = 0; i < FilterParameters.Count; i++)
            {
                paraParameter = FilterParameters[i];
                database.AddInParameter(commandWrapper, paraParameter.Name, paraParameter.DbType, paraParameter.GetValue());
            }

            // Listeners see the command before it runs, while the list is still empty.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", c_List));
            IDataReader reader = null;

            try
            {
                // With a transaction manager the query joins that transaction; otherwise the
                // database runs it on its own connection.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, c_List);
                // Raised only after a successful fill, so a failed query never reaches this event.
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", c_List));
            }
            finally
            {
                // The reader stays null if execution threw, so there is nothing to close.
                if (!(reader == null))
                {
                    reader.Close();
                }
                commandWrapper = null;
            }
            // An empty list, not null, is returned when no rows match.
            return c_List;
        }
        #endregion
    }
}
