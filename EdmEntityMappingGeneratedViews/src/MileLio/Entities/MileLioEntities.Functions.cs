/*
 * Stored procedures of the SQL Server database that the model imports as functions: the context
 * methods the business layer calls and the row classes they return (only the columns read). They
 * run through ObjectContext.ExecuteFunction against the "MileLioEntities.<name>" function import,
 * so they work where the store has these procedures (SQL Server), not on the SQLite file.
 */
using System;
using System.Data.Objects;

namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        public virtual ObjectResult<GET_REPOSICION_PROVEEDOR_Result> GET_REPOSICION_PROVEEDOR(DateTime? dESDE, DateTime? hASTA, long? iD_EMPRESA, long? iD_PROVEEDOR)
        {
            return ExecuteFunction<GET_REPOSICION_PROVEEDOR_Result>("GET_REPOSICION_PROVEEDOR",
                FunctionParameter("DESDE", dESDE), FunctionParameter("HASTA", hASTA),
                FunctionParameter("ID_EMPRESA", iD_EMPRESA), FunctionParameter("ID_PROVEEDOR", iD_PROVEEDOR));
        }

        public virtual int UNIFICAR_CLIENTES(long? iD_CLIENTE_DEJAR, long? iD_CLIENTE_ELIMINAR)
        {
            return ExecuteFunction("UNIFICAR_CLIENTES",
                FunctionParameter("ID_CLIENTE_DEJAR", iD_CLIENTE_DEJAR), FunctionParameter("ID_CLIENTE_ELIMINAR", iD_CLIENTE_ELIMINAR));
        }

        public virtual ObjectResult<GET_Facturante_Facturas_no_milelio_Result> GET_Facturante_Facturas_no_milelio(DateTime? fECHA_DESDE, DateTime? fECHA_HASTA, long? iD_SUCURSAL)
        {
            return ExecuteFunction<GET_Facturante_Facturas_no_milelio_Result>("GET_Facturante_Facturas_no_milelio",
                FunctionParameter("FECHA_DESDE", fECHA_DESDE), FunctionParameter("FECHA_HASTA", fECHA_HASTA), FunctionParameter("ID_SUCURSAL", iD_SUCURSAL));
        }

        /// <summary>
        /// A null value goes as a typed null, as the generated function imports do.
        /// </summary>
        private static ObjectParameter FunctionParameter<T>(string name, T? value) where T : struct
        {
            return value.HasValue ? new ObjectParameter(name, value.Value) : new ObjectParameter(name, typeof(T));
        }
    }

    public partial class GET_REPOSICION_PROVEEDOR_Result
    {
        public long ID_SKU_EMPRESA { get; set; }
        public string CODIGO_SKU { get; set; }
        public long? ID_PROVEEDOR { get; set; }
        public double? CANTIDAD_VENDIDA { get; set; }
        public double? STOCK { get; set; }
        public double? CANTIDAD_PEDIR { get; set; }
    }

    public partial class GET_Facturante_Facturas_no_milelio_Result
    {
        public DateTime? fecha { get; set; }
        public string tipo_comprobante_desc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public long ID_SUCURSAL { get; set; }
        public string tipo_fac { get; set; }
        public double? total { get; set; }
        public double? iva { get; set; }
        public bool Es_Devolucion { get; set; }
        public double? tasa_iva { get; set; }
    }

    public partial class CRM_GET_ASUNTOS_ABIERTOS_Result { }

    public partial class GET_RESUMEN_VENTAS_CLIENTE_Result { }

    public partial class GET_SALDOS_CLIENTE_Result { }
}
