using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Documentos en común: numeración interna por sucursal y tipo de documento, numeración de
    /// formularios preimpresos, remitos y su impresión.
    /// </summary>
    public class DocumentoCommonMgr : BLManager
    {
        public DocumentoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        /// <summary>
        /// Guarda el remito; uno nuevo sin número toma la serie y el siguiente número del numerador de
        /// su sucursal y tipo de documento.
        /// </summary>
        public void SaveRemito(Remito remito)
        {
            AsignarNumeroInterno(remito);
            Context.ApplyChanges(remito);
        }

        /// <summary>
        /// Al documento nuevo sin número le da la serie y el siguiente número del numerador de su
        /// sucursal y tipo de documento.
        /// </summary>
        public void AsignarNumeroInterno(Documento documento)
        {
            if (documento.IDDocumento != 0 || documento.NumeroInterno != 0)
                return;

            long idSucursal = documento.IDSucursal;
            long idTipoDoc = documento.IDTipoDocumento;
            SucursalNumeradorDoc numerador = Context.SucursalNumeradorDocSet
                .FirstOrDefault(x => x.IDSucursal == idSucursal && x.IDTipoDocumento == idTipoDoc && !x.EsTemporal);
            if (numerador == null)
                throw new BusinessException(StringUtils.FormatString("La sucursal no tiene numerador para el tipo de documento {0}", idTipoDoc), ExceptionType.ConfigFaltante);

            long numero = Convert.ToInt64(numerador.NumeroInt) + 1;
            numerador.StartTracking();
            numerador.NumeroInt = numero;
            Context.ApplyChanges(numerador);
            documento.SerieInterna = numerador.SerieInt;
            documento.NumeroInterno = numero;
        }

        /// <summary>
        /// Remitos sin factura asociada (de la sucursal de origen indicada, o de todas).
        /// </summary>
        public int GetCantidadRemitosNoFacturados(EntityID<Sucursal> idSucursalOrigen = null)
        {
            var remitos = Context.EmptyRemitoSet.Where(x => x.IDFactura == null);
            if (idSucursalOrigen != null)
                remitos = remitos.Where(x => x.DepositoOrigen.IDSucursal == idSucursalOrigen.ID);
            return remitos.Count();
        }

        /// <summary>
        /// ID de la factura manual ya ingresada con el mismo tipo de documento, serie y número; null si no hay.
        /// </summary>
        public long? CheckDocumentoManualExistente(Factura factura)
        {
            long idTipoDoc = factura.IDTipoDocumento;
            string serie = factura.SerieInterna;
            long? numero = factura.NumeroInterno;
            long idFactura = factura.IDDocumento;
            return Context.EmptyFacturaSet
                .Where(x => x.IDTipoDocumento == idTipoDoc && x.SerieInterna == serie && x.NumeroInterno == numero && x.IDDocumento != idFactura)
                .Select(x => (long?)x.IDDocumento).FirstOrDefault();
        }

        /// <summary>
        /// Siguiente número del formulario preimpreso; con actualizar, queda como el último impreso.
        /// </summary>
        public long GetSiguienteNumeroPreimpreso(EntityID<FormularioNumerador> idFormulario, bool soloConsultar, bool actualizar)
        {
            FormularioNumerador formulario = Context.EmptyFormularioNumeradorSet.FirstOrDefault(x => x.IDImpresora == idFormulario.ID);
            if (formulario == null)
                throw new EntityNotFoundException(typeof(FormularioNumerador), idFormulario.ID);

            long siguiente = Convert.ToInt64(formulario.UltimoNumeroImpreso) + 1;
            if (actualizar && !soloConsultar)
            {
                formulario.StartTracking();
                formulario.UltimoNumeroImpreso = (int)siguiente;
                Context.ApplyChanges(formulario);
            }
            return siguiente;
        }

        /// <summary>
        /// Reporte del documento con el diseño guardado, ya generado.
        /// </summary>
        public XtraReport CreateDocumentReport(ReporteLayout layout, Factura factura)
        {
            XtraReport report = new XtraReport();
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout.Layout ?? "")))
                report.LoadLayout(stream);
            report.DataSource = new List<Factura>() { factura };
            report.CreateDocument();
            return report;
        }

        /// <summary>
        /// Deja el documento como impreso en el POS y la fecha dados: registra sus hojas en los formularios
        /// preimpresos (una por cada CantLineasFormulario líneas del tipo de documento, numeradas desde la serie y
        /// número dados), pasa el formulario del tipo de documento en el POS al último número usado y devuelve el
        /// mapeo de impresora del tipo de documento (null si la sucursal no tiene uno).
        /// </summary>
        public MapeoImpresoraLocal PreparePrintDocument(EntityID<Documento> idDocumento, EntityID<TipoDocumento> idTipoDocumento, EntityID<POS> idPos,
            int cantLineas, DateTime fecha, string serie, long numero)
        {
            long idDoc = idDocumento.ID, idTipoDoc = idTipoDocumento.ID, idPOS = idPos.ID;
            TipoDocumento tipoDocumento = Context.EmptyTipoDocumentoSet.First(x => x.IDTipoDocumento == idTipoDoc);
            int hojas = tipoDocumento.CantLineasFormulario > 0 ? Math.Max(1, (cantLineas + tipoDocumento.CantLineasFormulario - 1) / tipoDocumento.CantLineasFormulario) : 1;

            Documento documento = Context.EmptyDocumentoSet.First(x => x.IDDocumento == idDoc);
            documento.StartTracking();
            documento.FechaImpresion = fecha;
            documento.IDPOS = idPOS;
            Context.ApplyChanges(documento);

            for (int hoja = 0; hoja < hojas; hoja++)
                Context.ApplyChanges(new DocumentoFormulario() { IDDocumento = idDoc, NroVia = 1, NroHoja = hoja + 1, SeriePreImp = serie, NumeroPreImp = numero + hoja });

            long? idFormulario = Context.EmptyDocumentoFormularioOtros.Where(x => x.IDPos == idPOS && x.IDTipoDocumento == idTipoDoc)
                .Select(x => x.IDFormularioNumerador).FirstOrDefault();
            if (idFormulario != null)
            {
                FormularioNumerador formulario = Context.EmptyFormularioNumeradorSet.First(x => x.IDImpresora == idFormulario.Value);
                formulario.StartTracking();
                formulario.UltimaSerieImpresa = serie;
                formulario.UltimoNumeroImpreso = numero + hojas - 1;
                Context.ApplyChanges(formulario);
            }

            return new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetMapeoImpresoraLocal(idTipoDoc);
        }

        /// <summary>
        /// Impresiones customizadas cargadas, por su clave (las registra quien carga las extensiones).
        /// </summary>
        public static readonly Dictionary<long, IImprimible> Imprimibles = new Dictionary<long, IImprimible>();

        /// <summary>
        /// La impresión customizada de esa clave; null si no hay ninguna cargada.
        /// </summary>
        public IImprimible GetImprimible(long implImprimible)
        {
            IImprimible imprimible;
            return Imprimibles.TryGetValue(implImprimible, out imprimible) ? imprimible : null;
        }

        /// <summary>
        /// Un vale vencido se puede usar igual mientras no pasaron los días de aceptación de vales vencidos
        /// (parámetro DIAS_ACEPT_VALE_VENC, 0 si no está) desde su vencimiento.
        /// </summary>
        public bool CanUseValeVencidoAutomaticamente(Vale vale)
        {
            if (!vale.Vencimiento.HasValue)
                return true;
            ParametroInst param = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .GetValorParametroInDatabase(Sucursal, ParametrosCodes.DIAS_ACEPT_VALE_VENC, true);
            int dias = param == null || StringUtils.IsNullOrWhiteSpace(param.GetString()) ? 0 : param.GetInt();
            return vale.Vencimiento.Value.Date.AddDays(dias) >= DateTime.Today;
        }
    }
}
