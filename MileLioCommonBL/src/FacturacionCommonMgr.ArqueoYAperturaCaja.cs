using System;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL;
public partial class FacturacionCommonMgr : BLManager
{
   
    /// <summary>
    /// Cambia el estado de auditoria del Arqueo de Caja y guarda el comentario, y el usuario que lo audito.
    /// </summary>
    public void AuditarArqueoCaja(EntityID<ArqueoCaja> arqueoID, EstadoAuditoria nuevoEstado, string comentarios)
    {
        var arqueo = Context.EmptyArqueoCajaSet.FirstOrDefault(x => x.IDArqueoCaja == arqueoID.ID);

        if (arqueo == null) throw new EntityNotFoundException(typeof(ArqueoCaja), arqueoID.ID);

        var estadoAnterior = arqueo.EstadoAuditoria;

        switch (nuevoEstado)
        {
            // Cuando se termina la auditoria, el estado nuevo de un arqueo de caja en estado Pendiente solo puede ser Auditado,
            case EstadoAuditoria.AUDITADO: if (estadoAnterior != EstadoAuditoria.PENDIENTE_AUDITAR) throw new BusinessException("Estado Inválido", ExceptionType.ProcessError); break;

            // El estado nuevo de un arqueo de caja en estado Aguardando solo puede ser Diferencia,
            case EstadoAuditoria.PENDIENTE_CON_DIF: if (estadoAnterior != EstadoAuditoria.Aguardando)
                    throw new BusinessException("Estado Inválido", ExceptionType.ProcessError); break;

            case EstadoAuditoria.PENDIENTE_AUDITAR:
                if (estadoAnterior != EstadoAuditoria.Aguardando && estadoAnterior != EstadoAuditoria.AUDITADO)
                    throw new BusinessException("Estado Inválido", ExceptionType.ProcessError);
                break;

            case EstadoAuditoria.Aguardando:
                if (estadoAnterior != EstadoAuditoria.PENDIENTE_AUDITAR && estadoAnterior != EstadoAuditoria.PENDIENTE_CON_DIF)
                    throw new BusinessException("Estado Inválido", ExceptionType.ProcessError);
                break;
        }
        arqueo.StartTracking();

        arqueo.IDUsuarioAuditoria = CallerUser.ID;
        arqueo.ComentariosAuditoría = comentarios;
        arqueo.EstadoAuditoria = nuevoEstado;

        Context.ApplyChanges(arqueo);

        //Si lo Audito El usuario, y hubo diferencias, hay que Notifcar con los datos del Arqueo de Caja.
        if (estadoAnterior == EstadoAuditoria.PENDIENTE_CON_DIF)
        {
            NotificacionesCommonMgr mgrNotificaciones = new NotificacionesCommonMgr(Context, CallerUser, Empresa, Sucursal);
            mgrNotificaciones.CerrarNotificacionAperturaCierreCajaconDiferencias(arqueo, comentarios);

        }
       
    }
    

    public void ArqueoCajaSetEstadoAuditoriaOK(EntityID<ArqueoCaja> arqueoID)
    {
        var arqueo = Context.EmptyArqueoCajaSet.FirstOrDefault(x => x.IDArqueoCaja == arqueoID.ID);
        if (arqueo == null) throw new EntityNotFoundException(typeof(ArqueoCaja), arqueoID.ID);

        arqueo.StartTracking();
        arqueo.IDUsuarioAuditoria = CallerUser.ID;
        arqueo.EstadoAuditoria = EstadoAuditoria.AUDITADO;

        Context.ApplyChanges(arqueo);
    }
    internal void ArqueoCajaSetEstadoAuditoriaPendiente(EntityID<ArqueoCaja> arqueoID)
    {
        var arqueo = Context.EmptyArqueoCajaSet.FirstOrDefault(x => x.IDArqueoCaja == arqueoID.ID);
        if (arqueo == null) throw new EntityNotFoundException(typeof(ArqueoCaja), arqueoID.ID);

        arqueo.StartTracking();
        arqueo.EstadoAuditoria = EstadoAuditoria.PENDIENTE_AUDITAR;
        Context.ApplyChanges(arqueo);
    }


    /// <summary>
    /// Verifica que el Punto de Venta este utilizando Caja y retorna el ID de la Apertura de Caja Actual.
    /// </summary>
    /// <param name="pos">Punto de Venta</param>
    /// <returns>ID del Arqueo de Caja de Apertura, o NULL si no existe.</returns>
    /// <exception cref="ErrorDeProgramacionException"></exception>
    public Tuple<EntityID<ArqueoCaja>, DateTime> GetAperturaCajaActual(POS pos)
    {
        //Verificar que se utilice Caja
        if (pos.IDCajaAcumula == null) throw new ErrorDeProgramacionException("El POS no utiliza CAJA");

        var queryArqueos = Context.EmptyArqueoCajaSet.Where(x => x.IDCaja == pos.IDCajaAcumula && (x.tTipoArqueo == (int)TipoArqueo.Inicial || x.tTipoArqueo == (int)TipoArqueo.Cierre));
        if (!queryArqueos.Any())
            return null;

        var lastApertura = queryArqueos.OrderByDescending(x => x.Fecha).Select(x => new { tTipoArqueo=x.tTipoArqueo, x.IDArqueoCaja, x.Fecha }).First();

        if (lastApertura.tTipoArqueo == (int)TipoArqueo.Inicial)
            return new Tuple<EntityID<ArqueoCaja>, DateTime>(new EntityID<ArqueoCaja>(lastApertura.IDArqueoCaja), lastApertura.Fecha);
        else
            return null;


    }


    /// <summary>
    /// Verifica que el Punto de Venta este utilizando Caja y busca la ultima apertura para la caja asignada al POS.
    /// </summary>
    /// <param name="pos">Punto de Venta</param>
    /// <returns>  Tuple (ID de Apertura de Caja + Fecha de Apertura) / null si no se encuentra.
    ///            Debe verificar la fecha de apertura de caja con la duracion de la caja para determinar si se esta abierta o no.
    /// </returns>
    /// <exception cref="ErrorDeProgramacionException"></exception>
    public Tuple<EntityID<ArqueoCaja>,DateTime> GetUltimaAperturaDeCajaAunqueEsteCerrada(POS pos)
    {
        //Verificar que se utilice Caja
        if (pos.IDCajaAcumula == null) throw new ErrorDeProgramacionException("El POS no utiliza CAJA");

        var queryArqueos = Context.EmptyArqueoCajaSet.Where(x => x.IDCaja == pos.IDCajaAcumula && x.tTipoArqueo==(int)TipoArqueo.Inicial).OrderByDescending(x => x.Fecha);

        var lastApertura = queryArqueos.Select(x => new { x.IDArqueoCaja, x.Fecha }).FirstOrDefault();
        if (lastApertura == null) return null;

        return new Tuple<EntityID<ArqueoCaja>, DateTime>(new EntityID<ArqueoCaja>(lastApertura.IDArqueoCaja), lastApertura.Fecha);
    }





}
