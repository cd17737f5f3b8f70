-- parameters: @fecha
-- The fiscal years the date falls in.
SELECT * FROM [EjercicioFiscal] WHERE @fecha >= [FechaInicioEjercicio] AND @fecha <= [FechaFinEjercicio] ORDER BY [EjercicioFiscal];
