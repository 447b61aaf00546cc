using System.Collections.Generic;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.CreditValidations
{
    /// <summary>
    /// Configuración de un validador de crédito: sucursal y caja del comercio, el texto de
    /// parámetros propio de cada terminal (claves separadas por "|;|") y los mapeos de tarjetas y
    /// monedas con el sistema externo.
    /// </summary>
    public class CreditValidatorConfig
    {
        public string Sucursal { get; set; }
        public string Caja { get; set; }
        public string ParametrosWrapper { get; set; }
        public IEnumerable<IMapeoCodigosSistema> ListaMapeos { get; set; }
    }
}
