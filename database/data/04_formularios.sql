-- Form 900, the record screen of table Idiomas: a plain EntityView (Common), configured when it
-- loads by the script that trigger line 1 binds to the view's event _form_900_beforeloading
-- (ScriptManager compiles Script.CodeData; run synchronously, on the window's thread). The menu
-- entry that opens it is in 03_menus.sql.
INSERT INTO [Formularios] ([IdFormulario], [Formulario], [Compilado], [TypeName], [Entidad], [Descripcion], [TipoFormulario], [Version], [EsPersonalizado]) VALUES ('900', 'Idiomas', 1, 'Obvobex.Altrix.Common.Controls.EntityView, Obvobex.Altrix.Common', 'Idiomas', 'Idiomas', 0, '1', 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (1, 'FormularioIdiomas', 'Formulario 900: la tabla Idiomas en una lista editable (altas y bajas con el navegador de la vista)', '
public override void Execute(string eventName, object value)
{
    EntityView view = (EntityView)value;
    view.Entity = typeof(Idiomas);
    System.Windows.Forms.DataGridView grid = new System.Windows.Forms.DataGridView();
    grid.Dock = System.Windows.Forms.DockStyle.Fill;
    grid.AllowUserToAddRows = false;
    grid.AllowUserToDeleteRows = false;
    grid.AutoGenerateColumns = false;
    foreach (string field in new string[] { "IdIdioma", "Idioma" })
    {
        System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
        column.DataPropertyName = field;
        column.HeaderText = field;
        grid.Columns.Add(column);
    }
    // bound again to each new list: bound while the list is still the entity type, the grid of Mono
    // would keep reading the columns at the property positions of that list
    view.DataSourceChanged += delegate { grid.DataSource = null; grid.DataSource = view.BindingSource; };
    view.Controls.Add(grid);
}', 0);
INSERT INTO [Trigger] ([IdTrigger], [Nombre], [Bloqueado], [IdSysInternal]) VALUES (1, 'Formularios', 0, 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (1, 1, 0, '_form_900_beforeloading', 1, 0, 0);
