namespace MileLio.Entities
{
    /// <summary>
    /// Un usuario en las consultas (cobrador de un recibo).
    /// </summary>
    public class UsuarioSelectionData : EntitySelectionData<Usuario>
    {
        public string Nombre { get; set; }
    }
}
