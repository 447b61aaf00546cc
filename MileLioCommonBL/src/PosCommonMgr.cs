/*
 * Lists point-of-sale records as PosSelectionData, filtered either by branch or by POS ID. Both
 * searches query first and then copy fields one by one, so a field added to one mapping must also
 * be added to the other.
 */
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using System.Data.Objects.SqlClient;

namespace MileLio.Common.BL
{
    internal class PosCommonMgr : BLManager
    {
        public PosCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal) :
            base(context, callerUser, empresa, sucursal)
        {
        }

        public List<PosSelectionData> SearchPOS(EntityID<Sucursal> sucursalID)
        {
            var tmpResult = Context.EmptyPOSSet as IQueryable<POS>;

            // A null branch ID skips the filter and returns every POS in the set.
            if (sucursalID != null)
                tmpResult = tmpResult.Where(x => x.IDSucursal == sucursalID.ID);

            // ToList runs the query here, so the mapping below happens in memory rather than in
            // the database.
            var posList = tmpResult.ToList();

            var result = new List<PosSelectionData>();
            foreach (var pos in posList)
            {
                var posSelectionData = new PosSelectionData();
                posSelectionData.Descripcion = pos.Descripcion;
                posSelectionData.Numero_Fiscal = pos.NumeroFiscal;
                posSelectionData.Numero = pos.Numero;
                posSelectionData.ID = pos.ID;
                posSelectionData.ID_Sucursal = pos.IDSucursal;

                result.Add(posSelectionData);
            }

            return result;
        }

        public List<PosSelectionData> SearchPOSByID(EntityID<POS> posID)
        {
            var tmpResult = Context.EmptyPOSSet as IQueryable<POS>;


            // A null posID also skips the filter and returns every POS, so callers must not assume
            // the list has a single element.
            if (posID != null)
                tmpResult = tmpResult.Where(x => x.ID == posID.ID);

            var posList = tmpResult.ToList();

            var result = new List<PosSelectionData>();
            foreach (var pos in posList)
            {
                var posSelectionData = new PosSelectionData();
                posSelectionData.Descripcion = pos.Descripcion;
                posSelectionData.Numero_Fiscal = pos.NumeroFiscal;
                posSelectionData.Numero = pos.Numero;
                posSelectionData.ID = pos.ID;
                posSelectionData.ID_Sucursal = pos.IDSucursal;

                result.Add(posSelectionData);
            }

            return result;
        }
    }
}
