/*
 * Selection rows for received electronic invoices (CFE): a header and its detail lines. The header
 * reports whether it was already imported as a purchase invoice and derives an action string from
 * that. Each detail line maps its billing indicator DETIndFact to a VAT percentage. It uses that
 * rate to turn unit price, discount and item amount into with-VAT and without-VAT figures,
 * depending on whether the original amounts include VAT. It also checks the rate against the tax
 * of the linked company SKU's product. Both types sort by FECabId, newest (highest) first, and
 * lines then sort by line number, also descending.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;

namespace MileLio.Entities;

public class EFacturaSelectionData : EntitySelectionData, IComparable
{
    #region Eventos y Metodos

    #endregion

    #region Propiedades    

    /// <summary>
    /// Starts empty so details can be added without a null check.
    /// </summary>
    public List<EFacturaDetalleSelectionData> EFacturaDetalles { get; set; } = new List<EFacturaDetalleSelectionData>();
    /// <summary>
    /// Any read or write through this type throws NotImplementedException; these rows are ordered
    /// and matched by FECabId instead.
    /// </summary>
    public new long ID { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

    public new bool IsMultiSelected { get; set; }

    public long? IDFacturaCompraImportada { get; set; }

    /// <summary>
    /// Imported means the header is linked to a purchase invoice through IDFacturaCompraImportada.
    /// </summary>
    public bool IsImportada
    {
        get
        {
            return IDFacturaCompraImportada != null;
        }
    }
    /// <summary>
    /// For example, series "A" and number 123 give "A - 123"; a null number leaves "A - ".
    /// </summary>
    public string SerieYNumero => FEIDDocSerie + " - " + FEIDDocNro;
    /// <summary>
    /// A plain cast, so a type code with no matching CFEDataTipoCFE member still yields an unnamed
    /// enum value.
    /// </summary>
    public CFEDataTipoCFE TipoCFEDescripcion => (CFEDataTipoCFE)FEIDDocTipoCFE;
    /// <summary>
    /// Type code 182 is checked before the import state, so such a document is reported as
    /// "resguardo" even if it has been imported.
    /// </summary>
    public string EFacturaAction
    {
        get
        {
            if (FEIDDocTipoCFE == 182) // Resguardo
            {
                return "resguardo";
            }
            else if (IsImportada)
            {
                return "importada";
            } else
            {
                return "aImportar";
            }
        }
    }

    public decimal FECabId { get; set; }

    public short FEIDDocTipoCFE { get; set; }

    public string FEIDDocSerie { get; set; }

    public int? FEIDDocNro { get; set; }

    public DateTime? FEIDDocFchEmis { get; set; }

    public short? FEIDDocMntBruto { get; set; }

    public short? FEIDDocFmaPago { get; set; }

    public DateTime? FEIDDocFchVenc { get; set; }

    public decimal? FEEMIRUCEmisor { get; set; }

    public string FEEMIRznSoc { get; set; }

    public string FEEMINomComercial { get; set; }

    public string FEEMIDomFiscal { get; set; }

    public string FEEMICiudad { get; set; }
    
    public string FEEMIDepartamento { get; set; }

    public string FERECDirRecep { get; set; }

    public string FERECLugarDestEnt { get; set; }

    public string FERECCompraId { get; set; }

    public string FETOTTpoMoneda { get; set; }

    public decimal? FETOTTpoCambio { get; set; }

    public decimal? FETOTMntNoGrv { get; set; }

    public decimal? FETOTMntExpoyAsim { get; set; }

    public decimal? FETOTMntNetoIvaTasaMin { get; set; }

    public decimal? FETOTMntNetoIVATasaBasica { get; set; }

    public decimal? FETOTMntNetoIVAOtra { get; set; }

    public decimal? FETOTMntIVATasaMin { get; set; }

    public decimal? FETOTMntIVATasaBasica { get; set; }

    public decimal? FETOTMntIVAOtra { get; set; }

    public decimal? FETOTMntTotal { get; set; }

    public decimal? FETOTMntTotRetenido { get; set; }

    public short? FETOTCantLinDet { get; set; }

    public decimal? FETOTMontoNF { get; set; }

    public decimal? FETOTMntPagar { get; set; }

    public string FEAdenda { get; set; }

    public short? FEIDDOCIndPagCta3ros { get; set; }

    /// <summary>
    /// Descending by FECabId, since the result is other minus this. For example, this = 10 and
    /// other = 7 gives -3, so 10 sorts first. Casting to int truncates the difference, so 0.5 apart
    /// counts as equal.
    /// </summary>
    public int CompareTo(object obj)
    {
        return (int)(((EFacturaSelectionData)obj).FECabId - FECabId);
    }

    #endregion
}

public class EFacturaDetalleSelectionData : EntitySelectionData, IComparable
{
    #region Eventos y Metodos    

    #endregion

    #region Propiedades
    /// <summary>
    /// Company SKU matched to this line; null means no match yet, and TasasAreEqual then reports
    /// true.
    /// </summary>
    public SKUEmpresa SKUEmpresaMilelio { get; set; } = null;

    public new long ID { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

    public new bool IsMultiSelected { get; set; }

    /// <summary>
    /// Maps DETIndFact to a percent, for example 2 → 10 and 3 or 5 → 22. Indicator 4, any unlisted
    /// value and a null indicator all throw BusinessException. Every with-VAT or without-VAT
    /// conversion that needs the rate reads this property, so those conversions throw too.
    /// </summary>
    public double TasaIVAEFactura
    {
        get
        {
            switch (DETIndFact)
            {
                case 1:
                    return 0;
                case 2:
                    return 10;
                case 3:
                    return 22;
                case 4:
                    throw new BusinessException("Tasa de IVA indicador de facturaicón 4 no implementada: 4: Gravado a Otra Tasa IVA sobre fictos");
                case 5:                    
                    return 22;
                case 6:
                    return 0;
                case 7:
                    return 0;
                case 10:
                    return 0;
                case 16:
                    return 0;
                case 12:
                    return 0;
            }

            // A null DETIndFact matches no case and also ends here.
            throw new BusinessException($"Tasa de IVA indicador de facturaicón {DETIndFact} no implementada");
        }
    }

    public double? TasaIVAMilelio
    {
        get
        {
            // Null if the SKU, its product or the product's tax is missing.
            return SKUEmpresaMilelio?.ProductoEmpresa?.Impuesto?.Tasa;
        }
    }

    public bool IsTasaIvaEfacturaEqualToTasaIvaMilelio
    {
        get
        {
            // A missing local rate counts as not equal; otherwise the two double percentages must
            // match exactly.
            return TasaIVAMilelio != null && TasaIVAMilelio == TasaIVAEFactura;
        }
    }

    public long? IDSKUEmpresa { get; set; }

    public decimal EmpresaId { get; set; }

    public DateTime FEFechaAlta { get; set; }

    public decimal FECabId { get; set; }

    public short DETNroLinDet { get; set; }

    public short? DETIndFact { get; set; }

    public string DETIndAgenteResp { get; set; }

    public string DETNomItem { get; set; }

    public string DETDscItem { get; set; }

    public decimal? DETCantidad { get; set; }

    public string DETUniMed { get; set; }

    public decimal? DETDescuentoPct { get; set; }

    public decimal? DETDescuentoMonto { get; set; }

    /// <summary>
    /// A null discount is treated as 0 by the conversion helpers.
    /// </summary>
    public decimal DETDescuentoMontoConIVA
    {
        get
        {
            return CalcularPrecioConIva(DETDescuentoMonto);
        }
    }

    public decimal DETDescuentoMontoSinIVA
    {
        get
        {
            return CalcularPrecioSinIva(DETDescuentoMonto);
        }
    }

    public decimal? DETPrecioUnitario { get; set; }

    public decimal PrecioUnitarioConIVA
    {
        get
        {
            return CalcularPrecioConIva(DETPrecioUnitario);
        }
    }

    public decimal PrecioUnitarioSinIVA
    {
        get
        {
            return CalcularPrecioSinIva(DETPrecioUnitario);
        }
    }

    public decimal? DETRecargoPct { get; set; }

    public decimal? DETRecargoMnt { get; set; }

    public decimal? DETMontoItem { get; set; }

    public decimal? DETMontoItemConIVA
    {
        get
        {
            return CalcularPrecioConIva(DETMontoItem);
        }
    }

    public decimal? DETMontoItemSinIVA
    {
        get
        {
            return CalcularPrecioSinIva(DETMontoItem);
        }
    }
    
    public string DETNCM { get; set; }

    public string DETCod { get; set; }

    /// <summary>
    /// Tells which side the DET amounts are on. When true they include VAT, so the with-VAT getters
    /// return them as they are and the without-VAT getters divide. When false, the reverse happens.
    /// </summary>
    public bool MontosOriginalesIVAInc { get; set; }

    /// <summary>
    /// Line amount without VAT. For example, a unit price of 122 including VAT at 22%, quantity 2
    /// and no discount gives 100 × 2 − 0 = 200. A null DETCantidad throws
    /// InvalidOperationException.
    /// </summary>
    public decimal ImporteLinea
    {
        get 
        { 
            return PrecioUnitarioSinIVA * DETCantidad.Value - DETDescuentoMontoSinIVA; 
        }
    }

    public decimal TotalLinea
    {
        get
        {
            // Same line with VAT: 122 × 2 − 0 = 244 in that example.
            return PrecioUnitarioConIVA * DETCantidad.Value - DETDescuentoMontoConIVA;
        } 
    }

    public bool TasasAreEqual
    {
        get
        {
            // A line with no matched SKU is never flagged as a rate mismatch.
            return SKUEmpresaMilelio == null || IsTasaIvaEfacturaEqualToTasaIvaMilelio;
        }
    }

    public string FETOTTpoMoneda { get; set; }

    public string PrecioUnitarioSinIvaConMoneda
    {
        get
        {
            // Currency code followed by the without-VAT price with two decimals, formatted under
            // the current culture.
            return $"{FETOTTpoMoneda} {PrecioUnitarioSinIVA:N2}";
        }
    }

    

    /// <summary>
    /// If the amount already includes VAT, it is returned without reading the rate, so unsupported
    /// indicators do not throw on this path. Otherwise 100 at 22% becomes 100 × 1.22 = 122. A null
    /// amount counts as 0.
    /// </summary>
    decimal CalcularPrecioConIva(decimal? precioUnitario)
    {
        if (MontosOriginalesIVAInc)
            return precioUnitario.GetValueOrDefault();

        return precioUnitario.GetValueOrDefault() * (1 + ((decimal)TasaIVAEFactura / 100));
    }

    /// <summary>
    /// Mirror of CalcularPrecioConIva: 122 including VAT at 22% becomes 122 / 1.22 = 100, and
    /// amounts without VAT are returned unchanged.
    /// </summary>
    decimal CalcularPrecioSinIva(decimal? precioUnitario)
    {        
        if (!MontosOriginalesIVAInc)
            return precioUnitario.GetValueOrDefault();

        return precioUnitario.GetValueOrDefault() / (1 + ((decimal)TasaIVAEFactura / 100));
    }

    public long? IDSucursalCentroCostos { get; set; }

    public EFacturaDetalleSelectionData Clone()
    {
        // Shallow copy: the clone shares the same SKUEmpresaMilelio instance as the original.
        EFacturaDetalleSelectionData clon = (EFacturaDetalleSelectionData)this.MemberwiseClone();
        return clon;
    }

    /// <summary>
    /// Descending by FECabId, then descending by DETNroLinDet within the same header.
    /// </summary>
    public int CompareTo(object obj)
    {
        EFacturaDetalleSelectionData other = (EFacturaDetalleSelectionData)obj;
        int result = other.FECabId.CompareTo(FECabId);
        return result != 0 ? result : other.DETNroLinDet - DETNroLinDet;
    }


    #endregion
}
