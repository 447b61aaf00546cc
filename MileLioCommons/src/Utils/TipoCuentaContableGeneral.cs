namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Cuenta contable general de la empresa por moneda (ConfContableEmpresaGen.tTipoCuenta), que usan los asientos de cierre de caja.
    /// </summary>
    public enum TipoCuentaContableGeneral
    {
        CuentaRedondeos,
        CuentaRecargos,
        DeudoresVariosEmpleado,
        DeudoresVariosMayorista,
        DeudoresVariosRetail,
        DifCambioGanada,
        DifCambioPerdida,
        AcreedoresVarios,
        AjusteCierreCaja
    }
}
