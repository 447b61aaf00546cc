/*
 * Extends the customer record with eight child lists and a tax-number accessor. Every list getter
 * follows the same path. On first read it opens a new EntityContext and builds the text key
 * MileLioEntities.Cliente:-:ClienteId:-: plus the id. It then selects the child rows whose
 * Cliente key matches and whose Borrado is false, sorts them and caches the list in its own field.
 * Later reads return the cached list, so rows added or deleted in the meantime are not seen until
 * the setter stores null. CUIT derives its value from TipoDocumentoIdentidad and Documento alone.
 */
using MileLio.Entities.Entity;
using MileLio.Entities.EntityExtensions;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using MileLio.Entities.Entities.Exportacion;
using MileLio.Entities.EntityInterface.TarjetaFid;
using System.Data.Objects.DataClasses;
using System.Transactions;

namespace MileLio.Entities
{
    public partial class Cliente
    {
		/// <summary>
		/// Addresses come back sorted by the linked Direccion's Descripcion. For ClienteId 15 the
		/// match key is MileLioEntities.Cliente:-:ClienteId:-:15.
		/// </summary>
		private List<ClienteDireccion> _ClienteDireccion;
        public List<ClienteDireccion> ClienteDireccion
        {
            get
            {
                if (_ClienteDireccion == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Cliente:-:ClienteId:-:" + ClienteId.ToString();
                    var list = from cd in ctx.CreateObjectSet<ClienteDireccion>() where ((cd.Borrado == false)) && (cd.Cliente.EntityKey == EntityKeyValuesStr)  orderby cd.Direccion.Descripcion   select cd;
                    _ClienteDireccion = (List<ClienteDireccion>)list.ToList<ClienteDireccion>();
                }
                return _ClienteDireccion;
            }
            set
            {
                _ClienteDireccion = value;
            }
        } //ClienteDireccion

		private List<ClienteContacto> _ClienteContacto;
        public List<ClienteContacto> ClienteContacto
        {
            get
            {
                if (_ClienteContacto == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Cliente:-:ClienteId:-:" + ClienteId.ToString();
                    // Contacts are sorted by their own ClienteContactoId, so ids 12, 4 and 9 come
                    // back as 4, 9, 12.
                    var list = from cc in ctx.CreateObjectSet<ClienteContacto>() where ((cc.Borrado == false)) && (cc.Cliente.EntityKey == EntityKeyValuesStr)  orderby cc.ClienteContactoId   select cc;
                    _ClienteContacto = (List<ClienteContacto>)list.ToList<ClienteContacto>();
                }
                return _ClienteContacto;
            }
            set
            {
                _ClienteContacto = value;
            }
        } //ClienteContacto

		private List<ClienteFacturacion> _ClienteFacturacion;
        public List<ClienteFacturacion> ClienteFacturacion
        {
            get
            {
                if (_ClienteFacturacion == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Cliente:-:ClienteId:-:" + ClienteId.ToString();
                    // Sorted by Desde descending, so the row with the latest Desde is at index 0
                    // and the earliest is last.
                    var list = from cf in ctx.CreateObjectSet<ClienteFacturacion>() where ((cf.Borrado == false)) && (cf.Cliente.EntityKey == EntityKeyValuesStr)  orderby cf.Desde descending  select cf;
                    _ClienteFacturacion = (List<ClienteFacturacion>)list.ToList<ClienteFacturacion>();
                }
                return _ClienteFacturacion;
            }
            set
            {
                _ClienteFacturacion = value;
            }
        } //ClienteFacturacion

		/// <summary>
		/// Sorted only by the Nombre of each row's TipoCliente. Rows of the same type have no
		/// further sort key, so their order among themselves is whatever the database returns.
		/// </summary>
		private List<ClientePersonaRelacionada> _ClientePersonaRelacionada;
        public List<ClientePersonaRelacionada> ClientePersonaRelacionada
        {
            get
            {
                if (_ClientePersonaRelacionada == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Cliente:-:ClienteId:-:" + ClienteId.ToString();
                    var list = from cpr in ctx.CreateObjectSet<ClientePersonaRelacionada>() where ((cpr.Borrado == false)) && (cpr.Cliente.EntityKey == EntityKeyValuesStr)  orderby cpr.TipoCliente.Nombre   select cpr;
                    _ClientePersonaRelacionada = (List<ClientePersonaRelacionada>)list.ToList<ClientePersonaRelacionada>();
                }
                return _ClientePersonaRelacionada;
            }
            set
            {
                _ClientePersonaRelacionada = value;
            }
        } //ClientePersonaRelacionada

