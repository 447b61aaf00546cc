/*
 * Abstract base of stock-minimum import rows. It holds the SKU-branch and SKU-company ids, the
 * minimum and maximum stock, the reorder fields and the branch code. Identity and ascending order
 * both come from IdSkuSucursal.
 */
using System;

namespace MileLio.Entities;

public abstract class ImportStockMinimoSelectionData : EntitySelectionData, IComparable
{
    public long IdSkuSucursal { get; set; }
    public long IdSkuEmpresa { get; set; }
    public long? StockMinimo { get; set; }
    public long? StockMaximo { get; set; }
    public string CodigoSucursal { get; set; }

    #region New
    public long? CantidadPedir { get; set; }
    public long? PuntoPedido { get; set; }    
    #endregion

    /// <summary>
    /// ID mirrors IdSkuSucursal and cannot be set; assigning it throws.
    /// </summary>
    public new long ID { get => IdSkuSucursal; set => throw new NotImplementedException(); }
    public new bool IsMultiSelected { get; set; }


    public int CompareTo(object obj)
    {
        return IdSkuSucursal.CompareTo(((ImportStockMinimoSelectionData)obj).IdSkuSucursal);
    }
}
