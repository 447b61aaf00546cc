/*
 * Reads and writes name/value property records attached either to company products or to company
 * SKUs, all kept in the same PropiedadProducto set, and builds a short list of suggested SKUs.
 * Both save methods follow one pattern. Each validates every change, loads the referenced owners
 * and the candidate property records in bulk, and then matches each change in memory. It then
 * deletes, updates or creates a record through Context.ApplyChanges. The read methods return
 * either the distinct values in use per property name or, per SKU, a map from name to value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr : BLManager, Interfaces.IProductoCommonMgr
    {

        /// <summary>
        /// Upserts product properties, keyed by product id and property name. A blank value deletes
        /// the stored record and any other value overwrites it. A change with no stored match
        /// creates a new record, even when its value is blank. An empty list passes validation and
        /// makes no changes.
        /// </summary>
        public void SavePopiedadesProducto(List<PropiedadProductoEdit> _changes)
        {
            // Both checks run over the whole list before anything is touched, so one bad entry
            // rejects the entire batch.
            if (_changes.Any(x => x.ID_ProductoEmpresa == 0))
                throw new ErrorDeProgramacionException( "Todos los datos de propiedades deben tener cargado el ID_PRODUCTO_EMPRESA");
            if (_changes.Any(x => x.Nombre_Propiedad.IsNullOrWhiteSpace() ))
                throw new ErrorDeProgramacionException("Todos los datos de propiedades deben tener cargado el Nombre de Propiedad");

            var idsProductoEmpresa = _changes.Select(x => x.ID_ProductoEmpresa).Distinct().ToList();
            var Nombrespropiedades = _changes.Select(z => z.Nombre_Propiedad).Distinct().ToList();



            // Loaded once so that new records can be linked to an existing product entity. The
            // Single call further down throws if a change refers to an id not found here.
            var allReferencedProducyosEmpresa = Context.EmptyProductoEmpresaSet
                .Where(x => idsProductoEmpresa.Contains(x.IDProductoEmpresa)).ToList();

      

            // Candidates are records linked to at least one product and carrying one of the
            // requested names. The product link is included because matching later reads the first
            // linked product.
            var allPropiedades = Entities.ContextExtensions.Include(Context.EmptyPropiedadProductoSet, x => x.ProductosEmpresa)
                .Where(x =>  x.ProductosEmpresa.Any()&& Nombrespropiedades.Contains(x.Nombre));

            // With fewer than 1000 distinct product ids, the query is also narrowed to records
            // whose first linked product is in the list. With 1000 or more, that filter is skipped
            // and every record with a requested name is loaded, leaving the per-product match to
            // the loop.
            if (idsProductoEmpresa.Count < 1000)
            {
                allPropiedades = allPropiedades.
             Where(x => idsProductoEmpresa.Contains(x.ProductosEmpresa.FirstOrDefault().IDProductoEmpresa));
            }
            // Candidates are read once, before the loop, so records created in this call are not
            // seen by later iterations. Two changes with the same product and name therefore both
            // take the create branch.
            var allPropiedadesLista = allPropiedades.ToList();

            foreach (var propEdt in _changes)
            {
                // The name comparison is an in-memory string Equals, and only the first linked
                // product is checked. If several stored records match, only the first is deleted
                // or updated.
                var actualPropiedad = allPropiedadesLista.Where(x => x.Nombre.Equals(propEdt.Nombre_Propiedad) &&
                x.ProductosEmpresa.Any()
                && x.ProductosEmpresa.FirstOrDefault().IDProductoEmpresa == propEdt.ID_ProductoEmpresa).ToList();
                var matchedPropiedadStored = actualPropiedad.FirstOrDefault();

                if (matchedPropiedadStored != null)
                {
                    if (propEdt.Valor_Propiedad.IsNullOrWhiteSpace())
                    {
                        // si estaba y borro el campo asique debo eliminar el registro
                        Context.DeleteObject(matchedPropiedadStored);
                    }
                    else
                    {
                       //se asume que puede estar repetida la misma propiedad de un mismo producto
                        matchedPropiedadStored.Valor = propEdt.Valor_Propiedad;
                    }
                    // Called in both branches so that either the deletion or the new value is
                    // recorded on the context.
                    Context.ApplyChanges(matchedPropiedadStored);
                }
                else
                {
                    PropiedadProducto newPropiedadProdycti = new PropiedadProducto();

                    newPropiedadProdycti.Nombre = propEdt.Nombre_Propiedad;
                    newPropiedadProdycti.Valor = propEdt.Valor_Propiedad;
                    // For example, a change for product 42 named Color with no stored match is
                    // linked to product 42 taken from the preloaded list.
                    newPropiedadProdycti.ProductosEmpresa.Add(allReferencedProducyosEmpresa
                   .Single(x => x.IDProductoEmpresa == propEdt.ID_ProductoEmpresa));

                    Context.ApplyChanges(newPropiedadProdycti);
                }
            }
        }
        /// <summary>
        /// Deletes every property record with exactly this name, whether it is attached to products
        /// or to SKUs, since both kinds live in the same set. A null or blank name throws before
        /// any query runs.
        /// </summary>
        public void DeletePopiedadProducto(string NombrePropiedad)
        {
            if (NombrePropiedad.IsNullOrWhiteSpace())
                throw new ErrorDeProgramacionException("El Nombre de la Propiedad no puede ser Nulo");

            var allPropiedades = Entities.ContextExtensions.Include(Context.EmptyPropiedadProductoSet, x=>x.SKUsEmpresa).Where(x => x.Nombre.Equals(NombrePropiedad)).ToList();

            foreach(var propiedad in allPropiedades)
            {
                Context.DeleteObject(propiedad);

                Context.ApplyChanges(propiedad);
            }
        }
        /// <summary>
        /// Builds a lookup list of property names with the values already in use. Distinct
        /// name/value pairs are fetched from the whole set and grouped by name. For example, the
        /// pairs (Color, Red), (Color, Blue) and (Size, M) yield two entries: Color with [Red,
        /// Blue] and Size with [M].
        /// </summary>
        internal  List<PropiedadProductoLOV> GetPropiedadesProductos()
        {
            List<PropiedadProductoLOV> results = new List<PropiedadProductoLOV>();
         

            var allnombres = Context.EmptyPropiedadProductoSet
                .Select(x=> new
                {   
                    x.Nombre,
                    x.Valor
                }).Distinct().ToList();

            foreach (var itemGroup in allnombres.GroupBy(x => x.Nombre))
            {
                results.Add(new PropiedadProductoLOV
                {
                    Nombre = itemGroup.Key,
                    ValoresActuales = itemGroup.Select(y => y.Valor).ToList()
                });
            }

           return results;

        }
        /// <summary>
        /// Returns a map from SKU id to a map of property name to value. Each record is assigned to
        /// the first SKU it is linked to. When a SKU has several records with the same name, the
        /// first one read wins and the rest are skipped by the ContainsKey check.
        /// </summary>
        internal Dictionary<long, Dictionary<string, string>> GetPropiedadesSKUsAsignadas(List<long> idsSKUsEmpresa, List<string> nombresPropiedades)
        {
            Dictionary<long, Dictionary<string, string>> result = new Dictionary<long, Dictionary<string, string>>();

            var allPropiedades = Entities.ContextExtensions.Include( Context.EmptyPropiedadProductoSet, x => x.SKUsEmpresa).Where(x => x.SKUsEmpresa.Any());

            // The id filter applies only when there are fewer than 20 SKU ids. With 20 or more,
            // records for every SKU are loaded, so the result can contain SKUs that were not
            // requested.
            if ( idsSKUsEmpresa.Count < 20 )
                allPropiedades = allPropiedades.Where(x => idsSKUsEmpresa.Contains(x.SKUsEmpresa.FirstOrDefault().IDSKUEmpresa));
            // An empty name list means no name filter at all. A single name uses plain equality
            // instead of Contains.
            if (nombresPropiedades.Any())
            {
                if(nombresPropiedades.Count == 1)
                {
                    var nombrePropiedad = nombresPropiedades.First();

                    allPropiedades = allPropiedades.Where(x=>x.Nombre == nombrePropiedad);

                }
                else
                    allPropiedades = allPropiedades.Where(x => nombresPropiedades.Contains( x.Nombre ));
            }

            // Primero puedo almacenar todo en memoria
            try { 
                // Everything from here to the end of the loop runs inside the try. A failure in
                // the query or while filling the maps is rethrown as a general Exception whose
                // message adds a hint about repeated values, with the original kept as the inner
                // exception.
                var allProdProps = allPropiedades.ToList();

            foreach (var item in allProdProps)
            {
                var idSKUEMpresa = item.SKUsEmpresa.FirstOrDefault().IDSKUEmpresa;

                if (!result.ContainsKey(idSKUEMpresa))
                {
                    var propiedaddictionary = new Dictionary<string, string>
                             {
                          { item.Nombre, item.Valor }
                    };

                    result.Add(idSKUEMpresa, propiedaddictionary);
                  
                }
                else
                {
                    if (!result[idSKUEMpresa].ContainsKey(item.Nombre))
                        result[idSKUEMpresa].Add(item.Nombre, item.Valor);
                }
            }
            }
            catch (Exception ex)
            {
                throw new Exception("ERROR: " + ex.Message + Environment.NewLine + "Revise además si algún productos tienen valores repetidos para la misma Propiedad", ex);
            }

            return result;
        }
        /// <summary>
        /// Same upsert rules as the product version, but keyed by SKU id. A blank value deletes the
        /// record, other values update it, and a change with no match creates a record linked to
        /// the SKU.
        /// </summary>
        internal void SavePopiedadesSKU(List<PropiedadSKUEdit> _changes)
        {
            if (_changes.Any(x => x.ID_SKUEmpresa == 0))
                throw new ErrorDeProgramacionException("Todos los datos de propiedades deben tener cargado el ID_SKU_EMPRESA");
            if (_changes.Any(x => x.Nombre_Propiedad.IsNullOrWhiteSpace()))
                throw new ErrorDeProgramacionException("Todos los datos de propiedades deben tener cargado el Nombre de Propiedad");

            var idsSKUEmpresa = _changes.Select(x => x.ID_SKUEmpresa).Distinct().ToList();
            var Nombrespropiedades = _changes.Select(z => z.Nombre_Propiedad).Distinct().ToList();



            var allReferencedSKUsEmpresa = Context.EmptySKUEmpresaSet
                .Where(x => idsSKUEmpresa.Contains(x.IDSKUEmpresa)).ToList();



            // Unlike the product version, there is no size-based id filter. Every record linked to
            // any SKU and carrying a requested name is loaded.
            var allPropiedades = Entities.ContextExtensions.Include(Context.EmptyPropiedadProductoSet, x => x.SKUsEmpresa)
                .Where(x => x.SKUsEmpresa.Any() && Nombrespropiedades.Contains(x.Nombre));
            var allPropiedadesLista = allPropiedades.ToList();
            foreach (var skuEdt in _changes)
            {
                #region trato de manejar toda la bd en memoria
                // primero veo si existe la referencia de SKU
                var actualSKUEmpresa = allReferencedSKUsEmpresa.Where(x => x.IDSKUEmpresa == skuEdt.ID_SKUEmpresa).FirstOrDefault();

                // A record matches if this SKU appears anywhere in its SKU list, not only in first
                // position.
                var actualPropiedad = allPropiedadesLista.Where(x => x.Nombre.Equals(skuEdt.Nombre_Propiedad) && x.SKUsEmpresa.Contains(actualSKUEmpresa)).ToList();
                #endregion

                var matchedPropiedadStored = actualPropiedad.FirstOrDefault();

                if (matchedPropiedadStored != null)
                {
                    if (skuEdt.Valor_Propiedad.IsNullOrWhiteSpace())
                    {
                        // si estaba y borro el campo asique debo eliminar el registro
                        Context.DeleteObject(matchedPropiedadStored);
                    }
                    else
                    {
                        //se asume que puede estar repetida la misma propiedad de un mismo producto
                        matchedPropiedadStored.Valor = skuEdt.Valor_Propiedad;
                    }
                    Context.ApplyChanges(matchedPropiedadStored);
                }
                else
                {
                    PropiedadProducto newPropiedadProdycti = new PropiedadProducto();

                    newPropiedadProdycti.Nombre = skuEdt.Nombre_Propiedad;
                    newPropiedadProdycti.Valor = skuEdt.Valor_Propiedad;
                    newPropiedadProdycti.SKUsEmpresa.Add(allReferencedSKUsEmpresa
                   .Single(x => x.IDSKUEmpresa == skuEdt.ID_SKUEmpresa));

                    Context.ApplyChanges(newPropiedadProdycti);
                }
            }
        }

        /// <summary>
        /// Builds suggested SKUs from three fixed internal product codes, priced with the price
        /// list that has the highest id. It keeps only items with stock at the branch and an image,
        /// and fills each kept item's thumbnail.
        /// </summary>
        internal List<SKUEmpresaSelectionData> GetProductosSugeridosCliente(ClienteFinalRetail cliente, List<UnidadGestion> allUnidadesGestionFiltradas)
        {
            // First throws if no price list exists.
            var listaPrecio = new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).GetAllEmptyObject<ListaPrecio>()
               .OrderByDescending(x => x.IDListaPrecio).First();

            List<SKUEmpresaSelectionData> result =
                GetSKUsEmpresaByFilter(null, allUnidadesGestionFiltradas, false, true,
                    new ProductoFilterParam() 
                    { 
                        IncluirImagen = true, 
                        CodigosInternoProducto = new List<string>() { "0050502" }
                    }
                    , listaPrecio.GetEntityID());

            result.AddRange(GetSKUsEmpresaByFilter(null, allUnidadesGestionFiltradas, false, true,
                    new ProductoFilterParam()
                    {
                        IncluirImagen = true,
                        CodigosInternoProducto = new List<string>() { "300650001"}
                    }
                    , listaPrecio.GetEntityID()));

            result.AddRange(GetSKUsEmpresaByFilter(null, allUnidadesGestionFiltradas, false, true,
                   new ProductoFilterParam()
                   {
                       IncluirImagen = true,
                       CodigosInternoProducto = new List<string>() { "70500" }
                   }
                   , listaPrecio.GetEntityID()));

            // Items with zero or negative branch stock, or without an image id, are dropped.
            var result_filtered = result.Where(x => x.StockSucursal > 0 && x.IDImagen.HasValue).ToList();

            var list = result_filtered.Select(x => x.IDImagen).ToList();
            // A single query loads every needed image, keyed by image id.
            var imagenes = Context.ImagenSet.Where(x => list.Contains( x.IDImagen )).ToDictionary(x => x.IDImagen);

            long? idImagenNotFound = null;
            result_filtered.Where(x=>x.IDImagen.HasValue).ToList().ForEach(x => 
            { 
                // Reset for each item so that a miss on one item is not reported again for the
                // next.
                idImagenNotFound = null;

                try
                { 
                    // A missing key throws inside the dictionary lookup. The catch records the id
                    // instead of failing the whole list.
                    x.Thumbnail = imagenes[x.IDImagen.Value].Thumbnail; 
                }
                catch
                { 
                    idImagenNotFound = x.IDImagen; 
                }
                
                // A missing image is logged and reported with the branch in the message. The item
                // is still returned, with its thumbnail left unchanged.
                if (idImagenNotFound.HasValue) 
                { 
                    // Unhandled exception
                    Tuple<string, string> userAndStackTrace = Commons.Utils.LogHelper.LogUnhandledException(new Exception($"ID_IMAGEN: {idImagenNotFound} no encontrado en la base de datos de {Sucursal}"));
                    Commons.ErrorReporter.ReportError(userAndStackTrace.Item1, "INFO:" + userAndStackTrace.Item2);
                } 
            });
      
            return result_filtered;
        }
    }
}
