namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// Datos para llegar a la impresora de un mapeo (MapeoImpresoraLocal.GetParamsImpresora) que
    /// recibe una impresión customizada.
    /// </summary>
    public class ParametrosAccesoImpresora
    {
        public string PinrterIP { get; set; }
        public string PrinterModelo { get; set; }
        public string PrinterNroSerie { get; set; }
        public string PrinterPuerto { get; set; }
        public string PrinterName { get; set; }
    }
}
