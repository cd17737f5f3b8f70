CREATE TABLE [Documento] (
	[IdDocumento] INT IDENTITY PRIMARY KEY,
	[FechaRegistro] DATETIME,
	[Nombre] NVARCHAR(255) COLLATE NOCASE,
	[MimeType] NVARCHAR(255) COLLATE NOCASE,
	[IdUsuario] NVARCHAR(50) COLLATE NOCASE,
	[Contenido] VARBINARY,
	[IdIncidencia] BIGINT,
	[IdSeguimientoTarea] INT
);
