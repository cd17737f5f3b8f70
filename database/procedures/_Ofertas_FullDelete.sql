-- parameters: @EjercicioOferta, @IdOferta
-- Deletes an offer with its lines.
DELETE FROM [LineasOfertas] WHERE [EjercicioOferta] = @EjercicioOferta AND [IdOferta] = @IdOferta;
DELETE FROM [Ofertas] WHERE [EjercicioOferta] = @EjercicioOferta AND [IdOferta] = @IdOferta;
