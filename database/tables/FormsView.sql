CREATE VIEW [FormsView] AS
SELECT [IdFormulario], [Formulario], [Compilado], [TypeName], [Descripcion], [Version]
FROM [Formularios];
