using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// Cuentas contables de la empresa (todas si no hay empresa) cuyo código empieza con el dado; sin código, todas.
        /// </summary>
        public List<CuentaContableSelectionData> GetCuentasContablesByFilter(string codigo)
        {
            long? idEmpresa = Empresa?.IDEmpresa;
            IQueryable<CuentaContable> query = Context.EmptyCuentaContableSet.Where(x => idEmpresa == null || x.IDEmpresa == idEmpresa);
            if (!StringUtils.IsNullOrWhiteSpace(codigo))
                query = query.Where(x => x.Codigo.StartsWith(codigo));

            return query.OrderBy(x => x.Codigo)
                .Select(x => new CuentaContableSelectionData() { ID = x.IDCuentaContable, Codigo = x.Codigo, Nombre = x.Nombre, Descripcion = x.Descripcion })
                .ToList();
        }
    }
}
