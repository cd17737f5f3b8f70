/*
 * Service logic for GPReceta recipes: saving with a print lock, deleting with their premix and
 * parameter rows, finding model packs, and building new recipes from a pack, an order line, a
 * weighing or a delivery note line. New recipes start as deep copies of a model pack (or blank
 * entities) with fresh keys, a veterinarian and a number drawn from that veterinarian's series.
 * AddComposicion then rebuilds the medicated premix lines from a composition, taking inclusions
 * from the model pack, the medicated composition table or the batch weight. Callers reach the
 * service through the static Instance, and the methods here also call each other through it.
 * Several link and delete operations run raw SQL through QueryService, some of them inside an
 * AxTransaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class is the service class for the GPReceta class
    /// </summary>
    [CLSCompliant(true)]
    public class GPRecetaService : GPRecetaServiceBase
    {
        /// <summary>
        /// Backing field for Instance, created on first access.
        /// </summary>
        static GPRecetaService instance;
    

        /// <summary>
        /// Constructor. 
        /// </summary>
        public GPRecetaService() { }
        /// <summary>
        /// Saves the provided GPReceta object.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override GPReceta Save(GPReceta entity)
        {
            // No se puede modificar una receta bloqueada
            if (entity.Bloqueado && entity.OriginalData.Bloqueado)
                throw new Exception("No puede modificarse una receta ya impresa.");

            // The transaction covers the recipe and its premix collection; Complete is reached
            // only after both saves return, so an exception in either one skips it.
            using (AxTransaction t = new AxTransaction(entity, new IList[] { entity.GPPremezclaRecetaCollection }))
            {
                
                // The recipe row is saved before its premix lines, which refer to it through
                // IdReceta.
                base.Save(entity);
                GPPremezclaRecetaService.Instance.Save(entity.GPPremezclaRecetaCollection);
                t.Complete();
            }

            // The node check runs after the transaction, and only for model packs (EsModelo) that
            // have a code and no order line.
            if (entity.EsModelo)
            {
                if (!entity.IdLineaPedido.HasValue && entity.Codigo != null)
                {
                    this.Incompatibilidades(entity.Codigo);
                }
            }

            return entity;
        }
        /// <summary>
        /// Makes sure organizacionarticulo holds a root node described as "PackMedicado" and a
        /// child node under it described by the pack code, creating either one when the lookup by
        /// description finds nothing.
        /// </summary>
        private void Incompatibilidades (string PMCodigo)
        {
            // A missing row gives a null scalar, which GetValueOrDefault turns into 0; 0 is then
            // read as "node not found".
            int idnodePackMedicados = QueryService.ExecuteScalar<int?>("SELECT idnode FROM organizacionarticulo where descripcion = 'PackMedicado'").GetValueOrDefault();
            //Comprobamos que exista el nodo de los packs medicados. Si no, lo creamos.
            if (idnodePackMedicados == 0)
            {
                // The new root gets no depth or parent; its path is built from the IdNode the
                // entity has before saving, so an IdNode of 15 gives "\15\".
                var organizacionArticulo = AppService.Create<OrganizacionArticulo>();
                organizacionArticulo.Descripcion = "PackMedicado";          
                organizacionArticulo.NodePath = "\\" + organizacionArticulo.IdNode + "\\";
                OrganizacionArticuloService.Instance.Save(organizacionArticulo);
                // The root's id is read back after the save because the child node below needs it
                // as its parent.
                idnodePackMedicados = Convert.ToInt32(organizacionArticulo.IdNode);
            }

            //Comprobamos que exista el nodo del pack medicado. Si no, lo creamos.
            int idnodePackMedicado = QueryService.ExecuteScalar<int?>("SELECT idnode FROM organizacionarticulo where descripcion = '" + PMCodigo.Replace("'", "''") + "'").GetValueOrDefault();
            if (idnodePackMedicado == 0)
            {
                var organizacionArticulo = AppService.Create<OrganizacionArticulo>();
                organizacionArticulo.Descripcion = PMCodigo;
                // The child sits at depth 1 under the root, with a two-level path; for example,
                // root 15 and child 42 give "\15\42\".
                organizacionArticulo.NodeDepth = 1;
                organizacionArticulo.IdParentNode = idnodePackMedicados;
                organizacionArticulo.NodePath = "\\" + idnodePackMedicados + "\\" + organizacionArticulo.IdNode + "\\";
                OrganizacionArticuloService.Instance.Save(organizacionArticulo);
            }
        }

        /// <summary>
		/// Deletes the provided GPReceta object from the datasource.
		/// </summary>
		/// <remarks>
		/// Note: to delete a GPReceta object you can alternatively call the método <c>Delete()</c> directly
		/// on the entity itself;<br/> e.g: <code>
		///     GPReceta instance  =  GPRecetaService.Get(...)
		///     bool deleted  =  instance.Delete();
		/// </code>
		/// </remarks>
		/// <param name="entity">The instance of the GPReceta class to delete.</param>
		/// <returns><c>true</c> if the GPReceta entity gets deleted successfuly; otherwise, <c>false</c>.</returns>
		public override bool Delete(GPReceta entity)
		{
			// Stays false unless base.Delete reports success, and that result is what the method
			// returns.
			bool result = false;

            using (AxTransaction t = new AxTransaction(entity, new IList[] { entity.GPPremezclaRecetaCollection }))
            {
                // Premix lines and parameters are removed before the recipe itself, so no child
                // rows still point at it when it goes.
                GPPremezclaRecetaService.Instance.DeleteByIdReceta(entity.IdReceta);
                ParametroRecetaService.Instance.DeleteByIdReceta(entity.IdReceta);
			    result = base.Delete(entity);
                t.Complete();
            }
			
			return result;
		}

        /// <summary>
        /// Removes every recipe tied to a delivery line, together with their premix and parameter
        /// rows, in the same child-first order as the other deletes. It returns true whatever the
        /// row counts. A long argument selects this overload; an int selects Delete(int idReceta).
        /// </summary>
        public bool Delete(long idLineaAlbaran)
        {
            // The transaction has no entity, so it only groups the three statements below.
            using (AxTransaction t = new AxTransaction())
            {
                // Primero borramos los herbales
                QueryService.ExecuteNonQuery("DELETE GPPremezclaReceta FROM GPPremezclaReceta L inner join GPReceta R on r.IdReceta = l.idreceta WHERE r.IdLineaAlbaran=" + idLineaAlbaran.ToString());
                // Luego los parámetros
                QueryService.ExecuteNonQuery("DELETE PR FROM GPReceta R INNER JOIN ParametroReceta PR ON PR.IdReceta = R.IdReceta WHERE R.IdLineaAlbaran=" + idLineaAlbaran.ToString());

                // Luego borramos la receta
                QueryService.ExecuteNonQuery("DELETE GPRECETA WHERE IdLineaAlbaran=" + idLineaAlbaran.ToString());

                // Completes only after all three statements have run.
                t.Complete();
            }
            return true;
        }

        /// <summary>
        /// Deletes one recipe by key, child rows first, and returns true without checking how many
        /// rows were affected.
        /// </summary>
        public override bool Delete(int idReceta)
        {
            using (AxTransaction t = new AxTransaction())
            {
                // Primero borramos los herbales
                GPPremezclaRecetaService.Instance.DeleteByIdReceta(idReceta);
                // Luego los parámetros
                ParametroRecetaService.Instance.DeleteByIdReceta(idReceta);

                // Luego borramos la receta
                QueryService.ExecuteNonQuery("DELETE GPRECETA WHERE IDRECETA=" + idReceta.ToString());

                // Reached only when all three deletes succeed.
                t.Complete();
            }
            return true;
        }
		
        /// <summary>
        /// Returns the first model recipe (EsModelo = 1) for the article, or null when there is
        /// none. If several models match, Search's ordering decides which one is returned.
        /// </summary>
        public GPReceta GetModeloByIdSysArticulo(long idSysArticulo)
        {
            TList<GPReceta> res = Search("EsModelo = 1 AND IdSysArticulo=" + idSysArticulo.ToString(), null) as TList<GPReceta>;
            if (res.Count > 0)
            {
                return res[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Runs the same database function and the same code search as GetModeloByIdSysPesada,
        /// passing the silo origin value in place of the weighing id.
        /// </summary>
        public GPReceta GetModeloByIdSiloOrigen(long? idSiloOrigenExpedicion)
        {
            string result = QueryService.ExecuteScalar<string>("SELECT dbo.GetPackMedicadoByIdSysPesada(" + idSiloOrigenExpedicion + ")").ToString();
            // The function returns a ';'-separated string whose first part is the pack code; for
            // example, "PM01;X" gives "PM01".
            string[] results = result.Split(';');
            string pmCodigo = results[0];

            // An empty code means the weighing has no pack, and the method falls through to null.
            if (pmCodigo.ToString() != "")
            {
                TList<GPReceta> res = Search("Codigo = '" + pmCodigo.ToString().Replace("'", "''") + "'", null) as TList<GPReceta>;
                if (res.Count > 0)
                {
                    return res[0];
                }
            }

            return null;
            
        }

        /// <summary>
        /// Resolves the model pack for a weighing: the database function yields its pack code, and
        /// the first recipe with that Codigo is returned, or null.
        /// </summary>
        public GPReceta GetModeloByIdSysPesada(long? idSysPesada)
        {
            
            string result = QueryService.ExecuteScalar<string>("SELECT dbo.GetPackMedicadoByIdSysPesada(" + idSysPesada + ")").ToString();
            string[] results = result.Split(';');
            string pmCodigo = results[0];

            // Same rule: an empty first part means no pack to look up.
            if(pmCodigo.ToString() != ""){
                TList<GPReceta> res = Search("Codigo = '" + pmCodigo.ToString().Replace("'", "''") + "'", null) as TList<GPReceta>;
                if (res.Count > 0)
                {
                    return res[0];
                } 
            }
            return null;
               
        }

        /// <summary>
        /// Removes the article's model recipes, their premix lines (through the premix service) and
        /// their parameters, all in one transaction. It returns true unconditionally.
        /// </summary>
        public bool DeleteModeloByIdSysArticulo(long idSysArticulo)
        {
            using (AxTransaction t = new AxTransaction())
            {
                GPPremezclaRecetaService.Instance.DeleteModeloByIdSysArticulo(idSysArticulo);

                // Parameters are removed through a join on the model recipes before the recipes
                // themselves are deleted.
                QueryService.ExecuteNonQuery(string.Format("DELETE PR FROM GPReceta R INNER JOIN ParametroReceta PR ON PR.IdReceta = R.IdReceta WHERE R.EsModelo = 1 AND R.IdSysArticulo = {0}", idSysArticulo));
                QueryService.ExecuteNonQuery(string.Format("DELETE GPReceta WHERE EsModelo=1 AND IdSysArticulo={0}", idSysArticulo));

                t.Complete();
            }
           

            return true;
        }
        /// <summary>
        /// True when at least one recipe references the order line. A null count compares as false.
        /// </summary>
        public bool TienePedidoRelacionado(long idLineaPedido)
        {

            int? num = QueryService.ExecuteScalar<int?>("SELECT COUNT(IDRECETA) NUM FROM GPRECETA WHERE IdLineaPedido=" + idLineaPedido.ToString());
            return (num > 0);

        }
        /// <summary>
        /// True when at least one recipe references the delivery line. A null count compares as
        /// false.
        /// </summary>
        public bool TieneAlbaranRelacionado(long idLineaAlbaran)
        {
            int? num = QueryService.ExecuteScalar<int?>("SELECT COUNT(IDRECETA) NUM FROM GPRECETA WHERE IdLineaAlbaran=" + idLineaAlbaran.ToString());
            return (num > 0);
        }

        /// <summary>
        /// Finds or builds the recipe for a shipment. Non-medicated shipments, or ones with no
        /// delivery line, get null. Otherwise an existing recipe on the delivery line wins; next
        /// comes the order line's recipe, which is relinked to the delivery line and saved; last, a
        /// new recipe is built from the weighing and returned unsaved.
        /// </summary>
        public GPReceta Get(GPPesadaSalida expedicion)
        {
            GPReceta res;

            if (!expedicion.Medicado || !expedicion.IdLineaAlbaran.HasValue)
                return null;
            // The count check runs before loading the list; an empty list still falls through to
            // the order-line step.
            if (TieneAlbaranRelacionado(expedicion.IdLineaAlbaran.Value))
            {
                TList<GPReceta> list = GetByIdLineaAlbaran(expedicion.IdLineaAlbaran.Value);
                if (list.Count > 0)
                    return list[0];
            }
            if (expedicion.IdLineaPedido.HasValue)
            {
                TList<GPReceta> list = GetByIdLineaPedido(expedicion.IdLineaPedido.Value);
                if (list.Count > 0)
                {
                    // Linking the order's recipe to the delivery line is saved at once. Save
                    // throws if that recipe is already locked.
                    list[0].IdLineaAlbaran = expedicion.IdLineaAlbaran;
                    GPRecetaService.Instance.Save(list[0]);
                    return list[0];
                }
            }
            // The new recipe copies a model pack when one is found (see NewCreateFromItem) and has
            // its header filled from the weighing.
            res = CreateFromWeight(expedicion);
            
            // Uses the weighing's detail collection if it is already loaded; otherwise it fetches
            // the details by IdSysPesada.
            TList<GPDetallePesadaSalida> lista = expedicion.GPDetallePesadaSalidaCollection;
            if (!lista.IsLoaded)
                lista = GPDetallePesadaSalidaService.Instance.GetByIdSysPesada(expedicion.IdSysPesada);

            // No order line is passed here, so AddComposicion never takes inclusions from an
            // order-linked pack on this path.
            AddComposicion(res, GPArticuloService.Instance.GetComposicion(lista), expedicion.IdSysArticulo);
            return res;
        }

        /// <summary>
        /// Public entry point that returns null for a null line and otherwise defers to
        /// CreateRecetaFromPedido.
        /// </summary>
        public GPReceta CreateRecetaFromLineaPedido(LineasPedidos linea)
        {
            if (linea == null)
                return null;

            GPReceta receta = CreateRecetaFromPedido(linea);
            return receta;
        }

        /// <summary>
        /// Builds and saves a recipe for an order line from the first pack linked to that line. It
        /// returns null when the line has no article, when the order is not found or when no pack
        /// is linked.
        /// </summary>
        private GPReceta CreateRecetaFromPedido(LineasPedidos linea)
        {
            if (linea == null)
                return null;
            if (linea.IdArticulo == null)
                return null;
            Pedidos pedido = PedidosService.Instance.GetByIdSysPedido(linea.IdSysPedido.Value);
            if (pedido == null)
                return null;

            TList<PackMedicadoLineasPedidos> relacion = PackMedicadoLineasPedidosService.Instance.GetByIdLineaPedido(linea.IdLineaPedido);
            if (relacion.Count == 0)
                return null;

            // Copies the pack with its premix lines, veterinarian and a new recipe number.
            GPReceta receta = CreateFromPackMedicado(relacion[0].IdReceta);

            receta.Unidades = linea.Unidades;
            receta.IdSysArticulo = QueryService.ExecuteScalar<long>("Articulos", "IdSysObject", linea.IdArticulo);
            receta.IdSysCliente = QueryService.ExecuteScalar<long>("Clientes", "IdSysEmpresa", pedido.IdCliente);
            // The line's delivery address takes priority as the farm; the order's address is used
            // only when the line has none.
            if (linea.IdDomicilioEnvio.HasValue)
            {
                receta.IdSysGranja = linea.IdDomicilioEnvio;
            }
            else
            {
                if (pedido.IdDomicilioEnvio.HasValue) receta.IdSysGranja = pedido.IdDomicilioEnvio;
            }

            receta.IdLineaPedido = linea.IdLineaPedido;
            receta.FechaReceta = DateTime.Now;

            // Clearing the code keeps the copy out of GetAllMedicatedPacks and code searches, and
            // it keeps Save from creating an organisation node for it.
            receta.Codigo = null;

            // The recipe is saved through the singleton. It is not a model, so Save creates no
            // organisation node for it.
            Instance.Save(receta);
            return receta;
        }

        /// <summary>
        /// Replaces the recipe's premix lines with one line per medicated item in the composition.
        /// The composition keys identify articles and the values are summed as kilograms. When
        /// there is no model pack, it also fills the withdrawal period and the text fields.
        /// </summary>
        private void AddComposicion(GPReceta receta, Dictionary<string, decimal> composicion, long? IdSysArticulo, long? idLineaPedido = null)
        {
            decimal _unidades = 0;
            Dictionary<string, decimal> _medicados = new Dictionary<string, decimal>();
            TList<GPPremezclaReceta> PreMedicado = new TList<GPPremezclaReceta>();
            // For example, {A: 900, M1: 60, M2: 40} with M1 and M2 medicated gives a total of 1000
            // kg and two medicated entries.
            foreach (string _key in composicion.Keys)
            {
                _unidades += composicion[_key];
                if (GPArticuloService.Instance.GetEsMedicado(_key))
                    _medicados.Add(_key, composicion[_key]);
            }
            // Eliminamos los herbales
            for (int _i = 0; _i < receta.GPPremezclaRecetaCollection.Count; )
            {
                receta.GPPremezclaRecetaCollection.RemoveAt(_i);
            }

            // Total kg are turned into tonnes (1000 kg gives 1 t) for inclusion per tonne. With
            // two or more medicated items, an unset withdrawal period defaults to 28.
            decimal peso = ConversionUnidadesService.GetQuantity(_unidades, "kg", "t");
            // Por defecto comprobamos la retirada comprobando la cantidad de medicados que tiene

            if (_medicados.Count > 1 && (receta.Retirada == 0 || receta.Retirada == null)) receta.Retirada = 28;

            // Si encontramos la receta por articulo, cogemos los datos de retirada, dosificación, afección y observaciones de receta
            GPReceta pack = GetModeloByIdSysArticulo(IdSysArticulo.Value);
            // When no model exists for the article, the model is looked up through the first
            // weighing tied to the recipe's delivery line.
            if (pack == null)
            {
                if (receta.IdLineaAlbaran.HasValue)
                {
                    TList<GPPesadaSalida> pesada = GPPesadaSalidaService.Instance.GetByIdLineaAlbaran(receta.IdLineaAlbaran);
                    if (pesada != null && pesada.Count > 0)
                    {
                        pack = this.GetModeloByIdSysPesada(pesada[0].IdSysPesada);
                    }
                }
                
            }

            // Loads the premix lines of the pack linked to the order line. They are used only when
            // no model pack was found.
            if (idLineaPedido != null && PackMedicadoLineasPedidosService.Instance.GetByIdLineaPedido(idLineaPedido.Value).Count != 0)
            {
                GPReceta result = Instance.GetByIdReceta(PackMedicadoLineasPedidosService.Instance.GetByIdLineaPedido(idLineaPedido.Value)[0].IdReceta);
                PreMedicado = GPPremezclaRecetaService.Instance.GetByIdReceta(result.IdReceta);
                
            }

            

            // Hacemos la relacion de medicados
            foreach (string _key in _medicados.Keys)
            {
                // instanciamos el herbal
                GPPremezclaReceta _iPMR = AppService.Create<GPPremezclaReceta>();

                // The new line points at the recipe's current IdReceta and the medicated item's
                // article id.
                _iPMR.IdReceta = receta.IdReceta;
                _iPMR.IdSysArticulo = ArticulosService.Instance.GetIdSysArticulo(_key);
                if(pack != null)
                {
                    // Inclusion order: the model pack's inclusion for this article first. If that
                    // is 0 or missing, the first concentration in GPComposicionMedicado is used;
                    // if that is also 0, the quantity divided by tonnes is used, so 60 kg in 1 t
                    // gives 60.
                    decimal result = QueryService.ExecuteScalar<decimal?>("SELECT inclusion FROM GPPremezclaReceta where idreceta = " + pack.IdReceta + " and idsysarticulo = " + _iPMR.IdSysArticulo).GetValueOrDefault();
                    if (result == 0)
                    {
                        result = QueryService.ExecuteScalar<decimal?>("select top 1 concentracionenmedicado from dbo.GPComposicionMedicado where idsysarticulo = " + _iPMR.IdSysArticulo).GetValueOrDefault();
                        if (result != 0)
                        {
                            _iPMR.Inclusion = result;
                        }
                        else
                        {
                            _iPMR.Inclusion = _medicados[_key] / peso;
                        }
                    }
                    else
                    {
                        _iPMR.Inclusion = result;
                    }
                    
                }
                else if (PreMedicado.Count != 0)
                {
                    // Takes the inclusion of the order pack's premix line whose IdSysArticulo
                    // matches this item's article.
                    _iPMR.Inclusion = PreMedicado.Find("IdSysArticulo",GPArticuloService.Instance.GetByIdArticulo(_key).IdSysArticulo).Inclusion;
                }
                else
                {
                    // With neither a model pack nor a pack linked to the order line, inclusion is
                    // the medicated amount divided by the batch weight in tonnes.
                    _iPMR.Inclusion = Convert.ToDecimal(_medicados[_key]) / peso;
                }
                
                

                // Lines are only added to the in-memory collection; a later Save on the recipe
                // persists them.
                receta.GPPremezclaRecetaCollection.Add(_iPMR);

                // With no model pack, each medicated product's indications, presentation and
                // contraindications are appended to Afeccion, Dosificacion and
                // ObservacionesReceta. For example, "A" followed by "B" gives "A, B".
                if (pack == null)
                {
                    // Rellenamos retirada, dosificación, afección y obdervaciones... si existen...
                    GPMedicado _medicado = GPMedicadoService.Instance.GetByIdSysArticulo(GPArticuloService.Instance.GetByCodigo(_key).IdSysArticulo);
                    if (!String.IsNullOrEmpty(_medicado.Indicaciones))
                    {
                        if (String.IsNullOrEmpty(receta.Afeccion))
                            receta.Afeccion += _medicado.Indicaciones;
                        else
                            receta.Afeccion = receta.Afeccion + ", " + _medicado.Indicaciones;
                    }
                        
                    if (!String.IsNullOrEmpty(_medicado.Presentacion))
                    {
                        if (String.IsNullOrEmpty(receta.Dosificacion))
                            receta.Dosificacion += _medicado.Presentacion;
                        else
                            receta.Dosificacion = receta.Dosificacion + ", " + _medicado.Presentacion;
                    }
                        
                    if (!String.IsNullOrEmpty(_medicado.Contraindicaciones))
                    {
                        if (String.IsNullOrEmpty(receta.ObservacionesReceta))
                            receta.ObservacionesReceta += _medicado.Contraindicaciones;
                        else
                            receta.ObservacionesReceta = receta.ObservacionesReceta + ", " + _medicado.Contraindicaciones;
                    }
                    // With a single medicated item, its own withdrawal period replaces the value
                    // on the recipe. With two or more, the default of 28 set earlier stays.
                    if (_medicados.Count < 2)
                        receta.Retirada = _medicado.Retirada;
                }
                
            }
        }

        /// <summary>
        /// Starts from NewCreateFromItem and copies the weighing's delivery line, net weight,
        /// customer, farm and entry time. The farm's CodigoExplotacion goes into IdAnimales, which
        /// stays null when there is no farm.
        /// </summary>
        public GPReceta CreateFromWeight(GPPesadaSalida expedicion)
        {
            GPReceta res = NewCreateFromItem(expedicion.IdSysArticulo, expedicion);
            res.IdLineaAlbaran = expedicion.IdLineaAlbaran;
            res.Unidades = expedicion.PesoNeto;
            res.IdSysCliente = expedicion.IdSysCliente;
            res.IdSysGranja = expedicion.IdSysGranja;
            if (expedicion.IdSysGranja.HasValue)
                res.IdAnimales = QueryService.ExecuteScalar<string>("GPGranja", "CodigoExplotacion", expedicion.IdSysGranja);
            else
                res.IdAnimales = null;
            res.FechaReceta = expedicion.FechaHoraEntrada;
            return res;
        }

        /// <summary>
        /// Builds an unsaved recipe for a delivery line. One query reads the customer, delivery
        /// address, farm code, units converted to kg (0 when the conversion is null), article and
        /// date, filtered by the delivery line id. The farm is matched from the weighing or,
        /// failing that, the delivery address.
        /// </summary>
        public GPReceta CreateFromDeliveryNoteLine(long idLineaAlbaran)
        {
            DataSet resultDs = QueryService.ExecuteQuery("select l.idlineaalbaran, c.IdSysEmpresa, a.IdDomicilioEnvio, CodigoExplotacion, \r\ncoalesce(dbo.GetQuantity(l.Unidades, l.IdUnidadBase, 'kg'),0) Unidades, ar.IdSysObject, l.IdArticulo,\r\ncoalesce(a.fechaentrega, a.fechaalbaran) Fecha\r\nfrom LineasAlbaranes l inner join albaranes a on a.IdSysAlbaran=l.IdSysAlbaran \r\nLEFT JOIN GPPesadaSalida p ON p.IdLineaAlbaran = l.IdLineaAlbaran\r\ninner join Clientes c on c.IdCliente=a.IdCliente\r\nINNER JOIN Articulos ar ON ar.IdArticulo = l.IdArticulo\r\nLEFT JOIN GPGranja g ON g.IdSysGranja=coalesce(p.IdSysGranja,a.IdDomicilioEnvio)", "l.IdLineaAlbaran = " + idLineaAlbaran.ToString());

            long? IdSysArticulo = null;
            // Without a row, or with a null article id, the method returns null.
            if (resultDs.Tables[0].Rows.Count > 0)
            {
                object v1 = resultDs.Tables[0].Rows[0]["IdSysObject"];
                if (v1 != DBNull.Value)
                    IdSysArticulo = v1 as long?;
            }
            if (!IdSysArticulo.HasValue)
                return null;

            // Copies only an article model pack, unlike NewCreateFromItem, which also tries the
            // weighing's pack.
            GPReceta res = CreateFromItem(IdSysArticulo.Value);
            res.IdLineaAlbaran = idLineaAlbaran;
            res.Unidades = resultDs.Tables[0].Rows[0]["Unidades"] == DBNull.Value ? null : resultDs.Tables[0].Rows[0]["Unidades"] as decimal?;
            res.IdSysCliente = resultDs.Tables[0].Rows[0]["IdSysEmpresa"] == DBNull.Value ? null : resultDs.Tables[0].Rows[0]["IdSysEmpresa"] as long?;
            // The farm comes from the delivery note's address column, not from the weighing's
            // farm.
            res.IdSysGranja = resultDs.Tables[0].Rows[0]["IdDomicilioEnvio"] == DBNull.Value ? null : resultDs.Tables[0].Rows[0]["IdDomicilioEnvio"] as int?;
            res.IdAnimales = resultDs.Tables[0].Rows[0]["CodigoExplotacion"] != DBNull.Value ? resultDs.Tables[0].Rows[0]["CodigoExplotacion"] as string : null;
            res.FechaReceta = resultDs.Tables[0].Rows[0]["Fecha"] == DBNull.Value ? null : resultDs.Tables[0].Rows[0]["Fecha"] as DateTime?;
            // Uses the delivery date, then the note date, then today.
            res.FechaReceta = res.FechaReceta ?? DateTime.Today;

            TList<LoteLineaAlbaran> list = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(idLineaAlbaran);
            // The composition comes from the line's lots. The order line id is passed so that an
            // order-linked pack can supply inclusions.
            AddComposicion(res, GPArticuloService.Instance.GetComposicion(list), IdSysArticulo.Value, LineasAlbaranesService.Instance.GetByIdLineaAlbaran(idLineaAlbaran).IdLineaPedido);

            return res;
        }

        /// <summary>
        /// Copies a pack by id into a new unsaved recipe with its premix lines, or creates a blank
        /// recipe when the pack does not exist. It then sets the veterinarian and numbering.
        /// </summary>
        public GPReceta CreateFromPackMedicado(int idReceta)
        {
            GPReceta res = null;
            GPReceta pack = Instance.GetByIdReceta(idReceta);
            if (pack != null)
            {
                // The premix lines are loaded onto the pack before DeepCopy so that the copy
                // carries them.
                pack.GPPremezclaRecetaCollection = GPPremezclaRecetaService.Instance.GetByIdReceta(pack.IdReceta);
                res = pack.DeepCopy();
                res.EntityState = EntityState.Added;
                // IdReceta is reassigned before the loop, because the child lines are repointed to
                // res.IdReceta and need the new value.
                AppService.SetDefaultValue(res, "IdReceta");
                foreach (GPPremezclaReceta i in res.GPPremezclaRecetaCollection)
                {
                    i.EntityState = EntityState.Added;
                    AppService.SetDefaultValue(i, "IdPremezclaReceta");
                    i.IdReceta = res.IdReceta;
                }
            }
            else
            {
                res = AppService.Create<GPReceta>();
            }

            // Veterinario
            string numcol = null;
            // If no veterinarian is set, one is read from GPVeterinario. Its NumColegiado selects
            // the group, and NumReceta takes that group's next value in the NumRecetas series.
            // With no NumColegiado, no number is taken.
            if (!res.IdVeterinario.HasValue)
                res.IdVeterinario = QueryService.ExecuteScalar<int?>("GPVeterinario", "IdVeterinario", 0);
            if (res.IdVeterinario.HasValue)
                numcol = QueryService.ExecuteScalar<string>("GPVeterinario", "NumColegiado", res.IdVeterinario);
            if (!string.IsNullOrEmpty(numcol))
                res.NumReceta = SeriesService.Instance.GetNextValueByGroup("NumRecetas", numcol, "1");

            // Copies are never models and carry no article, so GetModeloByIdSysArticulo cannot
            // return them.
            res.EsModelo = false;
            res.IdSysArticulo = null;
            return res;
        }

        /*
         * Antes de llamar a este método, comprobar si ya existe alguna
         * receta asociada a la expedición. Si no, creamos una nueva.
         * 
         * Tal y como está hecha la función, crea una nueva receta asociada
         * a dicha expedición mientras sea un sólo artículo.
         */
        public GPReceta CreateFromItem(long idSysArticulo)
        {
            // Copies the article's model pack, or creates a blank recipe, then assigns a
            // veterinarian and number the same way CreateFromPackMedicado does. The copy keeps the
            // pack's Codigo.
            GPReceta res = null;
            GPReceta existentes = GetModeloByIdSysArticulo(idSysArticulo);
            if (existentes != null)
            {
                existentes.GPPremezclaRecetaCollection = GPPremezclaRecetaService.Instance.GetByIdReceta(existentes.IdReceta);
                res = existentes.DeepCopy();
                res.EntityState = EntityState.Added;
                AppService.SetDefaultValue(res, "IdReceta");
                foreach (GPPremezclaReceta i in res.GPPremezclaRecetaCollection)
                {
                    i.EntityState = EntityState.Added;
                    AppService.SetDefaultValue(i, "IdPremezclaReceta");
                    i.IdReceta = res.IdReceta;
                }
            }
            else
            {
                res = AppService.Create<GPReceta>();
            }

            // Veterinario
            string numcol = null;
            if (!res.IdVeterinario.HasValue)
                res.IdVeterinario = QueryService.ExecuteScalar<int?>("GPVeterinario", "IdVeterinario", 0);
            if (res.IdVeterinario.HasValue)
                numcol = QueryService.ExecuteScalar<string>("GPVeterinario", "NumColegiado", res.IdVeterinario);
            if (!string.IsNullOrEmpty(numcol))
                res.NumReceta = SeriesService.Instance.GetNextValueByGroup("NumRecetas", numcol, "1"); // Para el veterinario X

            res.EsModelo = false;
            res.IdSysArticulo = null;
            return res;
        }
        /*
         * Antes de llamar a este método, comprobar si ya existe alguna
         * receta asociada a la expedición. Si no, creamos una nueva.
         * 
         * Tal y como está hecha la función, crea una nueva receta asociada
         * a dicha expedición mientras sea un sólo artículo.
         */
        public GPReceta NewCreateFromItem(long idSysArticulo, GPPesadaSalida expedicion)
        {
            // Tries the article's model pack first, then the pack resolved from the weighing, and
            // falls back to a blank recipe.
            GPReceta res = null;
            GPReceta existentes = GetModeloByIdSysArticulo(idSysArticulo);
            if (existentes != null)
            {
                existentes.GPPremezclaRecetaCollection = GPPremezclaRecetaService.Instance.GetByIdReceta(existentes.IdReceta);
                res = existentes.DeepCopy();
                res.EntityState = EntityState.Added;
                AppService.SetDefaultValue(res, "IdReceta");
                foreach (GPPremezclaReceta i in res.GPPremezclaRecetaCollection)
                {
                    i.EntityState = EntityState.Added;
                    AppService.SetDefaultValue(i, "IdPremezclaReceta");
                    i.IdReceta = res.IdReceta;
                }
                
            }
            // Reached only when no article model exists; the weighing's pack is tried next.
            if(existentes == null)
            {
                existentes = this.GetModeloByIdSysPesada(expedicion.IdSysPesada);
                if (existentes != null)
                {
                    existentes.GPPremezclaRecetaCollection = GPPremezclaRecetaService.Instance.GetByIdReceta(existentes.IdReceta);
                    res = existentes.DeepCopy();
                    res.EntityState = EntityState.Added;
                    AppService.SetDefaultValue(res, "IdReceta");
                    foreach (GPPremezclaReceta i in res.GPPremezclaRecetaCollection)
                    {
                        i.EntityState = EntityState.Added;
                        AppService.SetDefaultValue(i, "IdPremezclaReceta");
                        i.IdReceta = res.IdReceta;
                    }
                    // Only the copy made from the weighing's pack has its code cleared.
                    res.Codigo = null;
                }
            }
            // Neither lookup found a pack, so a blank recipe is created.
            if(existentes == null)
            {
                res = AppService.Create<GPReceta>();
            }

            // Veterinario
            string numcol = null;
            // Same veterinarian and numbering step as in CreateFromItem.
            if (!res.IdVeterinario.HasValue)
                res.IdVeterinario = QueryService.ExecuteScalar<int?>("GPVeterinario", "IdVeterinario", 0);
            if (res.IdVeterinario.HasValue)
                numcol = QueryService.ExecuteScalar<string>("GPVeterinario", "NumColegiado", res.IdVeterinario);
            if (!string.IsNullOrEmpty(numcol))
                res.NumReceta = SeriesService.Instance.GetNextValueByGroup("NumRecetas", numcol, "1"); // Para el veterinario X

            res.EsModelo = false;
            res.IdSysArticulo = null;
            return res;
        }

        /// <summary>
        /// Returns the recipe's number to its veterinarian's series. When there is no number or no
        /// NumColegiado it returns true; otherwise it returns the result of RecoverValue.
        /// </summary>
        public bool RecuperaNumReceta(GPReceta receta)
        {
            if (String.IsNullOrEmpty(receta.NumReceta))
                return true; // no hay nada que recuperar
            string numcol = QueryService.ExecuteScalar<string>("GPVeterinario", "NumColegiado", receta.IdVeterinario);
            if (String.IsNullOrEmpty(numcol))
                return true; // no hay nada que recuperar
            return SeriesService.Instance.RecoverValue(numcol, receta.NumReceta);
        }

        /// <summary>
        /// Clears only the recipe's order-line link; other columns are left as they are.
        /// </summary>
        public void ResetPedidoReceta(int idReceta)
        {
            QueryService.ExecuteNonQuery(string.Format(
@"UPDATE GPRECETA 
SET IdLineaPedido=null 
FROM GPReceta
where IdReceta={0}", idReceta));
        }

        /// <summary>
        /// Clears only the recipe's delivery-line link.
        /// </summary>
        public void ResetAlbaranReceta(int idReceta)
        {
            QueryService.ExecuteNonQuery(string.Format(
@"UPDATE GPRECETA 
SET IdLineaAlbaran=null 
FROM GPReceta
where IdReceta={0}", idReceta));
        }

        /// <summary>
        /// Links the recipe to a delivery line and refreshes units (converted to kg, 0 when null),
        /// customer and farm from that line. IdAnimales keeps its old value when the farm has no
        /// CodigoExplotacion.
        /// </summary>
        public void SetAlbaranReceta(long idLineaAlbaran, int idReceta)
        {
            QueryService.ExecuteNonQuery(string.Format(
@"UPDATE GPRECETA 
SET IdLineaAlbaran={1}, 
unidades = l.Unidades,
IdSysCliente=l.idsysempresa,
IdSysGranja = l.IdDomicilioEnvio,
IdAnimales = coalesce(l.CodigoExplotacion, IdAnimales)
FROM GPReceta g, 
(select idlineaalbaran, c.IdSysEmpresa, iddomicilioenvio, CodigoExplotacion, 
coalesce(dbo.GetQuantity(Unidades, IdUnidadBase, '{2}'),0) Unidades
from LineasAlbaranes l inner join albaranes a on a.IdSysAlbaran=l.IdSysAlbaran 
inner join Clientes c on c.IdCliente=a.IdCliente
LEFT JOIN GPGranja g ON g.IdSysGranja=a.IdDomicilioEnvio
where IdLineaAlbaran = {1}) l
where IdReceta={0}", idReceta, idLineaAlbaran, "kg"));
        }

        /// <summary>
        /// Links the recipe to an order line, refreshing units, customer and farm from the order in
        /// the same way as SetAlbaranReceta.
        /// </summary>
        public void SetPedidoReceta(long idLineaPedido, int idReceta)
        {
            QueryService.ExecuteNonQuery(string.Format(
@"UPDATE GPRECETA 
SET IdLineaPedido={1}, 
unidades = l.Unidades,
IdSysCliente=l.idsysempresa,
IdSysGranja = l.IdDomicilioEnvio,
IdAnimales = coalesce(l.CodigoExplotacion, IdAnimales)
FROM GPReceta g, 
(select IdLineaPedido, c.IdSysEmpresa, a.iddomicilioenvio, CodigoExplotacion, 
coalesce(dbo.GetQuantity(Unidades, IdUnidadBase, '{2}'),0) Unidades
from LineasPedidos l inner join Pedidos a on a.IdSysPedido=l.IdSysPedido 
inner join Clientes c on c.IdCliente=a.IdCliente
LEFT JOIN GPGranja g ON g.IdSysGranja=a.IdDomicilioEnvio
where IdLineaPedido = {1}) l
where IdReceta={0}", idReceta, idLineaPedido, "kg"));
        }
        /// <summary>
        /// Loads the packs for a set of order-line links. The ids are joined into a list such as
        /// 3,7,9, which gives the filter "IdReceta in (3,7,9)".
        /// </summary>
        public TList<GPReceta> GetPacksMedicadosLineaPedido(TList<PackMedicadoLineasPedidos> receta)
        {
            TList<GPReceta> result = new TList<GPReceta>();
            string codigo = null;
            foreach (PackMedicadoLineasPedidos pm in receta)
            {
                if (!string.IsNullOrEmpty(codigo))
                    codigo += ",";
                codigo += pm.IdReceta;
            }

            result = Search(string.Format("IdReceta in ({0})", codigo), null) as TList<GPReceta>;
            return result;
        }
        /// <summary>
        /// Medicated packs are the recipes that have a Codigo. Copies made for orders or weighings
        /// have theirs cleared.
        /// </summary>
        public TList<GPReceta> GetAllMedicatedPacks()
        {
            return Search("Codigo is not null", null) as TList<GPReceta>;
        }

        #region Static Members

        /// <summary>
        /// A static instance of the GPRecetaService class.
        /// </summary>
        public static GPRecetaService Instance
        {
            // Creates the instance on first access; later calls return the same object.
            get
            {
                if (instance == null)
                    instance = new GPRecetaService();

                return instance;
            }
        }

        #endregion // end of Static Members
    }
} // end of namespace Obvobex.Altrix.Services
