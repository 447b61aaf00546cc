namespace MileLio.Entities
{
    /// <summary>
    /// Estado de una orden web (OrdenWeb.Estado): también los de entrega y facturación, que el
    /// código nombra EstadoOrdenWeb y EstadoFacturaOrdenWeb.
    /// </summary>
    public enum OrdenWebEstado
    {
        Pendiente = 0,
        ConfirmadaSinReserva = 1,
        ConfirmadaConReserva = 2,
        TransferenciaEnProceso = 3,
        RequiereAtencion = 4,
        PENDIENTE_DE_RETIRO = 5,
        NoteDeEntrega = 6,
        Finalizada = 7,
        Cancelada = 8,
        Parcial = 9,
        Completada = 10,
        ListaParaRetiro = 11,
        Retirada = 12,
        Terminada = 13,
        SinEnviarClienteRetiroPorSucursal = 14,
        SinEnviarClienteNoRetiroPorSucursal = 15,
        SinEnviarMelicom = 16
    }

    /// <summary>
    /// Cómo se entrega una orden web (OrdenWeb.TipoPickup).
    /// </summary>
    public enum OrdenWebTipoPickup
    {
        Normal = 0
    }
}
