namespace MileLio.Entities
{
    /// <summary>
    /// Una cuenta contable en las búsquedas de cuentas.
    /// </summary>
    public class CuentaContableSelectionData : EntitySelectionData<CuentaContable>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
    }
}
