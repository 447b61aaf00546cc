/*
 * Models a voucher, the result of exchanging one, which nests the resulting sale data, and a set
 * of fixed Spanish status texts for orders.
 */
using APIsPagos.CalroFen.Controllers;
using Newtonsoft.Json;
using System;

namespace APIsPagos.CalroFen.Model
{
    public class ResponseVoucherExchange
    {
        public int saleId { get; set; }
        public string posId { get; set; }
        public SaleData saleData { get; set; }

    }
    public class VoucherData
    {
        public string voucherCode { get; set; }
        public int centerId { get; set; }
        public int amount { get; set; }
        public int currencyId { get; set; }
        public string referenceCode { get; set; }
        public string memberId { get; set; }
        public int programId { get; set; }
        public int balance { get; set; }
        public string qr { get; set; }
        public DateTime created { get; set; }
        public DateTime expiration { get; set; }
        public int state { get; set; }
        public int points { get; set; }
        /// <summary>
        /// Typed as object, so it can hold a value of any shape.
        /// </summary>
        public Object exchanged { get; set; }
        public string centerName { get; set; }
    }

    /// <summary>
    /// Holds readable texts for order states as string constants; nothing here links them to the
    /// numeric state field of VoucherData.
    /// </summary>
    public static class Estado
    {
        public const string PendienteEscaneo = "Orden activa y pendiente de escaneo";
        public const string EscaneadaCliente = "Orden activa y escaneada por el cliente";
        public const string Cancelada = "Orden cancelada";
        public const string Vencida = "Orden vencida";
        public const string Canjeada = "Orden canjeada";

    }
}
