CREATE TABLE [ComentarioDiscusion] (
	[IdComentarioDiscusion] BIGINT IDENTITY PRIMARY KEY,
	[IdDiscusion] BIGINT NOT NULL,
	[FechaComentario] DATETIME NOT NULL,
	[ComentarioDiscusion] NVARCHAR COLLATE NOCASE NOT NULL,
	[IdUsuarioCreador] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[IdEmpleadoCreador] NVARCHAR(20) COLLATE NOCASE
);
