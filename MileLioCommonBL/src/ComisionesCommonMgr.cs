using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Variables de negocio que usan las reglas de comisiones y promociones.
    /// </summary>
    public class ComisionesCommonMgr : BLManager
    {
        public ComisionesCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        /// <summary>
        /// Las variables de negocio de la empresa vigentes a la fecha (ValidoDesde/ValidoHasta), por nombre.
        /// </summary>
        public List<VariableNegocio> GetAllEffectiveVariablesNegocioForDate(DateTime fecha)
        {
            long? idEmpresa = Empresa?.IDEmpresa;
            return Context.EmptyVariableNegocioSet
                .Where(x => (idEmpresa == null || x.IDEmpresa == idEmpresa)
                    && (x.ValidoDesde == null || x.ValidoDesde <= fecha)
                    && (x.ValidoHasta == null || x.ValidoHasta >= fecha))
                .OrderBy(x => x.Nombre).ToList();
        }
    }
}
