// CuponPromo: parte escrita a mano (no generada); lectura del ID desde el código impreso del cupón.
namespace MileLio.Entities
{
    using System.Globalization;

    public partial class CuponPromo
    {
        /// <summary>
        /// ID del cupón que codifica un código numérico (los cupones sin código aleatorio se imprimen con su ID);
        /// -1 si el código no es un número (código aleatorio, que se busca por CodigoCupon).
        /// </summary>
        public static long GetIDFromCodigo(string codigo)
        {
            long id;
            if (codigo != null && long.TryParse(codigo.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out id))
                return id;
            return -1;
        }
    }
}
