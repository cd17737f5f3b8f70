-- The forms and scripts that commands of the menus name. Form 103, the company's configuration
-- (sys://Configurar shows it in a dialog and saves it on OK): a plain EntityView of Configuracion,
-- set up by script 3 (trigger line 3, _form_103_beforeloading, as form 900) with a property grid
-- of the current row. Script 4 is run by sys://ScriptCommand?id=4 on the active record.
INSERT INTO [Formularios] ([IdFormulario], [Formulario], [Compilado], [TypeName], [Entidad], [Descripcion], [TipoFormulario], [Version], [EsPersonalizado]) VALUES ('103', 'Configuracion', 1, 'Obvobex.Altrix.Common.Controls.EntityView, Obvobex.Altrix.Common', 'Configuracion', 'Configuración', 0, '1', 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (3, 'FormularioConfiguracion', 'Formulario 103: la configuración de la empresa en una rejilla de propiedades', '
public override void Execute(string eventName, object value)
{
    EntityView view = (EntityView)value;
    view.Entity = typeof(Configuracion);
    view.Size = new System.Drawing.Size(500, 400);
    System.Windows.Forms.PropertyGrid grid = new System.Windows.Forms.PropertyGrid();
    grid.Dock = System.Windows.Forms.DockStyle.Fill;
    view.BindingSource.CurrentChanged += delegate { grid.SelectedObject = view.Current; };
    view.Controls.Add(grid);
}', 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (3, 1, 0, '_form_103_beforeloading', 3, 0, 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (4, 'IdiomaEnMayusculas', 'El nombre del idioma activo en mayúsculas', '
public override void Execute(string eventName, object value)
{
    Idiomas idioma = (Idiomas)value;
    idioma.Idioma = idioma.Idioma.ToUpper();
}', 0);
-- Form 25, the items (Articulos) that sys://ViewItemsCommand lists for the active document: an
-- EntityView set up by script 5 (trigger line 4) with a list of the code and description.
INSERT INTO [Formularios] ([IdFormulario], [Formulario], [Compilado], [TypeName], [Entidad], [Descripcion], [TipoFormulario], [Version], [EsPersonalizado]) VALUES ('25', 'Articulos', 1, 'Obvobex.Altrix.Common.Controls.EntityView, Obvobex.Altrix.Common', 'Articulos', 'Artículos', 0, '1', 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (5, 'FormularioArticulos', 'Formulario 25: los artículos en una lista', '
public override void Execute(string eventName, object value)
{
    EntityView view = (EntityView)value;
    view.Entity = typeof(Articulos);
    System.Windows.Forms.DataGridView grid = new System.Windows.Forms.DataGridView();
    grid.Dock = System.Windows.Forms.DockStyle.Fill;
    grid.AutoGenerateColumns = false;
    foreach (string field in new string[] { "IdArticulo", "DescripcionArticulo" })
    {
        System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        column.DataPropertyName = field;
        column.HeaderText = field;
        grid.Columns.Add(column);
    }
    view.DataSourceChanged += delegate { grid.DataSource = null; grid.DataSource = view.BindingSource; };
    view.Controls.Add(grid);
}', 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (4, 1, 0, '_form_25_beforeloading', 5, 0, 0);
