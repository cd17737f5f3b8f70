-- The repository metadata, in the order AppProvider.CreateRepositoryData reads it: fields, values,
-- tables, table lines, indexes, index lines, relations, relation lines, triggers, trigger lines.
SELECT * FROM [Campo];
SELECT * FROM [ValorCampo];
SELECT * FROM [Tabla];
SELECT * FROM [LineaTabla];
SELECT * FROM [Indice];
SELECT * FROM [LineaIndice];
SELECT * FROM [Relacion];
SELECT * FROM [LineaRelacion];
SELECT * FROM [Trigger];
SELECT * FROM [LineaTrigger];
