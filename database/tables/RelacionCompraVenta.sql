CREATE TABLE [RelacionCompraVenta] (
	[IdSysAlbaranCompra] BIGINT NOT NULL,
	[IdSysAlbaranVenta] BIGINT NOT NULL,
	[TipoRelacionCompraVenta] NVARCHAR(1) COLLATE NOCASE NOT NULL,
	PRIMARY KEY ([IdSysAlbaranCompra], [IdSysAlbaranVenta], [TipoRelacionCompraVenta])
);
