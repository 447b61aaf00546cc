using System;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// El último arqueo de ese tipo de la caja con fecha anterior a la dada (con sus valores); null si no hay.
        /// </summary>
        public ArqueoCaja GetUltimoArqueoCajaAntesDeFecha(TipoArqueo tipoArqueo, EntityID<Caja> caja, DateTime fecha)
        {
            int tipo = (int)tipoArqueo;
            return Context.EmptyArqueoCajaSet.Include(x => x.Valores)
                .Where(x => x.IDCaja == caja.ID && x.tTipoArqueo == tipo && x.Fecha < fecha)
                .OrderByDescending(x => x.Fecha)
                .FirstOrDefault();
        }
    }
}
