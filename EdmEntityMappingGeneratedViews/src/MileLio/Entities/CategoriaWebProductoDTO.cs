/*
 * Flat rows of web category values, one kind per product and one per SKU. The abstract base holds
 * the web, safety stock, enabled flag and twenty category value slots. The subclasses add the
 * product code or barcode, their priorities and their e-commerce codes.
 */
using System;

namespace MileLio.Entities;

public abstract class CategoriaWebBaseDTO : EntitySelectionData, IComparable
{
    public string WEB { get; set; }

    public long? STOCK_SEGURIDAD { get; set; }

    public bool? HABILITADO { get; set; }

    /// <summary>
    /// The twenty slots VAL_CAT_1 to VAL_CAT_20 match CantidadCategorias; adding or removing a slot
    /// means changing both.
    /// </summary>
    public string VAL_CAT_1 { get; set; }
    public string VAL_CAT_2 { get; set; }
    public string VAL_CAT_3 { get; set; }
    public string VAL_CAT_4 { get; set; }
    public string VAL_CAT_5 { get; set; }
    public string VAL_CAT_6 { get; set; }
    public string VAL_CAT_7 { get; set; }
    public string VAL_CAT_8 { get; set; }
    public string VAL_CAT_9 { get; set; }
    public string VAL_CAT_10 { get; set; }
    public string VAL_CAT_11 { get; set; }
    public string VAL_CAT_12 { get; set; }
    public string VAL_CAT_13 { get; set; }
    public string VAL_CAT_14 { get; set; }
    public string VAL_CAT_15 { get; set; }
    public string VAL_CAT_16 { get; set; }
    public string VAL_CAT_17 { get; set; }
    public string VAL_CAT_18 { get; set; }
    public string VAL_CAT_19 { get; set; }
    public string VAL_CAT_20 { get; set; }

    /// <summary>
    /// Category slot count, kept equal to the number of VAL_CAT_n properties declared above.
    /// </summary>
    public static int CantidadCategorias { get; } = 20;

    /// <summary>
    /// `new` hides the base ID only for access typed as this class. Such reads return 0 and writes
    /// are dropped, while access through the base type still reaches the base property.
    /// </summary>
    public new long ID { get => 0; set { } } //ignore

    /// <summary>
    /// Hides the base flag in the same way: it always reads false through this type, and
    /// assignments have no effect.
    /// </summary>
    public new bool IsMultiSelected { get => false; set { } } //ignore

    public int CompareTo(object obj)
    {
        throw new NotImplementedException();
    }
}

public class CategoriaWebProductoDTO : CategoriaWebBaseDTO
{
    public string CODIGO_INTERNO { get; set; }

    public long? PRIORIDAD_HOME { get; set; }

    public long? PRIORIDAD_CATEGORIA { get; set; }

    public string NOMBRE_PRODUCTO { get; set; }
    public string CODEECOMMERCE { get; set; }
}


public class CategoriaWebSKUDTO : CategoriaWebBaseDTO
{
    public string CODIGO_BARRAS { get; set; }

    public long? PRIORIDAD_SKU_1 { get; set; }
    public long? PRIORIDAD_SKU_2 { get; set; }

    public string NOMBRE_SKU { get; set; }
    public string CODEECOMMERCE_VARIANTE { get; set; }
}
