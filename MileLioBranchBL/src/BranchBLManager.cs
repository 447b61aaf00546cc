/*
 * Base de los managers del punto de venta (FacturacionMgr, DocumentoMgr, ConfiguracionMgr de la
 * sucursal): trabajan sobre el contexto de BranchFacade, en nombre del usuario, la sucursal y el POS
 * de la fachada; la empresa es la de la sucursal.
 */
using System.Linq;
using MileLio.Common.BL;
using MileLio.Entities;

namespace MileLio.Branch.BL
{
    public abstract class BranchBLManager : BLManager
    {
        [System.Diagnostics.DebuggerStepThrough]
        protected BranchBLManager(MileLioEntities context, Usuario callerUser, Sucursal sucursal, POS pos)
            : base(context, callerUser, GetEmpresaSucursal(context, sucursal), sucursal)
        {
            this.Pos = pos;
        }

        public POS Pos { get; protected set; }

        private static Empresa GetEmpresaSucursal(MileLioEntities context, Sucursal sucursal)
        {
            if (sucursal == null)
                return null;
            if (sucursal.Empresa != null)
                return sucursal.Empresa;

            return context.EmpresaSet.Where(x => x.IDEmpresa == sucursal.IDEmpresa).FirstOrDefault();
        }
    }
}
