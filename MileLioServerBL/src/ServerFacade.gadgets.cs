/*
 * Stores and reads the caller's dashboard gadgets, separated by GadgetType. Saving uses its own
 * fresh context and commits immediately. Reading uses the context supplied through qHelper and
 * disposes it only when appropriate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Entities;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Gadgets del usuario por tipo (las sobrecargas a las que llaman SaveUserGadget(gadget) y GetUserGadgets()).
    /// </summary>
    public partial class ServerFacade
    {
        public void SaveUserGadget(GadgetUsuario gadget, GadgetType tipo)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // Owner and type are always overwritten from the caller and tipo, so values
                    // sent by the client are ignored.
                    gadget.IDUsuario = CallerUser.IDUsuario;
                    gadget.tGadgetType = (int)tipo;
                    ctx.ApplyChanges(gadget);
                    ctx.SaveChanges();
                    // Marks the gadget's tracked changes as accepted once committed, so the
                    // caller's instance matches the database.
                    gadget.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, gadget);
            }
        }

        public List<GadgetUsuario> GetUserGadgets(GadgetType tipo, QueryHelper qHelper)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                long idUsuario = CallerUser.IDUsuario;
                int t = (int)tipo;
                // Ordering by page, then row, then column returns the gadgets in layout order.
                return ctx.EmptyGadgetUsuarioSet.Where(x => x.IDUsuario == idUsuario && x.tGadgetType == t)
                    .OrderBy(x => x.Pagina).ThenBy(x => x.PosicionY).ThenBy(x => x.PosicionX).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Runs even when the query fails, so the context is released according to qHelper.
                DisposeIfNeeded(qHelper, ctx);
            }
        }
    }
}
