CREATE TABLE [Tarifa] (
	[IdTarifa] BIGINT NOT NULL PRIMARY KEY,
	[Tarifa] NVARCHAR(100) COLLATE NOCASE,
	[FechaInicio] DATETIME,
	[FechaFin] DATETIME,
	[Observaciones] NVARCHAR(1500) COLLATE NOCASE,
	[IdMoneda] NVARCHAR(3) COLLATE NOCASE,
	[IdUnidadPrecio] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE,
	[Precio] MONEY,
	[Escalado] BIT,
	[IdTipoTarifa] INT,
	[IdCategoriaProfesional] NVARCHAR(10) COLLATE NOCASE,
	[FechaPrecio] DATETIME,
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE,
	[EsTarifa] INT,
	[IdSysEmpresa] BIGINT,
	[Bloqueado] BIT NOT NULL
);
