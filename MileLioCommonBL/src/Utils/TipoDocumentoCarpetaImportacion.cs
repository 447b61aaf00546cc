namespace MileLio.Common.BL.Utils;

/// <summary>
/// Define el tipo de documento de carpeta de importaci√≥n
/// </summary>
public static class TipoDocumentoCarpetaImportacion
{
    /// <summary>
    /// Tipo de comprobante de factura de importaci√≥n
    /// </summary>
    public const string FacturaImportacion = "FACTURA_IMPORTACION";
    /// <summary>
    /// Tipo de documento gasto de importaci√≥n
    /// </summary>
    public const string Gasto = "GASTO";
}