		private List<ClienteTelefono> _ClienteTelefono;
        public List<ClienteTelefono> ClienteTelefono
        {
            get
            {
                if (_ClienteTelefono == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Cliente:-:ClienteId:-:" + ClienteId.ToString();
                    // The database does the sort on Numero, so the order follows that column's
                    // type and collation.
                    var list = from ct in ctx.CreateObjectSet<ClienteTelefono>() where ((ct.Borrado == false)) && (ct.Cliente.EntityKey == EntityKeyValuesStr)  orderby ct.Numero   select ct;
                    _ClienteTelefono = (List<ClienteTelefono>)list.ToList<ClienteTelefono>();
                }
                return _ClienteTelefono;
            }
            set
            {
                _ClienteTelefono = value;
            }
        } //ClienteTelefono

		/// <summary>
		/// Follows the same rule as the billing list: the latest Desde comes first, so element 0 is
		/// the newest row.
		/// </summary>
		private List<ClienteCuentaCorriente> _ClienteCuentaCorriente;
        public List<ClienteCuentaCorriente> ClienteCuentaCorriente
        {
            get
            {
                if (_ClienteCuentaCorriente == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Cliente:-:ClienteId:-:" + ClienteId.ToString();
                    var list = from ccc in ctx.CreateObjectSet<ClienteCuentaCorriente>() where ((ccc.Borrado == false)) && (ccc.Cliente.EntityKey == EntityKeyValuesStr)  orderby ccc.Desde descending  select ccc;
                    _ClienteCuentaCorriente = (List<ClienteCuentaCorriente>)list.ToList<ClienteCuentaCorriente>();
                }
                return _ClienteCuentaCorriente;
            }
            set
            {
                _ClienteCuentaCorriente = value;
            }
        } //ClienteCuentaCorriente

		private List<ClienteEmail> _ClienteEmail;
        public List<ClienteEmail> ClienteEmail
        {
            get
            {
                if (_ClienteEmail == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Cliente:-:ClienteId:-:" + ClienteId.ToString();
                    // E-mail rows are sorted by the Email value itself.
                    var list = from ce in ctx.CreateObjectSet<ClienteEmail>() where ((ce.Borrado == false)) && (ce.Cliente.EntityKey == EntityKeyValuesStr)  orderby ce.Email   select ce;
                    _ClienteEmail = (List<ClienteEmail>)list.ToList<ClienteEmail>();
                }
                return _ClienteEmail;
            }
            // Assigning null makes the next read query again with a fresh EntityContext.
            set
            {
                _ClienteEmail = value;
            }
        } //ClienteEmail

		private List<ClienteIdentificador> _ClienteIdentificador;
        public List<ClienteIdentificador> ClienteIdentificador
        {
            get
            {
                if (_ClienteIdentificador == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Cliente:-:ClienteId:-:" + ClienteId.ToString();
                    // Identifier rows are sorted by Identificador.
                    var list = from ci in ctx.CreateObjectSet<ClienteIdentificador>() where ((ci.Borrado == false)) && (ci.Cliente.EntityKey == EntityKeyValuesStr)  orderby ci.Identificador   select ci;
                    _ClienteIdentificador = (List<ClienteIdentificador>)list.ToList<ClienteIdentificador>();
                }
                return _ClienteIdentificador;
            }
            set
            {
                _ClienteIdentificador = value;
            }
        } //ClienteIdentificador

        /// <summary>
        /// Returns Documento only when TipoDocumentoIdentidad is present, its Codigo equals RUT
        /// exactly (an ordinal, case-sensitive match) and Documento is neither null nor empty. Any
        /// other case gives string.Empty, never null. For example, Codigo RUT with Documento 2100
        /// returns 2100. Codigo rut, a missing type or an empty Documento each return an empty
        /// string.
        /// </summary>
        public string CUIT
        {
            get
            {
                if (TipoDocumentoIdentidad != null && TipoDocumentoIdentidad.Codigo == "RUT" && !string.IsNullOrEmpty(Documento))
                    return Documento;
                else
                    return string.Empty;
            }
        }
           

    }
}
