/*
 * Supplies Entity Framework query views for eleven entity sets of the MileLioEntities container,
 * each as a pair of qualified entity-set name and Entity SQL text. Every GetView method reads all
 * rows of one store table with no filter or join, renames each column to an EntityName_Property
 * alias in an inner SELECT, and passes those aliases positionally to the entity type's constructor
 * in the outer SELECT VALUE. The methods keep no state and call nothing else, so they can run in
 * any order and return equal content on every call. GetView404 builds its longer query from
 * StringBuilder fragments, while the others return one verbatim literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
using System.Data.Mapping;
using System.Data.Metadata.Edm;
using System.Collections.Generic;
using System.Linq;

/// <summary>
        /// A container for query views associated with the entity set types in EntityContainer MileLioEntities
        /// </summary>
public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : EntityViewContainer
{
	/// <summary>
	/// Returns the view for SucursalNumeradorDocSet: the key names the set as Container.Set, and
	/// the value is the query used to materialize SucursalNumeradorDoc entities from the store
	/// table.
	/// </summary>
	private KeyValuePair<string,string> GetView394()
	{
// Constructor arguments in Entity SQL bind by position, so their order must match the property
// order of the SucursalNumeradorDoc type; swapping two arguments of the same type would silently
// put values in the wrong property. The "--" comment ends at the newline of the verbatim string,
// so joining these lines would hide the constructor.
return new KeyValuePair<string,string>("MileLioEntities.SucursalNumeradorDocSet" , @"
    SELECT VALUE -- Constructing SucursalNumeradorDocSet
        [MileLioModel.SucursalNumeradorDoc](T1.SucursalNumeradorDoc_IDNumeradorSucursal, T1.SucursalNumeradorDoc_IDTipoDocumento, T1.SucursalNumeradorDoc_IDSucursal, T1.SucursalNumeradorDoc_EsTemporal, T1.SucursalNumeradorDoc_SerieInt, T1.SucursalNumeradorDoc_NumeroInt, T1.SucursalNumeradorDoc_UsrCreacion, T1.SucursalNumeradorDoc_FechaCreacion, T1.SucursalNumeradorDoc_UsrModificacion, T1.SucursalNumeradorDoc_FechaModificacion, T1.SucursalNumeradorDoc_RowVersion)
    FROM (
        SELECT 
            T.ID_Numerador_Sucursal AS SucursalNumeradorDoc_IDNumeradorSucursal, 
            T.ID_Tipo_Documento AS SucursalNumeradorDoc_IDTipoDocumento, 
            T.ID_Sucursal AS SucursalNumeradorDoc_IDSucursal, 
            T.ES_TEMPORAL AS SucursalNumeradorDoc_EsTemporal, 
            T.Serie_Int AS SucursalNumeradorDoc_SerieInt, 
            T.Numero_Int AS SucursalNumeradorDoc_NumeroInt, 
            T.Usr_Creacion AS SucursalNumeradorDoc_UsrCreacion, 
            T.Fecha_Creacion AS SucursalNumeradorDoc_FechaCreacion, 
            T.Usr_Modificacion AS SucursalNumeradorDoc_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalNumeradorDoc_FechaModificacion, 
            T.Row_Version AS SucursalNumeradorDoc_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Sucursal_Numerador_Doc AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for SurtidoSet, mapping one row of the Surtido store table to one Surtido
	/// entity.
	/// </summary>
	private KeyValuePair<string,string> GetView395()
	{
// Store column names must match the store schema exactly even where they differ from the property
// names: ID_Usuario_Controler1 and ID_Usuario_Controler2 feed the IDUsuarioControlador1 and
// IDUsuarioControlador2 properties. The constructor takes seventeen arguments, one per alias in
// the inner SELECT.
return new KeyValuePair<string,string>("MileLioEntities.SurtidoSet" , @"
    SELECT VALUE -- Constructing SurtidoSet
        [MileLioModel.Surtido](T1.Surtido_IDSurtido, T1.Surtido_Fecha, T1.Surtido_Numero, T1.Surtido_IDUsuarioAsignado, T1.Surtido_UsrCreacion, T1.Surtido_FechaCreacion, T1.Surtido_UsrModificacion, T1.Surtido_FechaModificacion, T1.Surtido_Dato1, T1.Surtido_Dato2, T1.Surtido_Dato3, T1.Surtido_Dato4, T1.Surtido_Dato5, T1.Surtido_Dato6, T1.Surtido_RowVersion, T1.Surtido_IDUsuarioControlador1, T1.Surtido_IDUsuarioControlador2)
    FROM (
        SELECT 
            T.ID_Surtido AS Surtido_IDSurtido, 
            T.Fecha AS Surtido_Fecha, 
            T.Numero AS Surtido_Numero, 
            T.ID_Usuario_Asignado AS Surtido_IDUsuarioAsignado, 
            T.Usr_Creacion AS Surtido_UsrCreacion, 
            T.Fecha_Creacion AS Surtido_FechaCreacion, 
            T.Usr_Modificacion AS Surtido_UsrModificacion, 
            T.Fecha_Modificacion AS Surtido_FechaModificacion, 
            T.Dato1 AS Surtido_Dato1, 
            T.Dato2 AS Surtido_Dato2, 
            T.Dato3 AS Surtido_Dato3, 
            T.Dato4 AS Surtido_Dato4, 
            T.Dato5 AS Surtido_Dato5, 
            T.Dato6 AS Surtido_Dato6, 
            T.Row_Version AS Surtido_RowVersion, 
            T.ID_Usuario_Controler1 AS Surtido_IDUsuarioControlador1, 
            T.ID_Usuario_Controler2 AS Surtido_IDUsuarioControlador2, 
            True AS _from0
        FROM MileLioModelStoreContainer.Surtido AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for SurtidoLineaSet, built from the Surtido_Linea table.
	/// </summary>
	private KeyValuePair<string,string> GetView396()
	{
// ID_Surtido is read last and passed as the final constructor argument, so a property added to
// SurtidoLinea must go into both the inner column list and the constructor at the position the
// type declares it.
return new KeyValuePair<string,string>("MileLioEntities.SurtidoLineaSet" , @"
    SELECT VALUE -- Constructing SurtidoLineaSet
        [MileLioModel.SurtidoLinea](T1.SurtidoLinea_IDSurtidoLinea, T1.SurtidoLinea_Orden, T1.SurtidoLinea_Cantidad, T1.SurtidoLinea_CantidadConfirmadas, T1.SurtidoLinea_IDCarton, T1.SurtidoLinea_IDSKUEmpresa, T1.SurtidoLinea_IDDepositoUbicacion, T1.SurtidoLinea_UsrCreacion, T1.SurtidoLinea_FechaCreacion, T1.SurtidoLinea_UsrModificacion, T1.SurtidoLinea_FechaModificacion, T1.SurtidoLinea_Dato1, T1.SurtidoLinea_Dato2, T1.SurtidoLinea_Dato3, T1.SurtidoLinea_Dato4, T1.SurtidoLinea_Dato5, T1.SurtidoLinea_Dato6, T1.SurtidoLinea_RowVersion, T1.SurtidoLinea_IDSurtido)
    FROM (
        SELECT 
            T.ID_Surtido_Linea AS SurtidoLinea_IDSurtidoLinea, 
            T.Orden AS SurtidoLinea_Orden, 
            T.Cantidad AS SurtidoLinea_Cantidad, 
            T.Cantidad_Confirmadas AS SurtidoLinea_CantidadConfirmadas, 
            T.ID_Carton AS SurtidoLinea_IDCarton, 
            T.ID_SKU_Empresa AS SurtidoLinea_IDSKUEmpresa, 
            T.ID_Deposito_Ubicacion AS SurtidoLinea_IDDepositoUbicacion, 
            T.Usr_Creacion AS SurtidoLinea_UsrCreacion, 
            T.Fecha_Creacion AS SurtidoLinea_FechaCreacion, 
            T.Usr_Modificacion AS SurtidoLinea_UsrModificacion, 
            T.Fecha_Modificacion AS SurtidoLinea_FechaModificacion, 
            T.Dato1 AS SurtidoLinea_Dato1, 
            T.Dato2 AS SurtidoLinea_Dato2, 
            T.Dato3 AS SurtidoLinea_Dato3, 
            T.Dato4 AS SurtidoLinea_Dato4, 
            T.Dato5 AS SurtidoLinea_Dato5, 
            T.Dato6 AS SurtidoLinea_Dato6, 
            T.Row_Version AS SurtidoLinea_RowVersion, 
            T.ID_Surtido AS SurtidoLinea_IDSurtido, 
            True AS _from0
        FROM MileLioModelStoreContainer.Surtido_Linea AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for TalleSet, one Talle entity per row of the Talle store table.
	/// </summary>
	private KeyValuePair<string,string> GetView397()
	{
// The three numbered store columns Valor_1 to Valor_3 drop their underscore in the aliases
// (Talle_Valor1 and so on); the outer list must use the alias spelling, not the store spelling.
return new KeyValuePair<string,string>("MileLioEntities.TalleSet" , @"
    SELECT VALUE -- Constructing TalleSet
        [MileLioModel.Talle](T1.Talle_IDTalle, T1.Talle_Codigo, T1.Talle_Valor1, T1.Talle_Valor2, T1.Talle_Valor3, T1.Talle_Orden, T1.Talle_UsrCreacion, T1.Talle_FechaCreacion, T1.Talle_UsrModificacion, T1.Talle_FechaModificacion, T1.Talle_Dato1, T1.Talle_Dato2, T1.Talle_Dato3, T1.Talle_Dato4, T1.Talle_Dato5, T1.Talle_Dato6, T1.Talle_RowVersion, T1.Talle_Borrado)
    FROM (
        SELECT 
            T.ID_Talle AS Talle_IDTalle, 
            T.Codigo AS Talle_Codigo, 
            T.Valor_1 AS Talle_Valor1, 
            T.Valor_2 AS Talle_Valor2, 
            T.Valor_3 AS Talle_Valor3, 
            T.Orden AS Talle_Orden, 
            T.Usr_Creacion AS Talle_UsrCreacion, 
            T.Fecha_Creacion AS Talle_FechaCreacion, 
            T.Usr_Modificacion AS Talle_UsrModificacion, 
            T.Fecha_Modificacion AS Talle_FechaModificacion, 
            T.Dato1 AS Talle_Dato1, 
            T.Dato2 AS Talle_Dato2, 
            T.Dato3 AS Talle_Dato3, 
            T.Dato4 AS Talle_Dato4, 
            T.Dato5 AS Talle_Dato5, 
            T.Dato6 AS Talle_Dato6, 
            T.Row_Version AS Talle_RowVersion, 
            T.Borrado AS Talle_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Talle AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for TalleriaProductoSet, read from the Talleria_Producto table.
	/// </summary>
	private KeyValuePair<string,string> GetView398()
	{
// The key is ID_Talleria, exposed as the TalleriaProducto_IDTalleria alias and passed as the first
// constructor argument, ahead of Nombre and Descripcion.
return new KeyValuePair<string,string>("MileLioEntities.TalleriaProductoSet" , @"
    SELECT VALUE -- Constructing TalleriaProductoSet
        [MileLioModel.TalleriaProducto](T1.TalleriaProducto_IDTalleria, T1.TalleriaProducto_Nombre, T1.TalleriaProducto_Descripcion, T1.TalleriaProducto_UsrCreacion, T1.TalleriaProducto_FechaCreacion, T1.TalleriaProducto_UsrModificacion, T1.TalleriaProducto_FechaModificacion, T1.TalleriaProducto_Dato1, T1.TalleriaProducto_Dato2, T1.TalleriaProducto_Dato3, T1.TalleriaProducto_Dato4, T1.TalleriaProducto_Dato5, T1.TalleriaProducto_Dato6, T1.TalleriaProducto_RowVersion)
    FROM (
        SELECT 
            T.ID_Talleria AS TalleriaProducto_IDTalleria, 
            T.Nombre AS TalleriaProducto_Nombre, 
            T.Descripcion AS TalleriaProducto_Descripcion, 
            T.Usr_Creacion AS TalleriaProducto_UsrCreacion, 
            T.Fecha_Creacion AS TalleriaProducto_FechaCreacion, 
            T.Usr_Modificacion AS TalleriaProducto_UsrModificacion, 
            T.Fecha_Modificacion AS TalleriaProducto_FechaModificacion, 
            T.Dato1 AS TalleriaProducto_Dato1, 
            T.Dato2 AS TalleriaProducto_Dato2, 
            T.Dato3 AS TalleriaProducto_Dato3, 
            T.Dato4 AS TalleriaProducto_Dato4, 
            T.Dato5 AS TalleriaProducto_Dato5, 
            T.Dato6 AS TalleriaProducto_Dato6, 
            T.Row_Version AS TalleriaProducto_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Talleria_Producto AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for TarjetaCreditoSet, read from the Tarjeta_Credito table.
	/// </summary>
	private KeyValuePair<string,string> GetView399()
	{
// The store column Tipo maps to the alias TarjetaCredito_tTipo, and the upper-case column
// ID_CLIENTE maps to TarjetaCredito_IDCliente, the twentieth and last constructor argument;
// renaming either side breaks the link between the inner alias and the outer reference.
return new KeyValuePair<string,string>("MileLioEntities.TarjetaCreditoSet" , @"
    SELECT VALUE -- Constructing TarjetaCreditoSet
        [MileLioModel.TarjetaCredito](T1.TarjetaCredito_IDTarjetaCredito, T1.TarjetaCredito_Nombre, T1.TarjetaCredito_Codigo, T1.TarjetaCredito_IDFinanciera, T1.TarjetaCredito_IDImagen, T1.TarjetaCredito_tTipo, T1.TarjetaCredito_CostoTransaccion, T1.TarjetaCredito_UsrCreacion, T1.TarjetaCredito_FechaCreacion, T1.TarjetaCredito_UsrModificacion, T1.TarjetaCredito_FechaModificacion, T1.TarjetaCredito_Dato1, T1.TarjetaCredito_Dato2, T1.TarjetaCredito_Dato3, T1.TarjetaCredito_Dato4, T1.TarjetaCredito_Dato5, T1.TarjetaCredito_Dato6, T1.TarjetaCredito_RowVersion, T1.TarjetaCredito_Borrado, T1.TarjetaCredito_IDCliente)
    FROM (
        SELECT 
            T.ID_Tarjeta_Credito AS TarjetaCredito_IDTarjetaCredito, 
            T.Nombre AS TarjetaCredito_Nombre, 
            T.Codigo AS TarjetaCredito_Codigo, 
            T.ID_Financiera AS TarjetaCredito_IDFinanciera, 
            T.ID_Imagen AS TarjetaCredito_IDImagen, 
            T.Tipo AS TarjetaCredito_tTipo, 
            T.Costo_Transaccion AS TarjetaCredito_CostoTransaccion, 
            T.Usr_Creacion AS TarjetaCredito_UsrCreacion, 
            T.Fecha_Creacion AS TarjetaCredito_FechaCreacion, 
            T.Usr_Modificacion AS TarjetaCredito_UsrModificacion, 
            T.Fecha_Modificacion AS TarjetaCredito_FechaModificacion, 
            T.Dato1 AS TarjetaCredito_Dato1, 
            T.Dato2 AS TarjetaCredito_Dato2, 
            T.Dato3 AS TarjetaCredito_Dato3, 
            T.Dato4 AS TarjetaCredito_Dato4, 
            T.Dato5 AS TarjetaCredito_Dato5, 
            T.Dato6 AS TarjetaCredito_Dato6, 
            T.Row_Version AS TarjetaCredito_RowVersion, 
            T.Borrado AS TarjetaCredito_Borrado, 
            T.ID_CLIENTE AS TarjetaCredito_IDCliente, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tarjeta_Credito AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for TarjetaFidelizacionSet, read from the Tarjeta_Fidelizacion table.
	/// </summary>
	private KeyValuePair<string,string> GetView400()
	{
// The two rate columns run in opposite directions, Tasa_Conversion_ML_Puntos and
// Tasa_Conversion_Puntos_ML; they hold the same kind of value, so swapping their constructor
// positions would not fail at load time but would exchange the rates.
return new KeyValuePair<string,string>("MileLioEntities.TarjetaFidelizacionSet" , @"
    SELECT VALUE -- Constructing TarjetaFidelizacionSet
        [MileLioModel.TarjetaFidelizacion](T1.TarjetaFidelizacion_IDTarjetaFidelizacion, T1.TarjetaFidelizacion_Nombre, T1.TarjetaFidelizacion_IDEmpresa, T1.TarjetaFidelizacion_TasaConversionMLPuntos, T1.TarjetaFidelizacion_TasaConversionPuntosML, T1.TarjetaFidelizacion_UsrCreacion, T1.TarjetaFidelizacion_FechaCreacion, T1.TarjetaFidelizacion_UsrModificacion, T1.TarjetaFidelizacion_FechaModificacion, T1.TarjetaFidelizacion_Dato1, T1.TarjetaFidelizacion_Dato2, T1.TarjetaFidelizacion_Dato3, T1.TarjetaFidelizacion_Dato4, T1.TarjetaFidelizacion_Dato5, T1.TarjetaFidelizacion_Dato6, T1.TarjetaFidelizacion_RowVersion, T1.TarjetaFidelizacion_Borrado)
    FROM (
        SELECT 
            T.ID_Tarjeta_Fidelizacion AS TarjetaFidelizacion_IDTarjetaFidelizacion, 
            T.Nombre AS TarjetaFidelizacion_Nombre, 
            T.ID_Empresa AS TarjetaFidelizacion_IDEmpresa, 
            T.Tasa_Conversion_ML_Puntos AS TarjetaFidelizacion_TasaConversionMLPuntos, 
            T.Tasa_Conversion_Puntos_ML AS TarjetaFidelizacion_TasaConversionPuntosML, 
            T.Usr_Creacion AS TarjetaFidelizacion_UsrCreacion, 
            T.Fecha_Creacion AS TarjetaFidelizacion_FechaCreacion, 
            T.Usr_Modificacion AS TarjetaFidelizacion_UsrModificacion, 
            T.Fecha_Modificacion AS TarjetaFidelizacion_FechaModificacion, 
            T.Dato1 AS TarjetaFidelizacion_Dato1, 
            T.Dato2 AS TarjetaFidelizacion_Dato2, 
            T.Dato3 AS TarjetaFidelizacion_Dato3, 
            T.Dato4 AS TarjetaFidelizacion_Dato4, 
            T.Dato5 AS TarjetaFidelizacion_Dato5, 
            T.Dato6 AS TarjetaFidelizacion_Dato6, 
            T.Row_Version AS TarjetaFidelizacion_RowVersion, 
            T.Borrado AS TarjetaFidelizacion_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tarjeta_Fidelizacion AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for TemporadaSet, read from the Temporada table.
	/// </summary>
	private KeyValuePair<string,string> GetView401()
	{
// Temporada_Activo is the fifteenth and last constructor argument, matching the Activo column
// selected last in the inner query.
return new KeyValuePair<string,string>("MileLioEntities.TemporadaSet" , @"
    SELECT VALUE -- Constructing TemporadaSet
        [MileLioModel.Temporada](T1.Temporada_IDTemporada, T1.Temporada_Nombre, T1.Temporada_Codigo, T1.Temporada_UsrCreacion, T1.Temporada_FechaCreacion, T1.Temporada_UsrModificacion, T1.Temporada_FechaModificacion, T1.Temporada_Dato1, T1.Temporada_Dato2, T1.Temporada_Dato3, T1.Temporada_Dato4, T1.Temporada_Dato5, T1.Temporada_Dato6, T1.Temporada_RowVersion, T1.Temporada_Activo)
    FROM (
        SELECT 
            T.ID_Temporada AS Temporada_IDTemporada, 
            T.Nombre AS Temporada_Nombre, 
            T.Codigo AS Temporada_Codigo, 
            T.Usr_Creacion AS Temporada_UsrCreacion, 
            T.Fecha_Creacion AS Temporada_FechaCreacion, 
            T.Usr_Modificacion AS Temporada_UsrModificacion, 
            T.Fecha_Modificacion AS Temporada_FechaModificacion, 
            T.Dato1 AS Temporada_Dato1, 
            T.Dato2 AS Temporada_Dato2, 
            T.Dato3 AS Temporada_Dato3, 
            T.Dato4 AS Temporada_Dato4, 
            T.Dato5 AS Temporada_Dato5, 
            T.Dato6 AS Temporada_Dato6, 
            T.Row_Version AS Temporada_RowVersion, 
            T.Activo AS Temporada_Activo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Temporada AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for TipoAsuntoClienteSet, read from the Tipo_Asunto_Cliente table.
	/// </summary>
	private KeyValuePair<string,string> GetView402()
	{
// Borrado is passed last, after RowVersion, as TipoAsuntoCliente_Borrado, the fifteenth argument.
return new KeyValuePair<string,string>("MileLioEntities.TipoAsuntoClienteSet" , @"
    SELECT VALUE -- Constructing TipoAsuntoClienteSet
        [MileLioModel.TipoAsuntoCliente](T1.TipoAsuntoCliente_IDTipoAsuntoCliente, T1.TipoAsuntoCliente_Nombre, T1.TipoAsuntoCliente_Descripcion, T1.TipoAsuntoCliente_UsrCreacion, T1.TipoAsuntoCliente_FechaCreacion, T1.TipoAsuntoCliente_UsrModificacion, T1.TipoAsuntoCliente_FechaModificacion, T1.TipoAsuntoCliente_Dato1, T1.TipoAsuntoCliente_Dato2, T1.TipoAsuntoCliente_Dato3, T1.TipoAsuntoCliente_Dato4, T1.TipoAsuntoCliente_Dato5, T1.TipoAsuntoCliente_Dato6, T1.TipoAsuntoCliente_RowVersion, T1.TipoAsuntoCliente_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Asunto_Cliente AS TipoAsuntoCliente_IDTipoAsuntoCliente, 
            T.Nombre AS TipoAsuntoCliente_Nombre, 
            T.Descripcion AS TipoAsuntoCliente_Descripcion, 
            T.Usr_Creacion AS TipoAsuntoCliente_UsrCreacion, 
            T.Fecha_Creacion AS TipoAsuntoCliente_FechaCreacion, 
            T.Usr_Modificacion AS TipoAsuntoCliente_UsrModificacion, 
            T.Fecha_Modificacion AS TipoAsuntoCliente_FechaModificacion, 
            T.Dato1 AS TipoAsuntoCliente_Dato1, 
            T.Dato2 AS TipoAsuntoCliente_Dato2, 
            T.Dato3 AS TipoAsuntoCliente_Dato3, 
            T.Dato4 AS TipoAsuntoCliente_Dato4, 
            T.Dato5 AS TipoAsuntoCliente_Dato5, 
            T.Dato6 AS TipoAsuntoCliente_Dato6, 
            T.Row_Version AS TipoAsuntoCliente_RowVersion, 
            T.Borrado AS TipoAsuntoCliente_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Asunto_Cliente AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for TipoCartonSet, read from the Tipo_Carton table.
	/// </summary>
	private KeyValuePair<string,string> GetView403()
	{
// The dimension columns Largo, Ancho and Altura and the empty weight Peso_Carton_Vacio occupy
// constructor positions four to seven, between Descripcion and the audit columns.
return new KeyValuePair<string,string>("MileLioEntities.TipoCartonSet" , @"
    SELECT VALUE -- Constructing TipoCartonSet
        [MileLioModel.TipoCarton](T1.TipoCarton_IDTipoCarton, T1.TipoCarton_Nombre, T1.TipoCarton_Descripcion, T1.TipoCarton_Largo, T1.TipoCarton_Ancho, T1.TipoCarton_Altura, T1.TipoCarton_PesoCartonVacio, T1.TipoCarton_UsrCreacion, T1.TipoCarton_FechaCreacion, T1.TipoCarton_UsrModificacion, T1.TipoCarton_FechaModificacion, T1.TipoCarton_Dato1, T1.TipoCarton_Dato2, T1.TipoCarton_Dato3, T1.TipoCarton_Dato4, T1.TipoCarton_Dato5, T1.TipoCarton_Dato6, T1.TipoCarton_RowVersion, T1.TipoCarton_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Carton AS TipoCarton_IDTipoCarton, 
            T.Nombre AS TipoCarton_Nombre, 
            T.Descripcion AS TipoCarton_Descripcion, 
            T.Largo AS TipoCarton_Largo, 
            T.Ancho AS TipoCarton_Ancho, 
            T.Altura AS TipoCarton_Altura, 
            T.Peso_Carton_Vacio AS TipoCarton_PesoCartonVacio, 
            T.Usr_Creacion AS TipoCarton_UsrCreacion, 
            T.Fecha_Creacion AS TipoCarton_FechaCreacion, 
            T.Usr_Modificacion AS TipoCarton_UsrModificacion, 
            T.Fecha_Modificacion AS TipoCarton_FechaModificacion, 
            T.Dato1 AS TipoCarton_Dato1, 
            T.Dato2 AS TipoCarton_Dato2, 
            T.Dato3 AS TipoCarton_Dato3, 
            T.Dato4 AS TipoCarton_Dato4, 
            T.Dato5 AS TipoCarton_Dato5, 
            T.Dato6 AS TipoCarton_Dato6, 
            T.Row_Version AS TipoCarton_RowVersion, 
            T.Borrado AS TipoCarton_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Carton AS T
    ) AS T1");


	}

	/// <summary>
	/// Returns the view for TipoDocumentoSet; unlike the other methods, the query text is assembled
	/// piece by piece and the pair is created only at the end.
	/// </summary>
	private KeyValuePair<string,string> GetView404()
	{
		// The capacity of 4141 characters is reserved up front so the appends below need not
		// regrow the buffer; if the text ever grows past it, StringBuilder expands on its own, so
		// the number affects only allocation, not the result.
		var sb = new System.Text.StringBuilder(4141);
		// Fragments split words at arbitrary points, for example "TipoDo" here and "cumento" in
		// the next append, so the appends must stay in this exact order with nothing inserted
		// between them, or identifiers and keywords in the query break.
		sb.Append(@"
    SELECT VALUE -- Constructing TipoDocumentoSet
        [MileLioModel.TipoDo");
		// The constructor list opening here and ending at the close parenthesis gives forty-two
		// arguments in the property order of TipoDocumento.
		sb.Append(@"cumento](T1.TipoDocumento_IDTipoDocumento, T1.TipoDocumento_tTipo, T1.TipoDocume");
		sb.Append(@"nto_Codigo, T1.TipoDocumento_Nombre, T1.TipoDocumento_InternoSistema, T1.TipoDoc");
		sb.Append(@"umento_AdmiteCancelacion, T1.TipoDocumento_CalculaImpuestos, T1.TipoDocumento_Ge");
		sb.Append(@"neraAsiento, T1.TipoDocumento_MueveStock, T1.TipoDocumento_Ventas, T1.TipoDocume");
		sb.Append(@"nto_Prefijo, T1.TipoDocumento_EsContado, T1.TipoDocumento_CantViasImprimir, T1.T");
		sb.Append(@"ipoDocumento_CantLineasFormulario, T1.TipoDocumento_DiasVencimiento, T1.TipoDocu");
		sb.Append(@"mento_IDTipoMovimientoStockSalida, T1.TipoDocumento_IDTipoMovimientoStockEntrada");
		sb.Append(@", T1.TipoDocumento_IDTipoMovimientoCaja, T1.TipoDocumento_IDImagenMenu, T1.TipoD");
		sb.Append(@"ocumento_UsrCreacion, T1.TipoDocumento_FechaCreacion, T1.TipoDocumento_UsrModifi");
		sb.Append(@"cacion, T1.TipoDocumento_FechaModificacion, T1.TipoDocumento_Dato1, T1.TipoDocum");
		sb.Append(@"ento_Dato2, T1.TipoDocumento_Dato3, T1.TipoDocumento_Dato4, T1.TipoDocumento_Dat");
		sb.Append(@"o5, T1.TipoDocumento_Dato6, T1.TipoDocumento_RowVersion, T1.TipoDocumento_Borrad");
		sb.Append(@"o, T1.TipoDocumento_PreImpresoCorrelativo, T1.TipoDocumento_RequiereFactura, T1.");
		sb.Append(@"TipoDocumento_EsDevolucion, T1.TipoDocumento_IDTipoDocContraDoc, T1.TipoDocument");
		sb.Append(@"o_IDTipoDocGeneracionVale, T1.TipoDocumento_TextoVias, T1.TipoDocumento_tModoImp");
		sb.Append(@"resion, T1.TipoDocumento_tModo, T1.TipoDocumento_tCondicionIVA, T1.[TipoDocument");
		// The bracketed T1.[TipoDocumento.ID_Reporte_Layout] refers to an alias that contains a
		// dot; the square brackets make Entity SQL read it as one identifier instead of a member
		// access.
		sb.Append(@"o.ID_Reporte_Layout], T1.TipoDocumento_tTipoDocDestino)
    FROM (
        SEL");
		// The inner SELECT beginning here, split as "SEL" and "ECT" across two appends, renames
		// the Tipo_Documento columns to the aliases used above.
		sb.Append(@"ECT 
            T.ID_Tipo_Documento AS TipoDocumento_IDTipoDocumento, 
      ");
		sb.Append(@"      T.Tipo AS TipoDocumento_tTipo, 
            T.Codigo AS TipoDocumento_Cod");
		sb.Append(@"igo, 
            T.Nombre AS TipoDocumento_Nombre, 
            T.Interno_Sis");
		sb.Append(@"tema AS TipoDocumento_InternoSistema, 
            T.Admite_Cancelacion AS Tipo");
		sb.Append(@"Documento_AdmiteCancelacion, 
            T.Calcula_Impuestos AS TipoDocumento_");
		sb.Append(@"CalculaImpuestos, 
            T.Genera_Asiento AS TipoDocumento_GeneraAsiento,");
		sb.Append(@" 
            T.Mueve_Stock AS TipoDocumento_MueveStock, 
            T.Ventas");
		sb.Append(@" AS TipoDocumento_Ventas, 
            T.Prefijo AS TipoDocumento_Prefijo, 
  ");
		sb.Append(@"          T.Es_Contado AS TipoDocumento_EsContado, 
            T.Cant_Vias_Imp");
		sb.Append(@"rimir AS TipoDocumento_CantViasImprimir, 
            T.Cant_Lineas_Formulario ");
		sb.Append(@"AS TipoDocumento_CantLineasFormulario, 
            T.Dias_Vencimiento AS TipoD");
		sb.Append(@"ocumento_DiasVencimiento, 
            T.ID_Tipo_Movimiento_Stock AS TipoDocume");
		// The store column ID_Tipo_Movimiento_Stock feeds the IDTipoMovimientoStockSalida alias,
		// and the next column, ID_Tipo_Movimiento_Stock1, feeds IDTipoMovimientoStockEntrada; the
		// column names alone do not show which direction each one carries.
		sb.Append(@"nto_IDTipoMovimientoStockSalida, 
            T.ID_Tipo_Movimiento_Stock1 AS Ti");
		// Cash movement type, ID_Tipo_Movimiento_Caja, follows the two stock movement columns and
		// precedes the menu image column, matching the constructor order.
		sb.Append(@"poDocumento_IDTipoMovimientoStockEntrada, 
            T.ID_Tipo_Movimiento_Caj");
		sb.Append(@"a AS TipoDocumento_IDTipoMovimientoCaja, 
            T.ID_Imagen_Menu AS TipoD");
		sb.Append(@"ocumento_IDImagenMenu, 
            T.Usr_Creacion AS TipoDocumento_UsrCreacion");
		sb.Append(@", 
            T.Fecha_Creacion AS TipoDocumento_FechaCreacion, 
            T");
		sb.Append(@".Usr_Modificacion AS TipoDocumento_UsrModificacion, 
            T.Fecha_Modifi");
		sb.Append(@"cacion AS TipoDocumento_FechaModificacion, 
            T.Dato1 AS TipoDocument");
		sb.Append(@"o_Dato1, 
            T.Dato2 AS TipoDocumento_Dato2, 
            T.Dato3 AS ");
		sb.Append(@"TipoDocumento_Dato3, 
            T.Dato4 AS TipoDocumento_Dato4, 
           ");
		sb.Append(@" T.Dato5 AS TipoDocumento_Dato5, 
            T.Dato6 AS TipoDocumento_Dato6, 
");
		sb.Append(@"            T.Row_Version AS TipoDocumento_RowVersion, 
            T.Borrado ");
		sb.Append(@"AS TipoDocumento_Borrado, 
            T.PreImpreso_Correlativo AS TipoDocument");
		sb.Append(@"o_PreImpresoCorrelativo, 
            T.Requiere_Factura AS TipoDocumento_Requi");
		sb.Append(@"ereFactura, 
            T.Es_Devolucion AS TipoDocumento_EsDevolucion, 
     ");
		sb.Append(@"       T.ID_Tipo_Doc_Contra_Doc AS TipoDocumento_IDTipoDocContraDoc, 
         ");
		sb.Append(@"   T.ID_Tipo_Doc_Generacion_Vale AS TipoDocumento_IDTipoDocGeneracionVale, 
   ");
		sb.Append(@"         T.Texto_Vias AS TipoDocumento_TextoVias, 
            T.Modo_Impresion");
		sb.Append(@" AS TipoDocumento_tModoImpresion, 
            T.Modo AS TipoDocumento_tModo, 
");
		sb.Append(@"            T.Condicion_IVA AS TipoDocumento_tCondicionIVA, 
            T.ID_");
		// The alias here must be bracketed just as in the outer list, because an unbracketed
		// dotted name would not be accepted as a single alias.
		sb.Append(@"Reporte_Layout AS [TipoDocumento.ID_Reporte_Layout], 
            T.Tipo_Doc_De");
		sb.Append(@"stino AS TipoDocumento_tTipoDocDestino, 
            True AS _from0
        FR");
		// The query ends at the T1 alias with no trailing newline, the same closing form as the
		// literal queries in the other methods.
		sb.Append(@"OM MileLioModelStoreContainer.Tipo_Documento AS T
    ) AS T1");
		// The key follows the same Container.Set format as the other views, and ToString produces
		// the full concatenated query only once, after every fragment has been appended.
		return new KeyValuePair<string,string>("MileLioEntities.TipoDocumentoSet",sb.ToString());

	}

}
}
