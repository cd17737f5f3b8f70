CREATE TABLE [Auditoria] (
	[IdAuditoria] INT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE,
	[FechaAuditoria] DATETIME NOT NULL,
	[IdEmpresaAuditor] BIGINT,
	[IdEmpleadoAuditor] NVARCHAR(20) COLLATE NOCASE,
	[IdAlcanceAuditoria] INT,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[IdEvaluacion] INT,
	[IdResponsableAuditoria] NVARCHAR(20) COLLATE NOCASE,
	[IdEmpresaAuditada] BIGINT
);
