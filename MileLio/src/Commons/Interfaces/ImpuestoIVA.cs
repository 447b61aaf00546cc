/*
 * Returns tax identifier 1 and computes tax as a plain percentage of the given price.
 */
using System;
using MileLio.Entities;

namespace MileLio.Commons.Interfaces {
    public class ImpuestoIVA : IImpuesto, IExtension {

        public long GetImpuestoID() {
            return 1;
        }

        public decimal CalcluarImpuesto(IFactura factura, IFacturaLinea linea, double tasa, decimal precio) {


            // The rate is a percent: a price of 200 at rate 22 gives 200 * 22 / 100 = 44.
            return precio * (decimal)tasa / 100M;

        }

        public ImpuestoResult GetImpuestoAmount() {
            throw new NotImplementedException("Este método aún no ha sido implementado.");
        }
    }
}
