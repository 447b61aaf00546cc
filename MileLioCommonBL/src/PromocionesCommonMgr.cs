using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Promociones y grupos de promociones.
    /// </summary>
    public class PromocionesCommonMgr : BLManager
    {
        public PromocionesCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        /// <summary>
        /// Borra la promoción y su pertenencia a grupos; queda pendiente de SaveChanges.
        /// </summary>
        public void DeletePromocion(EntityID<Promocion> idPromocion)
        {
            foreach (PromocionEnGrupo enGrupo in Context.EmptyPromocionEnGrupoSet.Where(x => x.IDPromocion == idPromocion.ID).ToList())
                Context.ApplyChanges(enGrupo.MarkAsDeleted());

            Promocion promocion = Context.EmptyPromocionSet.FirstOrDefault(x => x.IDPromocion == idPromocion.ID);
            if (promocion == null)
                throw new EntityNotFoundException(typeof(Promocion), idPromocion.ID);
            Context.ApplyChanges(promocion.MarkAsDeleted());
        }

        /// <summary>
        /// Borra el grupo y las pertenencias de sus promociones (las promociones quedan).
        /// </summary>
        public void DeletePromocionesGrupo(EntityID<PromocionesGrupo> idGrupo)
        {
            foreach (PromocionEnGrupo enGrupo in Context.EmptyPromocionEnGrupoSet.Where(x => x.IDPromocionesGrupo == idGrupo.ID).ToList())
                Context.ApplyChanges(enGrupo.MarkAsDeleted());

            PromocionesGrupo grupo = Context.EmptyPromocionesGrupoSet.FirstOrDefault(x => x.IDPromocionesGrupo == idGrupo.ID);
            if (grupo == null)
                throw new EntityNotFoundException(typeof(PromocionesGrupo), idGrupo.ID);
            Context.ApplyChanges(grupo.MarkAsDeleted());
        }
    }
}
