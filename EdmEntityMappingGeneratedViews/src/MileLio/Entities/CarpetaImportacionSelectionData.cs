/*
 * Selection DTOs for an import folder and its lines. The folder keeps its lines in two separate
 * lists, one for merchandise costs and one for expense costs. Each line carries its foreign ids,
 * amounts and the selection data of its linked purchase invoice.
 */
using MileLio.Commons.Utils;
using System;
using System.Collections.Generic;

namespace MileLio.Entities;

public class CarpetaImportacionSelectionData : EntitySelectionData<CarpetaImportacion>
{
    public long IDCarpetaImportacion { get; set; }
    public string NumeroCarpeta { get; set; }
    public string DUA { get; set; }
    public string Descripcion { get; set; }
    public DateTime FechaApertura { get; set; }
    public DateTime? FechaConocimientoEmbarque { get; set; }
    public DateTime? FechaCierre { get; set; }
    public string Estado { get; set; }
    public decimal? RatioNacionalizacion { get; set; }
    public decimal? Cotizacion { get; set; }
    public string LOG { get; set; }
    public DateTime? FechaPasajeContabilidad { get; set; }
    /// <summary>
    /// Both line lists start empty, so callers can add to them without a null check.
    /// </summary>
    public List<CarpetaImportacionLineaSelectionData> CostosMercaderia { get; set; } = new List<CarpetaImportacionLineaSelectionData>();
    public List<CarpetaImportacionLineaSelectionData> CostosGastos { get; set; } = new List<CarpetaImportacionLineaSelectionData>();

    /// <summary>
    /// Built from the inherited ID, not from IDCarpetaImportacion; both must hold the same value
    /// for the returned id to point at this folder.
    /// </summary>
    public EntityID<CarpetaImportacion> GetSelectionEntityID()
    {
        return new EntityID<CarpetaImportacion>(ID);
    }
}

public class CarpetaImportacionLineaSelectionData : EntitySelectionData<CarpetaImportacionLinea>
{
    public long IDCarpetaImportacionLinea { get; set; }
    public long IDCarpetaImportacion { get; set; }
    public long IDFacturaCompra { get; set; }
    public long? IDTipoGastoCarpetaImportacion { get; set; }
    public long IDMoneda { get; set; }
    public decimal? MontoEstimado { get; set; }
    public decimal? MontoFOB { get; set; }
    public DateTime? FechaPagoEstimado { get; set; }
    public string TipoDocumentoCarpetaImportacion { get; set; }
    public decimal ValorCotizacionFacturaCompraAsociada { get; set; }
    /// <summary>
    /// Nested selection data of the purchase invoice whose id is IDFacturaCompra, for use when
    /// displaying the line.
    /// </summary>
    public FacturaCompraSelectionData FacturaCompra { get; set; }
}
