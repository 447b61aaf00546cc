/*
 * Loads one client by id with its category, branch price list and external-system account data,
 * then requests further related data depending on whether it is a retail, wholesale or employee
 * client.
 */
using MileLio.Entities;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        public Cliente GetClienteForFacturacion(long idCliente)
        {
            // FirstOrDefault yields null when no client has this id; every type check below is
            // then false, so null is returned.
            Cliente cliente = Context.ClienteSet.Include(x => x.CategoriaCliente.ListaPrecio).Include(x => x.CategoriaCliente.Sucursales[0].ListaPrecio).Include(x => x.CuentasSistExterno[0].SistemaExterno).Where(x => x.IDCliente == idCliente).FirstOrDefault();
            // The subtype decides which extra navigations are passed to LoadPropertiesIfNull; a
            // client of any other type is returned with only the includes above.
            if (cliente is ClienteRetail)
            {
                (cliente as ClienteRetail).LoadPropertiesIfNull(Context, x => x.Direcciones);
                (cliente as ClienteRetail).LoadPropertiesIfNull(Context, x => x.TipoDocIdentidad);
                (cliente as ClienteRetail).LoadPropertiesIfNull(Context, x => x.Fidelizaciones[0].TarjetaFidelizacion);
            }
            else if (cliente is ClienteMayorista)
            {
                (cliente as ClienteMayorista).LoadPropertiesIfNull(Context, x => x.DatosEmpresa.Direcciones[0].Direccion);
                (cliente as ClienteMayorista).LoadPropertiesIfNull(Context, x => x.ListaPrecios);
                (cliente as ClienteMayorista).LoadPropertiesIfNull(Context, x => x.Vendedor);
            }
            else if (cliente is Empleado)
            {
                (cliente as Empleado).LoadPropertiesIfNull(Context, x => x.TipoEmpleado, x => x.EMPLEADO_LIMITES_UG[0].UnidadGestion, x => x.EMPLEADO_LIMITES_UG[0].Empleado);
            }
            return cliente;
        }
    }
}
