/*
 * Moves a quantity of stock from one company SKU to the same SKU in another quality, creating the
 * target-quality SKU when none exists yet. It validates the arguments, loads the origin with the
 * SKU, product, company and barcodes, and finds or builds the destination. It then records two
 * PASAJE_CALIDAD stock movements of opposite sign at the given location, and one fault record per
 * distinct fault ID. Changes are only applied to Context, never saved here, so the caller must
 * call SaveChanges for anything to persist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Interfaces;

namespace MileLio.Server.BL
{
    internal partial class ProductoMgr
    {
        #region Pasaje de calidad

        /// <summary>
        /// Pasa cantidadAPasar unidades del SKUEmpresa origen a la calidad destino: crea (si falta) el SKUEmpresa de esa calidad,
        /// saca el stock del origen y lo ingresa en el destino en la ubicación indicada, y registra las fallas.
        /// </summary>
        internal void GenerarPasajeDeCalidad(EntityID<SKUEmpresa> idSKUEmpresaOrigen, EntityID<Calidad> idCalidadDestino, int cantidadAPasar,
            List<long> fallas, EntityID<DepositoUbicacion> idUbicacionMovimiento, string nuevoCodigoInterno)
        {
            if (idSKUEmpresaOrigen == null) throw new ArgumentNullException("idSKUEmpresaOrigen");
            if (idCalidadDestino == null) throw new ArgumentNullException("idCalidadDestino");
            if (idUbicacionMovimiento == null) throw new ArgumentNullException("idUbicacionMovimiento");
            // A zero or negative quantity is rejected because it would invert the signs of the two
            // movements below.
            if (cantidadAPasar <= 0) throw new BusinessException("La cantidad a pasar debe ser mayor a cero", ExceptionType.VALIDATION);

            long idOrigen = idSKUEmpresaOrigen.ID;
            // Single throws when the ID does not exist. The included SKU and ProductoEmpresa are
            // passed on to CreateSKUEmpresa if the destination has to be created.
            var origen = Context.EmptySKUEmpresaSet.Include(x => x.SKU).Include(x => x.ProductoEmpresa.Empresa).Include(x => x.ProductoEmpresa.Producto)
                .Include(x => x.CodigosBarras).Where(x => x.IDSKUEmpresa == idOrigen).Single();
            // With the same quality, both movements would land on the same SKU and cancel out.
            if (origen.IDCalidad == idCalidadDestino.ID)
                throw new BusinessException("La calidad destino es la misma que la del SKU", ExceptionType.VALIDATION);

            SKUEmpresa destino;
            // A null result means this SKU and company have no SKUEmpresa in the destination
            // quality yet.
            var idDestino = GetOtherIDCalidadFromSKU(origen.GetReferenceEntityID(x => x.SKU), origen.GetReferenceEntityID(x => x.Empresa), idCalidadDestino);
            if (idDestino == null)
            {
                // The last argument is true only when nuevoCodigoInterno is blank, which is also
                // the only case where no barcode is added below.
                destino = CreateSKUEmpresa(origen.SKU, idCalidadDestino, origen.ProductoEmpresa, origen.GetReferenceEntityID(x => x.UnidadStock),
                    origen.GetReferenceEntityID(x => x.UnidadVentas), string.IsNullOrWhiteSpace(nuevoCodigoInterno));
                // nuevoCodigoInterno is used only for a newly created destination and is ignored
                // when one already exists.
                if (!string.IsNullOrWhiteSpace(nuevoCodigoInterno))
                    destino.CodigosBarras.Add(new CodigoBarra() { CodigoBarras = nuevoCodigoInterno, EsInterno = true });
                Context.ApplyChanges(destino);
            }
            else
            {
                long id = idDestino.ID;
                destino = Context.EmptySKUEmpresaSet.Where(x => x.IDSKUEmpresa == id).Single();
            }

            // FirstOrDefault takes the first match if several system-internal types share the
            // code.
            var tipoMov = Context.EmptyTipoMovimientoStockSet.Where(x => x.InternoSistema && x.Codigo == "PASAJE_CALIDAD").FirstOrDefault();
            if (tipoMov == null) throw new BusinessException("No está definido el tipo de movimiento de stock PASAJE_CALIDAD", ExceptionType.MilelioImplementacion);

            var idUbicacion = idUbicacionMovimiento.ID;
            var idSucursal = this.Sucursal.IdOrNull();
            // Both movements share one timestamp so they can be paired as a single transfer.
            var fecha = DateTime.Now;
            // The origin leaves with a negative quantity. It sets IDSKUEmpresa as well as the
            // navigation, while the destination uses only the navigation because it may still be
            // unsaved with no ID.
            Context.ApplyChanges(new MovimientoStock()
            {
                Fecha = fecha, SKUEmpresa = origen, IDSKUEmpresa = origen.IDSKUEmpresa, Cantidad = -cantidadAPasar,
                IDUbicacion = idUbicacion, IDTipoMovimiento = tipoMov.IDTipoMovimientoStock, IDUsrResponsable = CallerUser.ID, IDSucursal = idSucursal
            });
            Context.ApplyChanges(new MovimientoStock()
            {
                Fecha = fecha, SKUEmpresa = destino, Cantidad = cantidadAPasar,
                IDUbicacion = idUbicacion, IDTipoMovimiento = tipoMov.IDTipoMovimientoStock, IDUsrResponsable = CallerUser.ID, IDSucursal = idSucursal
            });

            // Fallas is optional. Distinct turns [3, 3, 5] into two records, for faults 3 and 5,
            // each carrying the full cantidadAPasar.
            if (fallas != null)
            {
                foreach (var idFalla in fallas.Distinct())
                {
                    Context.ApplyChanges(new SKUEmpresaFalla() { SKUEmpresa = destino, IDFallaMercaderia = idFalla, Cantidad = cantidadAPasar });
                }
            }
        }

        #endregion
    }
}
