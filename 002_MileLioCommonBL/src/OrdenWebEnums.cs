namespace MileLio.Common.BL
{
    /// <summary>
    /// Estado de una orden web (OrdenWeb.Estado).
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
        Cancelada = 8
    }

    /// <summary>
    /// Cómo se entrega una orden web (OrdenWeb.TipoPickup).
    /// </summary>
    public enum OrdenWebTipoPickup
    {
        RetiroEnSucursal = 0,
        EnvioADomicilio = 1
    }

    /// <summary>
    /// Qué imagen de cada SKU se carga en una consulta de SKUs.
    /// </summary>
    public enum TipoIncluirImagen
    {
        Nunca = 0,
        ImagenCuadradaBase64 = 1
    }
}
