using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Configuración común: parámetros (ParametroInst por POS, sucursal, empresa o grupo comercial),
    /// monedas e imágenes.
    /// </summary>
    public partial class ConfiguracionCommonMgr : BLManager
    {
        public ConfiguracionCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        #region Parámetros

        /// <summary>
        /// Instancias de los parámetros de esos códigos, con su Parametro y su valor de lista.
        /// </summary>
        public List<ParametroInst> GetParametrosInDatabase(params string[] codigosParametros)
        {
            return Context.EmptyParametroInstSet.Include(x => x.Parametro).Include(x => x.Valor)
                .Where(x => codigosParametros.Contains(x.Parametro.Codigo)).ToList();
        }

        /// <summary>
        /// Valor del parámetro para la entidad: el que tiene la entidad o, si no tiene, el de la
        /// primera entidad superior que lo tenga (POS, sucursal, empresa, grupo comercial). Sin valor
        /// devuelve null si returnNullIfNotFound; si no, es un error de configuración.
        /// </summary>
        public ParametroInst GetValorParametroInDatabase(ISTEntity entidad, string codigoParametro, bool returnNullIfNotFound = false)
        {
            return GetValorParametro(entidad, codigoParametro, returnNullIfNotFound, GetParametrosInDatabase(codigoParametro));
        }

        /// <summary>
        /// Igual que GetValorParametroInDatabase, buscando en las instancias ya leídas.
        /// </summary>
        public ParametroInst GetValorParametro(ISTEntity entidad, string codigoParametro, bool returnNullIfNotFound, List<ParametroInst> parametros)
        {
            var instancias = parametros.Where(x => x.Parametro != null && x.Parametro.Codigo == codigoParametro).ToList();

            foreach (Tuple<Entidad, long> nivel in GetNivelesEntidad(entidad))
            {
                ParametroInst inst = instancias.FirstOrDefault(x => x.tEntidad == (int)nivel.Item1 && x.IDEntidadSistema == nivel.Item2);
                if (inst != null)
                    return inst;
            }

            if (returnNullIfNotFound)
                return null;

            throw new BusinessException(StringUtils.FormatString("No está definido el parámetro {0}", codigoParametro), ExceptionType.ConfigFaltante);
        }

        /// <summary>
        /// La entidad y las que están por encima de ella, de la más particular a la más general.
        /// </summary>
        private List<Tuple<Entidad, long>> GetNivelesEntidad(ISTEntity entidad)
        {
            var niveles = new List<Tuple<Entidad, long>>();
            long? idSucursal = null, idEmpresa = null;

            if (entidad is POS)
            {
                POS pos = (POS)entidad;
                niveles.Add(Tuple.Create(Entidad.POS, pos.IDPOS));
                idSucursal = pos.IDSucursal;
            }
            else if (entidad is Sucursal)
                idSucursal = ((Sucursal)entidad).IDSucursal;
            else if (entidad is Empresa)
                idEmpresa = ((Empresa)entidad).IDEmpresa;
            else if (entidad is GrupoComercial)
                niveles.Add(Tuple.Create(Entidad.GRUPO_COMERCIAL, entidad.ID));

            if (idSucursal != null)
            {
                niveles.Add(Tuple.Create(Entidad.SUCURSAL, idSucursal.Value));
                idEmpresa = Context.EmptySucursalSet.Where(x => x.IDSucursal == idSucursal.Value).Select(x => (long?)x.IDEmpresa).FirstOrDefault();
            }

            if (idEmpresa != null)
                niveles.Add(Tuple.Create(Entidad.EMPRESA, idEmpresa.Value));

            if (!(entidad is GrupoComercial))
                foreach (long idGrupo in Context.EmptyGrupoComercialSet.Select(x => x.IDGrupoComercial).ToList())
                    niveles.Add(Tuple.Create(Entidad.GRUPO_COMERCIAL, idGrupo));

            return niveles;
        }

        /// <summary>
        /// Parámetros de facturación electrónica (códigos FE_*) de la entidad (o de la sucursal), por código.
        /// </summary>
        public Dictionary<string, object> GetParametrosFacturacionElectronica(ISTEntity entidad)
        {
            string[] codigos = { ParametrosCodes.FE_ID_EMPRESA, ParametrosCodes.FE_USUARIO, ParametrosCodes.FE_CONTRASEÑA, ParametrosCodes.FE_TIMEOUT_FACTURACION };
            var instancias = GetParametrosInDatabase(codigos);
            var result = new Dictionary<string, object>();
            foreach (string codigo in codigos)
                result[codigo] = GetValorParametro(entidad ?? (ISTEntity)Sucursal ?? Empresa, codigo, true, instancias)?.GetString();
            return result;
        }

        #endregion

        #region Monedas e imágenes

        public Moneda GetMonedaLocal()
        {
            long? idMonedaLocal = Empresa.IDMonedaLocal;
            if (!idMonedaLocal.HasValue)
                throw new BusinessException("La Empresa no tiene configurada la Moneda Local", ExceptionType.ConfigFaltante);
            return Context.EmptyMonedaSet.First(x => x.IDMoneda == idMonedaLocal.Value);
        }

        public List<MonedaSelectionData> GetMonedasByFilters()
        {
            return Context.EmptyMonedaSet
                .Select(x => new MonedaSelectionData() { ID = x.IDMoneda, Codigo = x.Codigo, Nombre = x.Nombre, Simbolo = x.Simbolo }).ToList();
        }

        /// <summary>
        /// URL de cada imagen, por ID de imagen (las que no tienen URL no aparecen).
        /// </summary>
        public Dictionary<long, string> GetURLImages(List<EntityID<Imagen>> imagenes)
        {
            List<long> ids = imagenes.Where(x => x != null).Select(x => x.ID).Distinct().ToList();
            return Context.EmptyImagenSet.Where(x => ids.Contains(x.IDImagen) && x.ImageURL != null)
                .Select(x => new { x.IDImagen, x.ImageURL }).ToList()
                .ToDictionary(x => x.IDImagen, x => x.ImageURL);
        }

        #endregion
    }
}
