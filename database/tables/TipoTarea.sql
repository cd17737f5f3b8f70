CREATE TABLE [TipoTarea] (
	[IdTipoTarea] INT IDENTITY,
	[TipoTarea] NVARCHAR COLLATE NOCASE NOT NULL,
	[DescripcionTipoTarea] NVARCHAR COLLATE NOCASE NOT NULL,
	PRIMARY KEY ([IdTipoTarea], [TipoTarea], [DescripcionTipoTarea])
);
