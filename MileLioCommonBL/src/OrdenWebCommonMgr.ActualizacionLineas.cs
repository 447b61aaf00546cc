/*
 * Brings a web order's stored lines in line with an incoming list, matching on IDSKUEmpresa, and
 * reports whether the stock-movement flag of a web order's invoice document type is set.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
        public void UpdateWebOrderLines(EntityID<OrdenWeb> IDOrdenWeb, List<OrdenWebLinea> webOrderLines)
        {
            // Loaded once before the loop and trimmed as SKUs match, so a repeated SKU in the
            // input (two lines with SKU 5) replaces the stored row once, then goes to the add
            // branch.
            List<OrdenWebLinea> webOrderLinesdb = Context.EmptyOrdenWebLineaSet
                .Where(x => x.IDOrdenWeb == IDOrdenWeb.ID)
                .ToList();

            // Stored lines whose SKU is absent from the input are left untouched.
            foreach (OrdenWebLinea woLine in webOrderLines)
            {
                //si no esta en la db lo agrego
                if (!webOrderLinesdb.Any(x => x.IDSKUEmpresa == woLine.IDSKUEmpresa))
                {
                    Context.ApplyChanges(woLine);
                }
                //si si esta
                else
                {
                    List<OrdenWebLinea> webLinesToDelete = webOrderLinesdb.Where(x => x.IDSKUEmpresa == woLine.IDSKUEmpresa).ToList();
                    //lo tengo que borrar y crear por id de sku
                    webLinesToDelete.ForEach(x => Context.DeleteObject(x));
                    // Removing matched rows stops a later duplicate SKU from deleting them again.
                    webOrderLinesdb.RemoveAll(x => x.IDSKUEmpresa == woLine.IDSKUEmpresa);

                    Context.ApplyChanges(woLine);
                }
            }
        }

        public bool CheckLegacyWebOrder(EntityID<OrdenWeb> idordenweb)
        {
            // An ID of 0 is rejected the same as null.
            if (idordenweb == null || idordenweb.ID == 0)
                throw new ArgumentNullException(nameof(idordenweb));

            // The projection reads only the flag through Factura and TipoDocumento.
            var orden = Context.EmptyOrdenWebSet.Where(x => x.IDOrdenWeb == idordenweb.ID).Select(ord => new
            {
                ord.IDOrdenWeb,
                ord.Factura.TipoDocumento.MueveStock
            }).FirstOrDefault();

            if (orden == null)
                throw new BusinessException($"No se encontró la Orden ID {idordenweb}", ExceptionType.ENTITY_NOT_FOUND);

            return orden.MueveStock;
        }
    }
}
