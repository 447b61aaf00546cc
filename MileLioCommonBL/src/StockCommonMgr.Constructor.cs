/*
 * Constructor for the shared stock manager; it hands the context, user, empresa and sucursal to
 * BLManager.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager
    {
        public StockCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }
    }
}
