CREATE TABLE [ParamEspecArticulosClientes] (
	[IdArticuloClienteParametroEspecificacion] INT NOT NULL PRIMARY KEY,
	[IdArticuloParametroEspecificacion] INT NOT NULL,
	[IdCliente] NVARCHAR(20) COLLATE NOCASE NOT NULL
);
