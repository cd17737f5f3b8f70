CREATE TABLE [AsistenteFormacion] (
	[IdAsistenteFormacion] BIGINT NOT NULL PRIMARY KEY,
	[IdFormacion] INT NOT NULL,
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE,
	[ObservacionesEvaluacion] NVARCHAR(512) COLLATE NOCASE,
	[IdEvaluacionFormacion] INT,
	[Recurso] NVARCHAR(150) COLLATE NOCASE,
	[CIFDNI] NVARCHAR(15) COLLATE NOCASE,
	[IdProveedor] NVARCHAR(20) COLLATE NOCASE
);
