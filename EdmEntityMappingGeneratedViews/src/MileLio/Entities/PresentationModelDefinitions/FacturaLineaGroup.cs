/*
 * Presents several invoice lines that share product, unit price, discount and rule discount as one
 * editable line. AgruparLineas builds the groups from a trackable collection of FacturaLinea. Each
 * group answers per-unit and descriptive properties from its first line and sums amounts such as
 * TotalLinea, Cantidad and TotalImpuesto over all lines. Most writable per-unit values are pushed
 * into every line. Quantity and total can only be written when the group holds exactly one line.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MileLio.Entities.PresentationModelDefinitions
{
    public class FacturaLineaGroup : IFacturaLinea, IFacturaLineaUI
    {

        /// <summary>
        /// The grouped lines. The constructor refuses a null or empty list, and that is what keeps
        /// the many First() reads below from failing. The check runs only in the constructor, not
        /// when this property is assigned later.
        /// </summary>
        public List<FacturaLinea> LineasInternas { get; set; }

        #region "Propiedades Invariables"

        /// <summary>
        /// Smallest Index among the inner lines; for example, indexes 5, 2 and 7 give 2.
        /// </summary>
        public int Index
        {
            get { return LineasInternas.OrderBy(x => x.Index).First().Index; }
            set { } //Da lo mismo, ya que todas las líneaas agrupadas son el mismo producto
        }

        public decimal Impuesto
        {
            get { return LineasInternas.First().Impuesto; }
        }

        public string CodigoImpuesto
        {
            get { return LineasInternas.First().CodigoImpuesto; }
        }

        /// <summary>
        /// Per-unit values come from the first line because AgruparLineas only groups lines with
        /// equal product, price, discount and rule discount. The setter writes the same value into
        /// every inner line so they stay equal.
        /// </summary>
        public decimal PrecioUnitario
        {
            get { return LineasInternas.First().PrecioUnitario; }
            set { LineasInternas.ForEach(x => x.PrecioUnitario = value); }
        }

        public decimal Descuento
        {
            get { return LineasInternas.First().Descuento; }
            set { LineasInternas.ForEach(x => x.Descuento = value); }
        }

        public double DescuentoPromoReglas
        {
            get { return LineasInternas.First().DescuentoPromoReglas; }
            set { LineasInternas.ForEach(x => x.DescuentoPromoReglas = value); }
        }

        public decimal PrecioUnitarioImpuestoInc
        {
            get { return LineasInternas.First().PrecioUnitarioImpuestoInc; }
            set { LineasInternas.ForEach(x => x.PrecioUnitarioImpuestoInc = value); }
        }

        /// <summary>
        /// Sum of the inner totals. Setting it works only for a single-line group; with two or more
        /// lines a BusinessException is thrown instead.
        /// </summary>
        public decimal TotalLinea
        {
            get { return LineasInternas.Sum(x => x.TotalLinea); }
            set { if (LineasInternas.Count == 1) LineasInternas.First().TotalLinea = value; else throw new BusinessException("No es posible ingresar el total para una línea agrupada", ExceptionType.Normal); }
        }
        public decimal ImporteLineaDescIncludios
        {
            get { return LineasInternas.Sum(x => x.ImporteLineaDescIncludios); }
        }

        public double FactorPuntosGeneradosPromociones
        {
            get { return LineasInternas.First().FactorPuntosGeneradosPromociones; ; }
        }

        /// <summary>
        /// Sum of inner quantities; for example, lines of 2 and 3 give 5. Like TotalLinea, it can
        /// only be set when the group has exactly one line.
        /// </summary>
        public double Cantidad { get { return LineasInternas.Sum(x => x.Cantidad); } set { if (LineasInternas.Count == 1) LineasInternas.First().Cantidad = value; else throw new BusinessException("No es posible ingresar la cantidad para una línea agrupada", ExceptionType.Normal); } }

        /// <summary>
        /// A single line shows its own text. A larger group shows the product's CodigoInterno and
        /// Nombre joined by " - ".
        /// </summary>
        public string TextoLinea { get { if (LineasInternas.Count == 1) return LineasInternas.First().TextoLinea; else return Producto.CodigoInterno + " - " + Producto.Nombre; } }

        public bool IsVale { get { return LineasInternas.First().IsVale; } }

        #endregion

        #region "Métodos Especiales"

        /// <summary>
        /// A null or empty list ends in ArgumentNullException, so every constructed group starts
        /// with at least one line.
        /// </summary>
        public FacturaLineaGroup(List<FacturaLinea> lineas)
        {
            LineasInternas = lineas;
            if (lineas == null || lineas.Count == 0)
                throw new ArgumentNullException("lineas", "lineas no puede ser vacio para generar las LineasInternas de las Lineas Agrupadas");

        }

        /// <summary>
        /// True when the shared rule discount is above zero or the points factor is above 1. For
        /// example, 0 and 1 give false, while 0 and 1.5 give true.
        /// </summary>
        public bool IsPromocion
        {
            get
            {
                return DescuentoPromoReglas > 0 || FactorPuntosGeneradosPromociones > 1;
            }
        }

        #endregion

        #region "Métodos Estáticos"

        /// <summary>
        /// Groups lines whose product ID, unit price, discount and rule discount are all equal,
        /// since the anonymous-type key compares those four values. For example, two lines of
        /// product 7 at 10.00 with no discounts form one group, and a third line at 9.00 forms
        /// another. Groups come out in the order in which each key first appears. Other fields such
        /// as Comentario are not in the key, so merged lines that differ there show the first
        /// line's value.
        /// </summary>
        public static List<FacturaLineaGroup> AgruparLineas(TrackableCollection<FacturaLinea> lineas)
        {

            List<FacturaLineaGroup> ret = new List<FacturaLineaGroup>();

            var lineasAgrupadas = lineas.GroupBy(x => new
            {
                IdProd = x.Producto.ID,
                x.PrecioUnitario,
                x.Descuento,
                x.DescuentoPromoReglas
            }).ToList();

            foreach (var grupo in lineasAgrupadas)
            {
                // When the group's first line has product code TXT in any letter case, each line
                // of that group gets its own single-line group. Such a line keeps its own
                // TextoLinea and has settable Cantidad and TotalLinea.
                if (grupo.First().CodigoProducto.ToUpper().Equals("TXT"))
                {
                    foreach (var objline in grupo.ToList())
                    {
                        ret.Add(new FacturaLineaGroup(new List<FacturaLinea> { objline }));
                    }
                }
                else
                {
                    FacturaLineaGroup linea = new FacturaLineaGroup(grupo.ToList());
                    ret.Add(linea);
                }

            }
            return ret;

        }

        #endregion

        #region "Propiedades de Interfaz"

        public decimal DescuentoUsuarioYPromoReglas
        {
            get { return LineasInternas.First().DescuentoUsuarioYPromoReglas; }
        }

        #endregion

        #region "Agregado por compatibilidad con otros xamarin"

        public decimal PrecioLineaImpuestoInc
        {
            get { return LineasInternas.Sum(x => x.PrecioLineaImpuestoInc); }
        }

        public decimal ImporteLinea
        {
            get { return LineasInternas.Sum(x => x.ImporteLinea); }
        }

        public decimal TotalImpuesto
        {
            get { return LineasInternas.Sum(x => x.TotalImpuesto); }
        }

        /// <summary>
        /// Unlike PrecioUnitario, this setter writes only the first inner line. PrecioManual and
        /// PrecioOriginalTemp behave the same way.
        /// </summary>
        public long? IDFacturaOrigenVenta
        {
            get { return LineasInternas.First().IDFacturaOrigenVenta; }
            set { LineasInternas.First().IDFacturaOrigenVenta = value; }
        }
        public string CodigoSKU
        {
            get { return LineasInternas.First().CodigoProducto; }
        }
        public string CodigoProducto
        {
            get { return LineasInternas.First().CodigoProducto; }
        }
        public string NombreProducto
        {
            get { return LineasInternas.First().NombreProducto; }

        }

        /// <summary>
        /// Each inner line's TextoLote on its own line, with a line break after the last one as
        /// well.
        /// </summary>
        public string TextoLote
        {
            get
            {
                StringBuilder textoLote = new StringBuilder();
                LineasInternas.ForEach(x => textoLote.AppendLine(x.TextoLote));
                return textoLote.ToString();
            }
        }

        /// <summary>
        /// A single line gives its own Talle, trimmed. Two or more lines give "Varios".
        /// </summary>
        public string Talle
        {
            get
            {
                StringBuilder textoTalle = new StringBuilder();
                LineasInternas.ForEach(x => textoTalle.Append(x.Talle + " "));
                return LineasInternas.Count == 1 ? textoTalle.ToString().Trim() : "Varios";
            }
        }

        public bool IsValeAutoGenerado
        {
            get { return LineasInternas.First().IsValeAutoGenerado; }
        }

        public bool IsValeMedioPago
        {
            get { return LineasInternas.First().IsValeMedioPago; }
        }

        public bool CambiarPrecio
        {
            get { return LineasInternas.First().CambiarPrecio; }
        }

        public bool CambiarDescripcion
        {
            get { return LineasInternas.First().CambiarDescripcion; }
        }

        public string MonedaSimbolo
        {
            get { return LineasInternas.First().MonedaSimbolo; }
        }

        public string Comentario
        {
            get { return LineasInternas.First().Comentario; }
            set { LineasInternas.ForEach(x => x.Comentario = value); }
        }

        public int CantLineasInternas
        {
            get { return LineasInternas.Count; }
        }

        public Imagen ImagenPrincipal
        {
            get { return Producto?.ImagenPrincipal; }
        }

        public Producto Producto
        {
            get { return SKUEmpresa?.ProductoEmpresa?.Producto; }
        }

        /// <summary>
        /// Reads the highest authorized discount among the lines, but sets the same value on all of
        /// them.
        /// </summary>
        public decimal DescuentoAutorizado
        {
            get
            {
                return LineasInternas.Max(x => x.DescuentoAutorizado);
            }
            set
            {
                LineasInternas.ForEach(x => x.DescuentoAutorizado = value);
            }
        }

        public List<Autorizacion> AutorizacionesPendientes
        {
            get
            {
                return LineasInternas.First().AutorizacionesPendientes;
            }
        }

        public bool PrecioManual
        {
            get
            {
                return LineasInternas.First().PrecioManual;
            }
            set
            {
                LineasInternas.First().PrecioManual = value;
            }
        }


        public decimal PrecioUnitarioListaImpuestoInc { get { return LineasInternas.First().PrecioUnitarioListaImpuestoInc; } }


        public decimal PrecioOriginalTemp
        {
            get { return LineasInternas.First().PrecioOriginalTemp; }
            set { LineasInternas.First().PrecioOriginalTemp = value; }
        }

        public FacturaLineaGroup Self
        {
            get { return this; }
        }

        public SKUEmpresa SKUEmpresa
        {
            get
            {
                return LineasInternas.First().SKUEmpresa;
            }
        }

        /// <summary>
        /// Kept on the group itself; it is neither passed to nor read from the inner lines.
        /// </summary>
        public string CodigoGTIN { get; set; }

        /// <summary>
        /// The HasValue check reads the first line's Producto, while the returned text comes from
        /// Producto resolved through SKUEmpresa. With no value the result is an empty string.
        /// </summary>
        public string CodigoRubroShopping
        {
            get { return LineasInternas.First().Producto.RubroInterfazShopping.HasValue ? Producto.RubroInterfazShopping.ToString() : ""; }
        }

        #endregion

        public string ComponentesString
        {
            get { return ""; }
            set { }
        }
    }
}
