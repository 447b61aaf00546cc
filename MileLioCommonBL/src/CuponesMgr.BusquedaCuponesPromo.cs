/*
 * Builds a promotion-coupon query by adding one Where per supplied criterion to the context's
 * EmptyCUPON_PROMO set, then projects the matches into CuponPromoSelectionData rows. A criterion
 * is applied only when its argument is non-null, or non-blank for the two strings, so the given
 * criteria combine with AND. When every argument is empty, all coupons come back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CuponesMgr
    {
        /// <summary>
        /// Cupones de promoción por ID, texto, código y rangos de fecha de emisión, vencimiento y uso
        /// (los criterios nulos no filtran).
        /// </summary>
        public List<CuponPromoSelectionData> GetCuponesPromoByFilter(long? idCuponPromo, string textoCupon, DateTime? fechaEmisionDesde, DateTime? fechaEmisionHasta,
            DateTime? fechaVencimientoDesde, DateTime? fechaVencimientoHasta, DateTime? fechaUsoDesde, DateTime? fechaUsoHasta, string codigo = null)
        {
            // Nothing reaches the database until ToList below; each step only narrows this
            // composed query.
            IQueryable<CuponPromo> query = Context.EmptyCUPON_PROMO;
            if (idCuponPromo != null)
                query = query.Where(x => x.IDCuponPromo == idCuponPromo.Value);
            // textoCupon matches anywhere inside TextoCupon, while codigo below must equal
            // CodigoCupon exactly.
            if (!StringUtils.IsNullOrWhiteSpace(textoCupon))
                query = query.Where(x => x.TextoCupon.Contains(textoCupon));
            if (!StringUtils.IsNullOrWhiteSpace(codigo))
                query = query.Where(x => x.CodigoCupon == codigo);
            // Each Desde/Hasta pair is inclusive at both ends; if stored values carry a time, a
            // Hasta at midnight leaves out rows later that same day.
            if (fechaEmisionDesde != null)
                query = query.Where(x => x.FechaCreacion >= fechaEmisionDesde.Value);
            if (fechaEmisionHasta != null)
                query = query.Where(x => x.FechaCreacion <= fechaEmisionHasta.Value);
            if (fechaVencimientoDesde != null)
                query = query.Where(x => x.Vencimiento >= fechaVencimientoDesde.Value);
            if (fechaVencimientoHasta != null)
                query = query.Where(x => x.Vencimiento <= fechaVencimientoHasta.Value);
            if (fechaUsoDesde != null)
                query = query.Where(x => x.FechaUso >= fechaUsoDesde.Value);
            if (fechaUsoHasta != null)
                query = query.Where(x => x.FechaUso <= fechaUsoHasta.Value);

            // The projection runs inside the query, so Moneda.Simbolo and Sucursal.Nombre are read
            // through joins without loading those entities.
            return query.Select(x => new CuponPromoSelectionData()
            {
                ID = x.IDCuponPromo,
                CodigoCupon = x.CodigoCupon,
                TextoCupon = x.TextoCupon,
                Descripcion = x.Descripcion,
                FechaEmision = x.FechaCreacion,
                Vencimiento = x.Vencimiento,
                FechaUso = x.FechaUso,
                IDDocumentoUso = x.IDDocumentoUso,
                ValorImporte = x.ValorImporte,
                ValorDto = x.ValorDto,
                MonedaSimbolo = x.Moneda.Simbolo,
                MailEnviado = x.MailEnviado,
                IDCliente = x.IDCliente,
                SucursalEmision = x.Sucursal.Nombre
            }).ToList();
        }
    }
}
