using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Model;
using Newtonsoft.Json;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// Cuentas contables de la empresa (todas si no hay empresa) cuyo código empieza con el dado; sin código, todas.
        /// </summary>
        public List<CuentaContableSelectionData> GetCuentasContablesByFilter(string codigo)
        {
            long? idEmpresa = Empresa?.IDEmpresa;
            IQueryable<CuentaContable> query = Context.EmptyCuentaContableSet.Where(x => idEmpresa == null || x.IDEmpresa == idEmpresa);
            if (!StringUtils.IsNullOrWhiteSpace(codigo))
                query = query.Where(x => x.Codigo.StartsWith(codigo));

            return query.OrderBy(x => x.Codigo)
                .Select(x => new CuentaContableSelectionData() { ID = x.IDCuentaContable, Codigo = x.Codigo, Nombre = x.Nombre, Descripcion = x.Descripcion })
                .ToList();
        }

        /// <summary>
        /// Mapeos de impresoras de la sucursal: la lista JSON de MapeoImpresoraLocal guardada en su propiedad
        /// PROPIEDAD_SUCURSAL_MAPEO_IMPRESORAS (vacía si no la tiene).
        /// </summary>
        private List<MapeoImpresoraLocal> GetMapeosImpresoraLocal()
        {
            string json = Context.GetPropiedadSucursal(MileLioEntities.PROPIEDAD_SUCURSAL_MAPEO_IMPRESORAS);
            if (StringUtils.IsNullOrWhiteSpace(json))
                return new List<MapeoImpresoraLocal>();
            return JsonConvert.DeserializeObject<List<MapeoImpresoraLocal>>(json) ?? new List<MapeoImpresoraLocal>();
        }

        /// <summary>
        /// Mapeo de impresora del tipo de documento (o de una impresora especial, MapeoImpresoraLocal.ID_IMPRESORA_*); null si no hay.
        /// </summary>
        public MapeoImpresoraLocal GetMapeoImpresoraLocal(long idTipoDocumento)
        {
            return GetMapeosImpresoraLocal().FirstOrDefault(x => x.IDTipoDocumento == idTipoDocumento);
        }

        /// <summary>
        /// Mapeo de la impresora de vouchers de tarjeta de la sucursal del POS; null si no hay.
        /// </summary>
        public MapeoImpresoraLocal GetMapeoImpresoraVouchersTC(long idPos)
        {
            return GetMapeoImpresoraLocal(MapeoImpresoraLocal.ID_IMPRESORA_VOUCHER_TC);
        }

        /// <summary>
        /// Formularios preimpresos asignados al POS (DocumentoFormularioOtros); con código, sólo los de los tipos de
        /// documento de ese código.
        /// </summary>
        public List<FormularioNumerador> GetFormulariosDeDocumentosPOS(EntityID<POS> idPos, string codigoValorParam)
        {
            long id = idPos.ID;
            IQueryable<DocumentoFormularioOtros> query = Context.EmptyDocumentoFormularioOtros.Where(x => x.IDPos == id && x.IDFormularioNumerador != null);
            if (!StringUtils.IsNullOrWhiteSpace(codigoValorParam))
                query = query.Where(x => x.TipoDocumento.Codigo == codigoValorParam);
            List<long> ids = query.Select(x => x.IDFormularioNumerador.Value).Distinct().ToList();
            return Context.EmptyFormularioNumeradorSet.Where(x => ids.Contains(x.IDImpresora)).ToList();
        }
    }
}
