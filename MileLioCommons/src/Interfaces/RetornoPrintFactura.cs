/*
 * Holds Serie and Numero; NumeroLong parses Numero on each read and throws if it is null or not
 * numeric.
 */
namespace MileLio.Commons.Interfaces
{
    public class RetornoPrintFactura
    {
        public string Serie { get; set; }

        public string Numero { get; set; }

        public long NumeroLong
        {
            get
            {
                return long.Parse(this.Numero);
            }
        }

    }

}
