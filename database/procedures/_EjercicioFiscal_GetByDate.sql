-- parameters: @fecha
-- The fiscal years the date (its day, at any hour) falls in.
SELECT * FROM [EjercicioFiscal] WHERE date(@fecha) BETWEEN date([FechaInicioEjercicio]) AND date([FechaFinEjercicio]) ORDER BY [EjercicioFiscal];
