CREATE TABLE [OrigenesTortaArticulos] (
	[IdOrigenArticulo] BIGINT NOT NULL PRIMARY KEY,
	[IdOrigenTorta] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdSysArticulo] BIGINT NOT NULL,
	[Porcentaje] DECIMAL(18, 6) NOT NULL
);
