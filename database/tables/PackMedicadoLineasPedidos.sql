CREATE TABLE [PackMedicadoLineasPedidos] (
	[IdLineaPedido] BIGINT NOT NULL,
	[IdReceta] INT NOT NULL,
	PRIMARY KEY ([IdLineaPedido], [IdReceta])
);
