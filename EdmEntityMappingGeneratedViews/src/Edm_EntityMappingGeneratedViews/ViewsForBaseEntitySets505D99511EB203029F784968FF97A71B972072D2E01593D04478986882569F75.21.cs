/*
 * Gives the data layer one read view per entity set. Each private method returns a pair whose key
 * is a container-qualified set name, such as MileLioEntities.UnidadSet, and whose value is an
 * Entity SQL query that builds every entity of that set from one store table. Every query has two
 * layers: an inner SELECT renames the store columns to prefixed aliases, and an outer SELECT VALUE
 * passes those aliases, in order, to the entity type's constructor. The methods share no state,
 * can be called in any order and build their result afresh on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the TipoMovimientoCajaSet view from the Tipo_Movimiento_Caja table by appending
        /// fixed-width fragments instead of returning one literal; the pair it returns has the same
        /// shape as the pairs from the literal-based methods.
        /// </summary>
        private KeyValuePair<string, string> GetView412()
        {
            // The capacity presizes the buffer for the assembled query so the appends below rarely
            // need to grow it; if the text becomes longer, the builder simply expands, so the
            // number affects allocation only, never the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2519);
            // The line break after the -- marker ends the Entity SQL comment; without it the
            // comment would run on and swallow the type constructor, leaving an invalid query.
            // Fragments are cut at fixed widths even inside names, as MileLioModel.T plus
            // ipoMovimientoCaja shows, so any edit must keep every join intact.
            builder.Append("\r\n    SELECT VALUE -- Constructing TipoMovimientoCajaSet\r\n        [MileLioModel.T");
            builder.Append("ipoMovimientoCaja](T1.TipoMovimientoCaja_IDTipoMovimientoCaja, T1.TipoMovimiento");
            builder.Append("Caja_Codigo, T1.TipoMovimientoCaja_Nombre, T1.TipoMovimientoCaja_InternoSistema,");
            // Type constructor arguments are positional: each alias must sit where the matching
            // property of TipoMovimientoCaja is declared, so T1.TipoMovimientoCaja_tSigno in sixth
            // place fills the sixth property, and reordering or dropping one argument shifts every
            // value after it.
            builder.Append(" T1.TipoMovimientoCaja_RequiereDescripcion, T1.TipoMovimientoCaja_tSigno, T1.Tip");
            builder.Append("oMovimientoCaja_IDUsuarioAutoriza, T1.TipoMovimientoCaja_IDRolAutoriza, T1.TipoM");
            builder.Append("ovimientoCaja_UsrCreacion, T1.TipoMovimientoCaja_FechaCreacion, T1.TipoMovimient");
            builder.Append("oCaja_UsrModificacion, T1.TipoMovimientoCaja_FechaModificacion, T1.TipoMovimient");
            builder.Append("oCaja_Dato1, T1.TipoMovimientoCaja_Dato2, T1.TipoMovimientoCaja_Dato3, T1.TipoMo");
            builder.Append("vimientoCaja_Dato4, T1.TipoMovimientoCaja_Dato5, T1.TipoMovimientoCaja_Dato6, T1");
            builder.Append(".TipoMovimientoCaja_RowVersion, T1.TipoMovimientoCaja_Borrado, T1.TipoMovimiento");
            builder.Append("Caja_HabilitadoMovimientoManual, T1.TipoMovimientoCaja_EsDeposito, T1.TipoMovimi");
            // The inner SELECT reads every table row and gives each column the alias the
            // constructor uses. For example, store column ID_Tipo_Movimiento_Caja becomes
            // TipoMovimientoCaja_IDTipoMovimientoCaja, the first constructor argument. There is no
            // WHERE, so rows are returned whatever their Borrado value.
            builder.Append("entoCaja_RequiereAutorizacion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Ti");
            builder.Append("po_Movimiento_Caja AS TipoMovimientoCaja_IDTipoMovimientoCaja, \r\n            T.C");
            builder.Append("odigo AS TipoMovimientoCaja_Codigo, \r\n            T.Nombre AS TipoMovimientoCaja");
            builder.Append("_Nombre, \r\n            T.Interno_Sistema AS TipoMovimientoCaja_InternoSistema, \r");
            builder.Append("\n            T.Requiere_Descripcion AS TipoMovimientoCaja_RequiereDescripcion, \r");
            // Store column Signo is exposed under the alias tSigno, so the property name does not
            // match the column name, and searching the entity for the column name will not find
            // it.
            builder.Append("\n            T.Signo AS TipoMovimientoCaja_tSigno, \r\n            T.ID_Usuario_Au");
            builder.Append("toriza AS TipoMovimientoCaja_IDUsuarioAutoriza, \r\n            T.ID_Rol_Autoriza ");
            builder.Append("AS TipoMovimientoCaja_IDRolAutoriza, \r\n            T.Usr_Creacion AS TipoMovimie");
            builder.Append("ntoCaja_UsrCreacion, \r\n            T.Fecha_Creacion AS TipoMovimientoCaja_FechaC");
            builder.Append("reacion, \r\n            T.Usr_Modificacion AS TipoMovimientoCaja_UsrModificacion,");
            builder.Append(" \r\n            T.Fecha_Modificacion AS TipoMovimientoCaja_FechaModificacion, \r\n ");
            builder.Append("           T.Dato1 AS TipoMovimientoCaja_Dato1, \r\n            T.Dato2 AS TipoMov");
            builder.Append("imientoCaja_Dato2, \r\n            T.Dato3 AS TipoMovimientoCaja_Dato3, \r\n        ");
            builder.Append("    T.Dato4 AS TipoMovimientoCaja_Dato4, \r\n            T.Dato5 AS TipoMovimiento");
            builder.Append("Caja_Dato5, \r\n            T.Dato6 AS TipoMovimientoCaja_Dato6, \r\n            T.R");
            builder.Append("ow_Version AS TipoMovimientoCaja_RowVersion, \r\n            T.Borrado AS TipoMovi");
            builder.Append("mientoCaja_Borrado, \r\n            T.Habilitado_Mov_Manual AS TipoMovimientoCaja_");
            builder.Append("HabilitadoMovimientoManual, \r\n            T.Es_Deposito AS TipoMovimientoCaja_Es");
            builder.Append("Deposito, \r\n            T.Requiere_Autorizacion AS TipoMovimientoCaja_RequiereAu");
            // The table is addressed through the store-side container MileLioModelStoreContainer,
            // while the constructor above names the conceptual type under MileLioModel; both names
            // must match the model's declared containers for the view to load.
            builder.Append("torizacion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer");
            builder.Append(".Tipo_Movimiento_Caja AS T\r\n    ) AS T1");
            // The key ties the query to MileLioEntities.TipoMovimientoCajaSet; it must name the
            // same set the query constructs, or the view would be attached to the wrong set.
            return new KeyValuePair<string, string>("MileLioEntities.TipoMovimientoCajaSet", builder.ToString());
        }
        /// <summary>
        /// Maps Tipo_Movimiento_Stock column by column onto TipoMovimientoStock, again surfacing
        /// Signo as tSigno, with Requiere_Documento becoming RequiereDocumento; the whole query is
        /// one literal, so the text is identical on every call.
        /// </summary>
        private KeyValuePair<string, string> GetView413()
        {
            return new KeyValuePair<string, string>("MileLioEntities.TipoMovimientoStockSet", "\r\n    SELECT VALUE -- Constructing TipoMovimientoStockSet\r\n        [MileLioModel.TipoMovimientoStock](T1.TipoMovimientoStock_IDTipoMovimientoStock, T1.TipoMovimientoStock_Codigo, T1.TipoMovimientoStock_Nombre, T1.TipoMovimientoStock_tSigno, T1.TipoMovimientoStock_InternoSistema, T1.TipoMovimientoStock_RequiereDocumento, T1.TipoMovimientoStock_UsrCreacion, T1.TipoMovimientoStock_FechaCreacion, T1.TipoMovimientoStock_UsrModificacion, T1.TipoMovimientoStock_FechaModificacion, T1.TipoMovimientoStock_Dato1, T1.TipoMovimientoStock_Dato2, T1.TipoMovimientoStock_Dato3, T1.TipoMovimientoStock_Dato4, T1.TipoMovimientoStock_Dato5, T1.TipoMovimientoStock_Dato6, T1.TipoMovimientoStock_RowVersion, T1.TipoMovimientoStock_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Tipo_Movimiento_Stock AS TipoMovimientoStock_IDTipoMovimientoStock, \r\n            T.Codigo AS TipoMovimientoStock_Codigo, \r\n            T.Nombre AS TipoMovimientoStock_Nombre, \r\n            T.Signo AS TipoMovimientoStock_tSigno, \r\n            T.Interno_Sistema AS TipoMovimientoStock_InternoSistema, \r\n            T.Requiere_Documento AS TipoMovimientoStock_RequiereDocumento, \r\n            T.Usr_Creacion AS TipoMovimientoStock_UsrCreacion, \r\n            T.Fecha_Creacion AS TipoMovimientoStock_FechaCreacion, \r\n            T.Usr_Modificacion AS TipoMovimientoStock_UsrModificacion, \r\n            T.Fecha_Modificacion AS TipoMovimientoStock_FechaModificacion, \r\n            T.Dato1 AS TipoMovimientoStock_Dato1, \r\n            T.Dato2 AS TipoMovimientoStock_Dato2, \r\n            T.Dato3 AS TipoMovimientoStock_Dato3, \r\n            T.Dato4 AS TipoMovimientoStock_Dato4, \r\n            T.Dato5 AS TipoMovimientoStock_Dato5, \r\n            T.Dato6 AS TipoMovimientoStock_Dato6, \r\n            T.Row_Version AS TipoMovimientoStock_RowVersion, \r\n            T.Borrado AS TipoMovimientoStock_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Tipo_Movimiento_Stock AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Tipo_Producto onto TipoProducto. Here the constructor takes Nombre before Codigo,
        /// the reverse of the movement-type views, because argument order follows each type's own
        /// property order rather than a shared pattern.
        /// </summary>
        private KeyValuePair<string, string> GetView414()
        {
            return new KeyValuePair<string, string>("MileLioEntities.TipoProductoSet", "\r\n    SELECT VALUE -- Constructing TipoProductoSet\r\n        [MileLioModel.TipoProducto](T1.TipoProducto_IDTipoProducto, T1.TipoProducto_Nombre, T1.TipoProducto_Codigo, T1.TipoProducto_UsrCreacion, T1.TipoProducto_FechaCreacion, T1.TipoProducto_UsrModificacion, T1.TipoProducto_FechaModificacion, T1.TipoProducto_Dato1, T1.TipoProducto_Dato2, T1.TipoProducto_Dato3, T1.TipoProducto_Dato4, T1.TipoProducto_Dato5, T1.TipoProducto_Dato6, T1.TipoProducto_RowVersion, T1.TipoProducto_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Tipo_Producto AS TipoProducto_IDTipoProducto, \r\n            T.Nombre AS TipoProducto_Nombre, \r\n            T.Codigo AS TipoProducto_Codigo, \r\n            T.Usr_Creacion AS TipoProducto_UsrCreacion, \r\n            T.Fecha_Creacion AS TipoProducto_FechaCreacion, \r\n            T.Usr_Modificacion AS TipoProducto_UsrModificacion, \r\n            T.Fecha_Modificacion AS TipoProducto_FechaModificacion, \r\n            T.Dato1 AS TipoProducto_Dato1, \r\n            T.Dato2 AS TipoProducto_Dato2, \r\n            T.Dato3 AS TipoProducto_Dato3, \r\n            T.Dato4 AS TipoProducto_Dato4, \r\n            T.Dato5 AS TipoProducto_Dato5, \r\n            T.Dato6 AS TipoProducto_Dato6, \r\n            T.Row_Version AS TipoProducto_RowVersion, \r\n            T.Borrado AS TipoProducto_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Tipo_Producto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Transporte rows. ID_Proveedor and Importe_Max_Autorizado are read as plain scalar
        /// properties, and no WITH RELATIONSHIP clause is built from them, unlike the UsuarioSet
        /// view.
        /// </summary>
        private KeyValuePair<string, string> GetView415()
        {
            return new KeyValuePair<string, string>("MileLioEntities.TransporteSet", "\r\n    SELECT VALUE -- Constructing TransporteSet\r\n        [MileLioModel.Transporte](T1.Transporte_IDTransporte, T1.Transporte_Capacidad, T1.Transporte_Conductor, T1.Transporte_Matricula, T1.Transporte_Tipo, T1.Transporte_IDProveedor, T1.Transporte_ImporteMaxAutorizado, T1.Transporte_UsrCreacion, T1.Transporte_FechaCreacion, T1.Transporte_UsrModificacion, T1.Transporte_FechaModificacion, T1.Transporte_Dato1, T1.Transporte_Dato2, T1.Transporte_Dato3, T1.Transporte_Dato4, T1.Transporte_Dato5, T1.Transporte_Dato6, T1.Transporte_RowVersion, T1.Transporte_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Transporte AS Transporte_IDTransporte, \r\n            T.Capacidad AS Transporte_Capacidad, \r\n            T.Conductor AS Transporte_Conductor, \r\n            T.Matricula AS Transporte_Matricula, \r\n            T.Tipo AS Transporte_Tipo, \r\n            T.ID_Proveedor AS Transporte_IDProveedor, \r\n            T.Importe_Max_Autorizado AS Transporte_ImporteMaxAutorizado, \r\n            T.Usr_Creacion AS Transporte_UsrCreacion, \r\n            T.Fecha_Creacion AS Transporte_FechaCreacion, \r\n            T.Usr_Modificacion AS Transporte_UsrModificacion, \r\n            T.Fecha_Modificacion AS Transporte_FechaModificacion, \r\n            T.Dato1 AS Transporte_Dato1, \r\n            T.Dato2 AS Transporte_Dato2, \r\n            T.Dato3 AS Transporte_Dato3, \r\n            T.Dato4 AS Transporte_Dato4, \r\n            T.Dato5 AS Transporte_Dato5, \r\n            T.Dato6 AS Transporte_Dato6, \r\n            T.Row_Version AS Transporte_RowVersion, \r\n            T.Borrado AS Transporte_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Transporte AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Unidad rows. Unlike most of the other views, this one reads no Borrado column, and
        /// Cant_Decimales comes after RowVersion as CantDecimales, so it is the fifteenth of
        /// fifteen constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView416()
        {
            return new KeyValuePair<string, string>("MileLioEntities.UnidadSet", "\r\n    SELECT VALUE -- Constructing UnidadSet\r\n        [MileLioModel.Unidad](T1.Unidad_IDUnidad, T1.Unidad_Codigo, T1.Unidad_Nombre, T1.Unidad_UsrCreacion, T1.Unidad_FechaCreacion, T1.Unidad_UsrModificacion, T1.Unidad_FechaModificacion, T1.Unidad_Dato1, T1.Unidad_Dato2, T1.Unidad_Dato3, T1.Unidad_Dato4, T1.Unidad_Dato5, T1.Unidad_Dato6, T1.Unidad_RowVersion, T1.Unidad_CantDecimales)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Unidad AS Unidad_IDUnidad, \r\n            T.Codigo AS Unidad_Codigo, \r\n            T.Nombre AS Unidad_Nombre, \r\n            T.Usr_Creacion AS Unidad_UsrCreacion, \r\n            T.Fecha_Creacion AS Unidad_FechaCreacion, \r\n            T.Usr_Modificacion AS Unidad_UsrModificacion, \r\n            T.Fecha_Modificacion AS Unidad_FechaModificacion, \r\n            T.Dato1 AS Unidad_Dato1, \r\n            T.Dato2 AS Unidad_Dato2, \r\n            T.Dato3 AS Unidad_Dato3, \r\n            T.Dato4 AS Unidad_Dato4, \r\n            T.Dato5 AS Unidad_Dato5, \r\n            T.Dato6 AS Unidad_Dato6, \r\n            T.Row_Version AS Unidad_RowVersion, \r\n            T.Cant_Decimales AS Unidad_CantDecimales, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Unidad AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Unidad_Fisica rows, including Stock_Restante and Stock_Inicial and the id columns
        /// ID_SKU_Empresa, ID_Proveedor, ID_Deposito_Ubicacion and ID_Lote; all of them are copied
        /// straight from the row as scalar values.
        /// </summary>
        private KeyValuePair<string, string> GetView417()
        {
            return new KeyValuePair<string, string>("MileLioEntities.UnidadFisicaSet", "\r\n    SELECT VALUE -- Constructing UnidadFisicaSet\r\n        [MileLioModel.UnidadFisica](T1.UnidadFisica_IDUnidadFisica, T1.UnidadFisica_NumeroSerie, T1.UnidadFisica_RFID, T1.UnidadFisica_StockRestante, T1.UnidadFisica_StockInicial, T1.UnidadFisica_IDSKUEmpresa, T1.UnidadFisica_IDProveedor, T1.UnidadFisica_IDDepositoUbicacion, T1.UnidadFisica_IDLote, T1.UnidadFisica_UsrCreacion, T1.UnidadFisica_FechaCreacion, T1.UnidadFisica_UsrModificacion, T1.UnidadFisica_FechaModificacion, T1.UnidadFisica_Dato1, T1.UnidadFisica_Dato2, T1.UnidadFisica_Dato3, T1.UnidadFisica_Dato4, T1.UnidadFisica_Dato5, T1.UnidadFisica_Dato6, T1.UnidadFisica_RowVersion, T1.UnidadFisica_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Unidad_Fisica AS UnidadFisica_IDUnidadFisica, \r\n            T.Numero_Serie AS UnidadFisica_NumeroSerie, \r\n            T.RFID AS UnidadFisica_RFID, \r\n            T.Stock_Restante AS UnidadFisica_StockRestante, \r\n            T.Stock_Inicial AS UnidadFisica_StockInicial, \r\n            T.ID_SKU_Empresa AS UnidadFisica_IDSKUEmpresa, \r\n            T.ID_Proveedor AS UnidadFisica_IDProveedor, \r\n            T.ID_Deposito_Ubicacion AS UnidadFisica_IDDepositoUbicacion, \r\n            T.ID_Lote AS UnidadFisica_IDLote, \r\n            T.Usr_Creacion AS UnidadFisica_UsrCreacion, \r\n            T.Fecha_Creacion AS UnidadFisica_FechaCreacion, \r\n            T.Usr_Modificacion AS UnidadFisica_UsrModificacion, \r\n            T.Fecha_Modificacion AS UnidadFisica_FechaModificacion, \r\n            T.Dato1 AS UnidadFisica_Dato1, \r\n            T.Dato2 AS UnidadFisica_Dato2, \r\n            T.Dato3 AS UnidadFisica_Dato3, \r\n            T.Dato4 AS UnidadFisica_Dato4, \r\n            T.Dato5 AS UnidadFisica_Dato5, \r\n            T.Dato6 AS UnidadFisica_Dato6, \r\n            T.Row_Version AS UnidadFisica_RowVersion, \r\n            T.Borrado AS UnidadFisica_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Unidad_Fisica AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the UnidadGestionSet view through a presized StringBuilder in the same way as
        /// GetView412; the capacity of 2701 only sizes the buffer and does not limit the text.
        /// </summary>
        private KeyValuePair<string, string> GetView418()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2701);
            builder.Append("\r\n    SELECT VALUE -- Constructing UnidadGestionSet\r\n        [MileLioModel.Unidad");
            builder.Append("Gestion](T1.UnidadGestion_IDUnidadGestion, T1.UnidadGestion_Nivel, T1.UnidadGest");
            builder.Append("ion_Nombre, T1.UnidadGestion_Codigo, T1.UnidadGestion_Descripcion, T1.UnidadGest");
            // The constructor takes twenty-seven arguments, ending with CodigoProducoAutomatico
            // and IDImpuestoDefault after RowVersion, and there is no Borrado among them; the
            // inner SELECT below must supply the same twenty-seven aliases.
            builder.Append("ion_UsaTalles, T1.UnidadGestion_EsAbstracta, T1.UnidadGestion_LargoMaxCodProd, T");
            builder.Append("1.UnidadGestion_LargoMaxTalle, T1.UnidadGestion_LargoMaxCalidad, T1.UnidadGestio");
            builder.Append("n_LargoMaxCodTemporada, T1.UnidadGestion_IDUnidadGestionPadre, T1.UnidadGestion_");
            builder.Append("IDUnidadMedidaDefault, T1.UnidadGestion_IDTipoProductoDefault, T1.UnidadGestion_");
            builder.Append("UsrCreacion, T1.UnidadGestion_FechaCreacion, T1.UnidadGestion_UsrModificacion, T");
            builder.Append("1.UnidadGestion_FechaModificacion, T1.UnidadGestion_Dato1, T1.UnidadGestion_Dato");
            builder.Append("2, T1.UnidadGestion_Dato3, T1.UnidadGestion_Dato4, T1.UnidadGestion_Dato5, T1.Un");
            builder.Append("idadGestion_Dato6, T1.UnidadGestion_RowVersion, T1.UnidadGestion_CodigoProducoAu");
            // The inner SELECT starts here, and its aliases correspond one to one with the
            // constructor arguments above; for example, Nivel becomes UnidadGestion_Nivel, the
            // second argument.
            builder.Append("tomatico, T1.UnidadGestion_IDImpuestoDefault)\r\n    FROM (\r\n        SELECT \r\n    ");
            builder.Append("        T.ID_Unidad_Gestion AS UnidadGestion_IDUnidadGestion, \r\n            T.Ni");
            builder.Append("vel AS UnidadGestion_Nivel, \r\n            T.Nombre AS UnidadGestion_Nombre, \r\n  ");
            builder.Append("          T.Codigo AS UnidadGestion_Codigo, \r\n            T.Descripcion AS Unida");
            builder.Append("dGestion_Descripcion, \r\n            T.Usa_Talles AS UnidadGestion_UsaTalles, \r\n ");
            builder.Append("           T.Es_Abstracta AS UnidadGestion_EsAbstracta, \r\n            T.Largo_Ma");
            builder.Append("x_Cod_Prod AS UnidadGestion_LargoMaxCodProd, \r\n            T.Largo_Max_Talle AS ");
            builder.Append("UnidadGestion_LargoMaxTalle, \r\n            T.Largo_Max_Calidad AS UnidadGestion_");
            builder.Append("LargoMaxCalidad, \r\n            T.Largo_Max_Cod_Temporada AS UnidadGestion_LargoM");
            builder.Append("axCodTemporada, \r\n            T.ID_Unidad_Gestion_Padre AS UnidadGestion_IDUnida");
            builder.Append("dGestionPadre, \r\n            T.ID_Unidad_Medida_Default AS UnidadGestion_IDUnida");
            builder.Append("dMedidaDefault, \r\n            T.ID_Tipo_Producto_Default AS UnidadGestion_IDTipo");
            builder.Append("ProductoDefault, \r\n            T.Usr_Creacion AS UnidadGestion_UsrCreacion, \r\n  ");
            builder.Append("          T.Fecha_Creacion AS UnidadGestion_FechaCreacion, \r\n            T.Usr_M");
            builder.Append("odificacion AS UnidadGestion_UsrModificacion, \r\n            T.Fecha_Modificacion");
            builder.Append(" AS UnidadGestion_FechaModificacion, \r\n            T.Dato1 AS UnidadGestion_Dato");
            builder.Append("1, \r\n            T.Dato2 AS UnidadGestion_Dato2, \r\n            T.Dato3 AS Unidad");
            builder.Append("Gestion_Dato3, \r\n            T.Dato4 AS UnidadGestion_Dato4, \r\n            T.Dat");
            builder.Append("o5 AS UnidadGestion_Dato5, \r\n            T.Dato6 AS UnidadGestion_Dato6, \r\n     ");
            // Store column Cod_Prod_Automatico feeds the alias
            // UnidadGestion_CodigoProducoAutomatico. Aliases are matched exactly as written, so
            // this spelling must stay identical in the constructor list and in the inner SELECT.
            builder.Append("       T.Row_Version AS UnidadGestion_RowVersion, \r\n            T.Cod_Prod_Autom");
            builder.Append("atico AS UnidadGestion_CodigoProducoAutomatico, \r\n            T.ID_Impuesto_Defa");
            builder.Append("ult AS UnidadGestion_IDImpuestoDefault, \r\n            True AS _from0\r\n        FR");
            builder.Append("OM MileLioModelStoreContainer.Unidad_Gestion AS T\r\n    ) AS T1");
            // Returns the assembled text paired with MileLioEntities.UnidadGestionSet, in the same
            // shape as every other method here.
            return new KeyValuePair<string, string>("MileLioEntities.UnidadGestionSet", builder.ToString());
        }
        /// <summary>
        /// Maps Usuario rows and also builds a relationship. The WITH RELATIONSHIP clause turns the
        /// row's ID_Cliente into a reference typed as Empleado within ClienteSet, and attaches it
        /// through Usuario_Empledado_FK, with Usuario and Empleado as its two ends.
        /// </summary>
        private KeyValuePair<string, string> GetView419()
        {
            // ID_Cliente has no matching Usuario property, so the inner query passes it under the
            // bracketed alias Usuario_Empledado_FK.Empleado.IDCliente; the brackets are needed
            // because the alias contains dots. CREATEREF wraps the value in ROW(...) as the target
            // key, so a row with ID_Cliente 7 yields a reference to the Empleado keyed 7.
            return new KeyValuePair<string, string>("MileLioEntities.UsuarioSet", "\r\n    SELECT VALUE -- Constructing UsuarioSet\r\n        [MileLioModel.Usuario](T1.Usuario_IDUsuario, T1.Usuario_NombreUsuario, T1.Usuario_Password, T1.Usuario_IDFoto, T1.Usuario_TopeDescuentoLineaFactura, T1.Usuario_TopeDescuentoTotalFactura, T1.Usuario_UsrCreacion, T1.Usuario_FechaCreacion, T1.Usuario_UsrModificacion, T1.Usuario_FechaModificacion, T1.Usuario_Dato1, T1.Usuario_Dato2, T1.Usuario_Dato3, T1.Usuario_Dato4, T1.Usuario_Dato5, T1.Usuario_Dato6, T1.Usuario_RowVersion, T1.Usuario_Borrado, T1.Usuario_CodigoBarras) WITH \r\n        RELATIONSHIP(CREATEREF(MileLioEntities.ClienteSet, ROW(T1.[Usuario_Empledado_FK.Empleado.IDCliente]),[MileLioModel.Empleado]),[MileLioModel.Usuario_Empledado_FK],Usuario,Empleado) \r\n    FROM (\r\n        SELECT \r\n            T.ID_Usuario AS Usuario_IDUsuario, \r\n            T.Nombre_Usuario AS Usuario_NombreUsuario, \r\n            T.Password AS Usuario_Password, \r\n            T.ID_Foto AS Usuario_IDFoto, \r\n            T.Tope_Descuento_Linea_Factura AS Usuario_TopeDescuentoLineaFactura, \r\n            T.Tope_Descuento_Total_Factura AS Usuario_TopeDescuentoTotalFactura, \r\n            T.Usr_Creacion AS Usuario_UsrCreacion, \r\n            T.Fecha_Creacion AS Usuario_FechaCreacion, \r\n            T.Usr_Modificacion AS Usuario_UsrModificacion, \r\n            T.Fecha_Modificacion AS Usuario_FechaModificacion, \r\n            T.Dato1 AS Usuario_Dato1, \r\n            T.Dato2 AS Usuario_Dato2, \r\n            T.Dato3 AS Usuario_Dato3, \r\n            T.Dato4 AS Usuario_Dato4, \r\n            T.Dato5 AS Usuario_Dato5, \r\n            T.Dato6 AS Usuario_Dato6, \r\n            T.Row_Version AS Usuario_RowVersion, \r\n            T.Borrado AS Usuario_Borrado, \r\n            T.Codigo_Barras AS Usuario_CodigoBarras, \r\n            True AS _from0, \r\n            T.ID_Cliente AS [Usuario_Empledado_FK.Empleado.IDCliente]\r\n        FROM MileLioModelStoreContainer.Usuario AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Usuario_Minutiae rows. This view reads neither the Dato columns nor Borrado, and
        /// ID_Usuario_Minutiae is passed last, after NroDedo, while ID_Usuario comes first, because
        /// the constructor follows the type's property order.
        /// </summary>
        private KeyValuePair<string, string> GetView420()
        {
            // ID_Usuario is copied as the scalar IDUsuario without a relationship clause, unlike
            // the UsuarioSet view; Valor and Version pass through under their own names.
            return new KeyValuePair<string, string>("MileLioEntities.UsuarioMinutiaeSet", "\r\n    SELECT VALUE -- Constructing UsuarioMinutiaeSet\r\n        [MileLioModel.UsuarioMinutiae](T1.UsuarioMinutiae_IDUsuario, T1.UsuarioMinutiae_Valor, T1.UsuarioMinutiae_Version, T1.UsuarioMinutiae_UsrCreacion, T1.UsuarioMinutiae_FechaCreacion, T1.UsuarioMinutiae_UsrModificacion, T1.UsuarioMinutiae_FechaModificacion, T1.UsuarioMinutiae_RowVersion, T1.UsuarioMinutiae_NroDedo, T1.UsuarioMinutiae_IDUsuarioMinutiae)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Usuario AS UsuarioMinutiae_IDUsuario, \r\n            T.Valor AS UsuarioMinutiae_Valor, \r\n            T.Version AS UsuarioMinutiae_Version, \r\n            T.Usr_Creacion AS UsuarioMinutiae_UsrCreacion, \r\n            T.Fecha_Creacion AS UsuarioMinutiae_FechaCreacion, \r\n            T.Usr_Modificacion AS UsuarioMinutiae_UsrModificacion, \r\n            T.Fecha_Modificacion AS UsuarioMinutiae_FechaModificacion, \r\n            T.Row_Version AS UsuarioMinutiae_RowVersion, \r\n            T.NroDedo AS UsuarioMinutiae_NroDedo, \r\n            T.ID_Usuario_Minutiae AS UsuarioMinutiae_IDUsuarioMinutiae, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Usuario_Minutiae AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Valor_Categoria rows onto ValorCategoria. Two names differ between store and
        /// entity: ID_Categoria_Producto becomes IDCategoria, and the upper-case COLOR_RGB becomes
        /// ColorRGB.
        /// </summary>
        private KeyValuePair<string, string> GetView421()
        {
            // ID_Valor_Categoria_Padre arrives as the scalar IDValorPadre. As in every view here,
            // the inner query has no WHERE, so every row of the table becomes an entity whatever
            // its Borrado value.
            return new KeyValuePair<string, string>("MileLioEntities.ValorCategoriaSet", "\r\n    SELECT VALUE -- Constructing ValorCategoriaSet\r\n        [MileLioModel.ValorCategoria](T1.ValorCategoria_IDValorCategoria, T1.ValorCategoria_Codigo, T1.ValorCategoria_ColorRGB, T1.ValorCategoria_Valor, T1.ValorCategoria_IDCategoria, T1.ValorCategoria_IDValorPadre, T1.ValorCategoria_UsrCreacion, T1.ValorCategoria_FechaCreacion, T1.ValorCategoria_UsrModificacion, T1.ValorCategoria_FechaModificacion, T1.ValorCategoria_Dato1, T1.ValorCategoria_Dato2, T1.ValorCategoria_Dato3, T1.ValorCategoria_Dato4, T1.ValorCategoria_Dato5, T1.ValorCategoria_Dato6, T1.ValorCategoria_RowVersion, T1.ValorCategoria_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Valor_Categoria AS ValorCategoria_IDValorCategoria, \r\n            T.Codigo AS ValorCategoria_Codigo, \r\n            T.COLOR_RGB AS ValorCategoria_ColorRGB, \r\n            T.Valor AS ValorCategoria_Valor, \r\n            T.ID_Categoria_Producto AS ValorCategoria_IDCategoria, \r\n            T.ID_Valor_Categoria_Padre AS ValorCategoria_IDValorPadre, \r\n            T.Usr_Creacion AS ValorCategoria_UsrCreacion, \r\n            T.Fecha_Creacion AS ValorCategoria_FechaCreacion, \r\n            T.Usr_Modificacion AS ValorCategoria_UsrModificacion, \r\n            T.Fecha_Modificacion AS ValorCategoria_FechaModificacion, \r\n            T.Dato1 AS ValorCategoria_Dato1, \r\n            T.Dato2 AS ValorCategoria_Dato2, \r\n            T.Dato3 AS ValorCategoria_Dato3, \r\n            T.Dato4 AS ValorCategoria_Dato4, \r\n            T.Dato5 AS ValorCategoria_Dato5, \r\n            T.Dato6 AS ValorCategoria_Dato6, \r\n            T.Row_Version AS ValorCategoria_RowVersion, \r\n            T.Borrado AS ValorCategoria_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Valor_Categoria AS T\r\n    ) AS T1");
        }
    }
}
