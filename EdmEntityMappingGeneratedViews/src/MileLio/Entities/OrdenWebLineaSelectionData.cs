/*
 * Selection row of one web order line. It holds selection and alert flags, a scan counter,
 * remittance data, and nested selection data for the order, SKU and origin and destination
 * branches. It also derives display text for size and color from the nested SKU.
 */
namespace MileLio.Entities;

public class OrdenWebLineaSelectionData : EntitySelectionData<OrdenWebLinea>
{
    public OrdenWebLineaSelectionData() : base()
    {
    }

    /// <summary>
    /// Private backing property for Selected, so every change goes through Selected's setter.
    /// </summary>
    private bool _selected { get; set;  }

    public bool Selected
    {
        get => this._selected;
        // Deselecting resets Escaneados to 0, while selecting keeps the current count.
        set
        { 
            if (!value) Escaneados = 0;
            _selected = value; 
        }
    }

    public bool Alertado { get; set; }

    public string MailCliente { get; set; }

    public int Escaneados { get; set; } = 0;

    public string NombreCliente { get; set; }

    public bool RequiereAtencion { get; set; }

    public Imagen Imagen { get; set; }

    public long IDOrdenWebLinea { get; set; }
    public long IDOrdenWeb { get; set; }

    public long? EstadoRemito { get; set; }
    public bool IsLegacyWebOrder { get; set; }

    public bool TodosLosArticulosDeLaOrdenConOrigenSucursalLogueada { get; set; }
    public bool ResponsableEsSucursalLogueada { get; set; }

    public string OrdenLineaComentario { get; set; }

    public string Dato4 { get; set; }

    public bool RemitoVisibility { get; set; }
    public long IDRemito { get; set; }

    /// <summary>
    /// DTO con propiedades específicas de cada selección.
    /// </summary>
    public OrdenWebSelectionData OrdenWeb { get; set; }

    /// <summary>
    /// DTO con propiedades específicas del SKUEmpresa.
    /// </summary>
    public SKUEmpresaSelectionData SKUEmpresa { get; set; }

    /// <summary>
    /// DTO con propiedades específicas de la sucursal origen.
    /// </summary>
    public SucursalSelectionData SucursalOrigen { get; set; }

    /// <summary>
    /// DTO con propiedades específicas de la sucursal destino.
    /// </summary>
    public SucursalSelectionData SucursalDestino { get; set; }

    public bool ARemitir { get; set; }

    /// <summary>
    /// Needs SKUEmpresa and its Talle to be set; a Talle whose ID is -1 shows as an empty string.
    /// </summary>
    public string Talle => this.SKUEmpresa.Talle.ID != -1 ? SKUEmpresa.Talle.ToString() : "";

    /// <summary>
    /// A null color shows as an empty string.
    /// </summary>
    public string Color =>  this.SKUEmpresa.Color != null ? SKUEmpresa.Color : "";

    /// <summary>
    /// Size and color separated by three spaces; if both are empty the result is just those spaces.
    /// </summary>
    public string TalleYColor => this.Talle + "   " + this.Color;

    public int? Cantidad { get; set; }

    public decimal? DistanciaPickup { get; set; }

    public bool Reservado { get; set; }
}
