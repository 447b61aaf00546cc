namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Impuesto que calcula una extensión (IVA, percepciones): por línea de factura o, con un
    /// servicio externo, el importe de toda la factura.
    /// </summary>
    public interface IImpuesto
    {
        long GetImpuestoID();

        decimal CalcluarImpuesto(IFactura factura, IFacturaLinea linea, double tasa, decimal precio);

        ImpuestoResult GetImpuestoAmount();
    }

    /// <summary>Marca de las clases que extienden el cálculo de la factura.</summary>
    public interface IExtension
    {
    }
}
