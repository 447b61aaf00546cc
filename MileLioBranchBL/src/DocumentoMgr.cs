/*
 * Documentos del punto de venta: vales que genera la facturación, uso de vales vencidos, último tipo de
 * documento impreso en el POS y cambio de libreta (formularios preimpresos) de una impresora.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Entities;

namespace MileLio.Branch.BL
{
    internal class DocumentoMgr : BranchBLManager
    {
        [System.Diagnostics.DebuggerStepThrough]
        internal DocumentoMgr(MileLioEntities context, Usuario callerUser, Sucursal sucursal, POS pos)
            : base(context, callerUser, sucursal, pos)
        {
        }

        /// <summary>
        /// Tipo de documento, de los dados, del último documento impreso en el POS; null si no se imprimió ninguno.
        /// </summary>
        internal TipoDocumento GetLastTipoDocumentoImpreso(List<TipoDocumento> tiposDoc)
        {
            if (tiposDoc == null || !tiposDoc.Any())
                return null;

            long idPos = Pos.IDPOS;
            List<long> idsTiposDoc = tiposDoc.Select(x => x.IDTipoDocumento).ToList();
            long? idTipoDoc = Context.EmptyDocumentoSet.Where(x => x.IDPOS == idPos && x.FechaImpresion != null && idsTiposDoc.Contains(x.IDTipoDocumento))
                                                       .OrderByDescending(x => x.FechaImpresion)
                                                       .Select(x => (long?)x.IDTipoDocumento).FirstOrDefault();

            return idTipoDoc == null ? null : tiposDoc.First(x => x.IDTipoDocumento == idTipoDoc.Value);
        }

        /// <summary>
        /// Cambio de libreta: la impresora pasa a imprimir desde la serie y el número dados (el primero de la
        /// nueva libreta), así que el último impreso queda en el número anterior.
        /// </summary>
        internal void CambioLibreta(EntityID<FormularioNumerador> form, string serie, long numero)
        {
            if (form == null) throw new ArgumentNullException(nameof(form));

            FormularioNumerador formulario = Context.EmptyFormularioNumeradorSet.Where(x => x.IDImpresora == form.ID).FirstOrDefault();
            if (formulario == null)
                throw new MileLio.Commons.Exceptions.EntityNotFoundException(typeof(FormularioNumerador), form.ID);

            formulario.StartTracking();
            formulario.UltimaSerieImpresa = serie;
            formulario.UltimoNumeroImpreso = numero - 1;
            Context.ApplyChanges(formulario);
        }

        internal bool CanUseValeVencidoAutomaticamente(Vale vale)
        {
            return new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal).CanUseValeVencidoAutomaticamente(vale);
        }

        /// <summary>
        /// Vale emitido en la sucursal y el POS por el monto dado (p.ej. el vuelto de una factura). Vence en la
        /// fecha dada o, sin ella, a los días de vencimiento de su tipo de documento (30 si no tiene).
        /// </summary>
        internal Vale CreateVale(EntityID<Cliente> idCliente, EntityID<Moneda> idMoneda, decimal montoIVAInc, DateTime fecha, EntityID<TipoDocumento> idTipoDoc, DateTime? vencimiento)
        {
            if (idMoneda == null) throw new ArgumentNullException(nameof(idMoneda));
            if (idTipoDoc == null) throw new ArgumentNullException(nameof(idTipoDoc));

            TipoDocumento tipoDoc = Context.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == idTipoDoc.ID);

            Vale vale = new Vale();
            if (idCliente != null) vale.IDCliente = idCliente.ID;
            vale.IDEmpresa = Empresa.ID;
            vale.IDSucursal = Sucursal.ID;
            vale.IDPOS = Pos.ID;
            vale.IDMoneda = idMoneda.ID;
            vale.IDTipoDocumento = tipoDoc.IDTipoDocumento;
            vale.TipoDocumento = tipoDoc;
            vale.FechaDocumento = fecha;
            vale.MontoIVAInc = montoIVAInc;
            vale.Vencimiento = vencimiento ?? fecha.Date.AddDays(tipoDoc.DiasVencimiento > 0 ? tipoDoc.DiasVencimiento : 30);

            if (tipoDoc.CalculaImpuestos)
            {
                vale.IDImpuestoIVA = Empresa.IDImpuestoIVA;
                double tasa = Context.EmptyImpuestoSet.Where(x => x.IDImpuesto == Empresa.IDImpuestoIVA).Select(x => x.Tasa).First();
                vale.MontoSinIVA = montoIVAInc / (1 + (decimal)tasa / 100);
            }
            else
                vale.MontoSinIVA = montoIVAInc;

            return vale;
        }
    }
}
