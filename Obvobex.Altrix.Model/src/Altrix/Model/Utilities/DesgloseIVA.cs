
/*
 * Pairs a tax type with amounts computed elsewhere: the id and rates are read through the held
 * TipoIVA, while the base and both quotas are stored as callers set them, and no quota is derived
 * from a rate here.
 */
namespace Obvobex.Altrix.Model.Utilities
{
    public class DesgloseIVA
    {
        private TipoIVA tipoIVA;
        private decimal baseImponible; //BASE IMPONIBLE sin incluir impuestos - Se usa para el calculo del desglose de aplicar factura rectificativa
        private decimal cuotaIVA; //CUOTA de I.V.A.
        private decimal cuotaRecargo; //CUOTA de recargo

        /// <summary>
        /// With no tax type held, IdTipoIVA yields null and IVA and Recargo yield 0.
        /// </summary>
        public DesgloseIVA()
        { }

        public DesgloseIVA(TipoIVA tipoIVA)
        {
            this.tipoIVA = tipoIVA;
        }

        /// <summary>
        /// There is no setter, so the tax type can only be given through the constructor.
        /// </summary>
        public TipoIVA TipoIVA
        {
            get { return tipoIVA; }
        }

        public string IdTipoIVA
        {
            get { return tipoIVA == null ? null : tipoIVA.IdTipoIVA; }
        }

        public decimal Recargo
        {
            get { return tipoIVA == null ? 0 : tipoIVA.Recargo; }
        }

        public decimal IVA
        {
            get { return tipoIVA == null ? 0 : tipoIVA.IVA; }
        }

        public decimal CuotaRecargo
        {
            set { cuotaRecargo = value; }
            get { return cuotaRecargo; }
        }

        public decimal CuotaIVA
        {
            set { cuotaIVA = value; }
            get { return cuotaIVA; }
        }

        public decimal BaseImponible
        {
            set { baseImponible = value; }
            get { return baseImponible; }
        }

        /// <summary>
        /// Sums only the two quotas and leaves the base out: CuotaIVA 21 and CuotaRecargo 5.2 give
        /// 26.2.
        /// </summary>
        public decimal TotalIVA
        {
            get { return cuotaIVA + cuotaRecargo; }
        }
    }
}
