/*
 * A sales invoice line as the invoice totals and the promotion rules see it: its amounts with and
 * without taxes, the generated text and image, and the category values and product properties
 * that the rules read by name; and what the point of sale shows of it (product, codes, list price,
 * authorised discount). None of these is mapped.
 */
using MileLio.Commons.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    public partial class FacturaLinea : IFacturaLinea
    {
        /// <summary>Unit price with taxes: PrecioUnitario × (1 + Impuesto/100); 100 at 22% gives 122. Setting it sets PrecioUnitario back.</summary>
        public decimal PrecioUnitarioImpuestoInc
        {
            get { return PrecioUnitario * (1 + Impuesto / 100); }
            set { PrecioUnitario = value / (1 + Impuesto / 100); }
        }

        /// <summary>Line amount without taxes and before discounts: PrecioUnitario × Cantidad.</summary>
        public decimal ImporteLinea
        {
            get { return PrecioUnitario * (decimal)Cantidad; }
        }

        /// <summary>Line amount with taxes and before discounts: PrecioUnitarioImpuestoInc × Cantidad.</summary>
        public decimal PrecioLineaImpuestoInc
        {
            get { return PrecioUnitarioImpuestoInc * (decimal)Cantidad; }
        }

        /// <summary>A product line is never a voucher; vouchers enter the invoice as Vale or FacturaMedioPago lines.</summary>
        public bool IsVale { get { return false; } }

        public bool IsValeMedioPago { get { return false; } }

        public bool IsValeAutoGenerado { get { return false; } }

        /// <summary>The text first generated for the line, before the user edits TextoLinea.</summary>
        public string TextoLineaOriginal { get; set; }

        public Imagen ImagenPrincipal { get; set; }

        public string ImgURL { get; set; }

        private Dictionary<string, object> _propertiesForRules;

        /// <summary>Values the promotion rules read by name: category name → value, property name → value.</summary>
        public Dictionary<string, object> PropertiesForRules
        {
            get { return _propertiesForRules ?? (_propertiesForRules = new Dictionary<string, object>()); }
        }

        /// <summary>
        /// Sets the line's value in the category (the SKU's own value, else the product's), or null
        /// when it has none, under the category's name.
        /// </summary>
        public void SetValorCategoriaPropertiesForRules(CategoriaProducto categoria)
        {
            SKU sku = SKUEmpresa?.SKU;
            ValorCategoria valor = sku?.Valores.FirstOrDefault(x => x.IDCategoria == categoria.IDCategoriaProducto)
                ?? sku?.Producto?.ValoresCategoria.FirstOrDefault(x => x.IDCategoria == categoria.IDCategoriaProducto);
            PropertiesForRules[categoria.Nombre] = valor?.Valor;
        }

        /// <summary>Adds the SKU's product properties under their names.</summary>
        public void AddPropiedadesProductoPropertiesForRules()
        {
            if (SKUEmpresa == null) return;
            foreach (PropiedadProducto p in SKUEmpresa.Propiedades)
                PropertiesForRules[p.Nombre] = p.Valor;
        }

        private List<Autorizacion> _autorizacionesPendientes;

        /// <summary>Autorizaciones pedidas en el punto de venta para esta línea (p.ej. un descuento) que se guardan con la factura.</summary>
        [DataMember]
        public List<Autorizacion> AutorizacionesPendientes
        {
            get { return _autorizacionesPendientes ?? (_autorizacionesPendientes = new List<Autorizacion>()); }
            set { _autorizacionesPendientes = value; }
        }

        /// <summary>Position of the line in the invoice being entered.</summary>
        public int Index { get; set; }

        public Producto Producto { get { return SKUEmpresa?.ProductoEmpresa?.Producto; } }

        public string CodigoProducto { get { return Producto?.CodigoInterno; } }

        public string NombreProducto { get { return Producto?.Nombre; } }

        public string Talle { get { return SKUEmpresa?.SKU?.Talle?.Codigo; } }

        public bool CambiarPrecio { get { return Producto != null && Producto.CambiarPrecio; } }

        public bool CambiarDescripcion { get { return Producto != null && Producto.CambiarDescripcion; } }

        public string CodigoImpuesto { get { return ImpuestoIVA?.Codigo; } }

        public string MonedaSimbolo { get { return Factura?.Moneda?.Simbolo; } }

        /// <summary>The user discount and the promo-rule discount applied one after the other (10% and 10% give 19%).</summary>
        public decimal DescuentoUsuarioYPromoReglas
        {
            get { return Factura.MultipicarDescuentos(Descuento, (decimal)DescuentoPromoReglas); }
        }

        /// <summary>Line amount without taxes after the line's discounts: 200 with 10% and 10% gives 162.</summary>
        public decimal ImporteLineaDescIncludios
        {
            get { return ImporteLinea * (1 - DescuentoUsuarioYPromoReglas / 100); }
        }

        /// <summary>Taxes of the line after its discounts.</summary>
        public decimal TotalImpuesto
        {
            get { return ImporteLineaDescIncludios * Impuesto / 100; }
        }

        /// <summary>List unit price with taxes: PrecioUnitarioLista × (1 + Impuesto/100).</summary>
        public decimal PrecioUnitarioListaImpuestoInc
        {
            get { return PrecioUnitarioLista * (1 + Impuesto / 100); }
        }

        /// <summary>Discount (percentage) a supervisor authorised for the line at the point of sale.</summary>
        public decimal DescuentoAutorizado { get; set; }

        /// <summary>The unit price before the user changed it at the point of sale.</summary>
        public decimal PrecioOriginalTemp { get; set; }
    }
}
