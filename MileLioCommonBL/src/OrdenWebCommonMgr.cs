/*
 * Declares one part of a partial manager class built on BLManager; other partial declarations can
 * add members.
 */
namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
        /// <summary>
        /// Passes context, usuario, empresa and sucursal unchanged to the BLManager base
        /// constructor and does nothing else.
        /// </summary>
        public OrdenWebCommonMgr(global::MileLio.Entities.MileLioEntities context, global::MileLio.Entities.Usuario usuario, global::MileLio.Entities.Empresa empresa, global::MileLio.Entities.Sucursal sucursal)
            : base(context, usuario, empresa, sucursal)
        {
        }
    }
}
