using System.Collections.Generic;

namespace MileLio.Common.BL.ParamObjects
{
    /// <summary>
    /// Filtro de productos para las consultas de SKUs: por SKU de la empresa y/o por código interno
    /// de producto; IncluirImagen pide además la imagen de cada SKU.
    /// </summary>
    public class ProductoFilterParam
    {
        public ProductoFilterParam()
        {
        }

        public ProductoFilterParam(List<long> idsSKUsEmpresa)
        {
            this.IdsSKUsEmpresa = idsSKUsEmpresa;
        }

        public List<long> IdsSKUsEmpresa { get; set; }

        public List<string> CodigosInternoProducto { get; set; }

        public bool IncluirImagen { get; set; }

        /// <summary>
        /// Sin ningún criterio: no restringe los SKUs.
        /// </summary>
        public bool IsEmpty()
        {
            return (IdsSKUsEmpresa == null || IdsSKUsEmpresa.Count == 0) && (CodigosInternoProducto == null || CodigosInternoProducto.Count == 0);
        }
    }
}
