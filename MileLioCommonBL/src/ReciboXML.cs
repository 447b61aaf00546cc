using System;
using System.IO;
using System.Xml.Serialization;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Copia de un recibo (cliente, moneda, serie, número y total) que se guarda serializada en XML en
    /// Dato6 de sus movimientos de caja al eliminarlo (FacturacionCommonMgr.Recibos) y que los asientos
    /// contables leen de vuelta (AsientosMgr.LineasDescuentoYVales). Dos copias son iguales cuando son del mismo recibo y
    /// del mismo lado (recibo o eliminación).
    /// </summary>
    public class ReciboXML
    {
        public long IDCliente { get; set; }
        public long IDMoneda { get; set; }
        public string SerieInterna { get; set; }
        public long NumeroInterno { get; set; }
        public decimal MontoTotal { get; set; }

        /// <summary>Cotización del movimiento de caja que la trajo (no se serializa).</summary>
        [XmlIgnore]
        public decimal ValorCotizacion { get; set; }

        /// <summary>La trajo el movimiento que anula el recibo (no se serializa).</summary>
        [XmlIgnore]
        public bool EsMovimientoEliminacion { get; set; }

        public static ReciboXML XmlDeserializeFromString(string xml)
        {
            using (StringReader sr = new StringReader(xml))
                return (ReciboXML)new XmlSerializer(typeof(ReciboXML)).Deserialize(sr);
        }

        public override bool Equals(object obj)
        {
            ReciboXML o = obj as ReciboXML;
            return o != null && o.IDCliente == IDCliente && o.IDMoneda == IDMoneda && o.SerieInterna == SerieInterna
                && o.NumeroInterno == NumeroInterno && o.MontoTotal == MontoTotal && o.EsMovimientoEliminacion == EsMovimientoEliminacion;
        }

        public override int GetHashCode()
        {
            return (SerieInterna ?? "").GetHashCode() ^ NumeroInterno.GetHashCode() ^ IDCliente.GetHashCode();
        }
    }
}
