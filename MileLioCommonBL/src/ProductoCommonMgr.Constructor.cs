/*
 * Builds the product manager on the shared context, user, company and branch.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr : BLManager
    {
        public ProductoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }
    }
}
