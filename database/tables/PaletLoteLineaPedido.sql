CREATE TABLE [PaletLoteLineaPedido] (
	[IdLineaPedido] BIGINT NOT NULL,
	[IdLote] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[AsignacionPalet] INT NOT NULL,
	[IdSysPalet] BIGINT NOT NULL,
	PRIMARY KEY ([IdLineaPedido], [IdLote], [IdSysPalet])
);
