/*
 * Supplies Entity SQL view definitions for fourteen entity sets, one per private method numbered
 * 314 to 327, on a sealed partial class deriving from EntityViewContainer in System.Data.Mapping.
 * Each method returns a KeyValuePair: the key is the set name qualified by MileLioEntities, and
 * the value is a query. Each query reads one MileLioModelStoreContainer table, renames its columns
 * in an inner SELECT, and passes the renamed columns in order to a MileLioModel type constructor.
 * The methods share no state and do not call one another, so the order they are called in does not
 * matter. Thirteen of them return a single verbatim literal, while GetView324 assembles its query
 * from fragments in a StringBuilder. Warning 1591, which asks for XML comments on publicly visible
 * members, is turned off for everything below.
 */
#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets6CCC5F99F1CEB6EB644182C1E08158BC5AF75805B6FE6944D2D0851013E3BA26 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for GadgetWindowUsuarioSet from the Gadget_Window_Usuario table; unlike
        /// most views here it carries no Dato1 to Dato6 columns, so its constructor takes eleven
        /// arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView314()
        {
            // The inner SELECT aliases each store column as Entity_Property, and the outer
            // constructor reads those aliases in the same order; for example
            // T.ID_Gadget_Window_Usuario becomes GadgetWindowUsuario_IDGadgetWindowUsuario and
            // fills the first constructor slot. Entity SQL type constructor arguments are
            // positional, so reordering either list would bind values to the wrong properties.
            return new KeyValuePair<string, string>("MileLioEntities.GadgetWindowUsuarioSet", @"
    SELECT VALUE -- Constructing GadgetWindowUsuarioSet
        [MileLioModel.GadgetWindowUsuario](T1.GadgetWindowUsuario_IDGadgetWindowUsuario, T1.GadgetWindowUsuario_Nombre, T1.GadgetWindowUsuario_Numero, T1.GadgetWindowUsuario_Layout, T1.GadgetWindowUsuario_IDUsuario, T1.GadgetWindowUsuario_IDImagenMenu, T1.GadgetWindowUsuario_UsrCreacion, T1.GadgetWindowUsuario_FechaCreacion, T1.GadgetWindowUsuario_UsrModificacion, T1.GadgetWindowUsuario_FechaModificacion, T1.GadgetWindowUsuario_RowVersion)
    FROM (
        SELECT 
            T.ID_Gadget_Window_Usuario AS GadgetWindowUsuario_IDGadgetWindowUsuario, 
            T.Nombre AS GadgetWindowUsuario_Nombre, 
            T.Numero AS GadgetWindowUsuario_Numero, 
            T.Layout AS GadgetWindowUsuario_Layout, 
            T.ID_Usuario AS GadgetWindowUsuario_IDUsuario, 
            T.ID_Imagen_Menu AS GadgetWindowUsuario_IDImagenMenu, 
            T.Usr_Creacion AS GadgetWindowUsuario_UsrCreacion, 
            T.Fecha_Creacion AS GadgetWindowUsuario_FechaCreacion, 
            T.Usr_Modificacion AS GadgetWindowUsuario_UsrModificacion, 
            T.Fecha_Modificacion AS GadgetWindowUsuario_FechaModificacion, 
            T.Row_Version AS GadgetWindowUsuario_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Gadget_Window_Usuario AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the Grupo_Comercial table onto GrupoComercialSet with fourteen constructor
        /// arguments: key, Nombre, Descripcion, four audit columns, Dato1 to Dato6, then
        /// RowVersion.
        /// </summary>
        private KeyValuePair<string, string> GetView315()
        {
            // Every column is a direct rename with no filter or join, so each row of
            // Grupo_Comercial yields exactly one GrupoComercial value.
            return new KeyValuePair<string, string>("MileLioEntities.GrupoComercialSet", @"
    SELECT VALUE -- Constructing GrupoComercialSet
        [MileLioModel.GrupoComercial](T1.GrupoComercial_IDGrupoComercial, T1.GrupoComercial_Nombre, T1.GrupoComercial_Descripcion, T1.GrupoComercial_UsrCreacion, T1.GrupoComercial_FechaCreacion, T1.GrupoComercial_UsrModificacion, T1.GrupoComercial_FechaModificacion, T1.GrupoComercial_Dato1, T1.GrupoComercial_Dato2, T1.GrupoComercial_Dato3, T1.GrupoComercial_Dato4, T1.GrupoComercial_Dato5, T1.GrupoComercial_Dato6, T1.GrupoComercial_RowVersion)
    FROM (
        SELECT 
            T.ID_Grupo_Comercial AS GrupoComercial_IDGrupoComercial, 
            T.Nombre AS GrupoComercial_Nombre, 
            T.Descripcion AS GrupoComercial_Descripcion, 
            T.Usr_Creacion AS GrupoComercial_UsrCreacion, 
            T.Fecha_Creacion AS GrupoComercial_FechaCreacion, 
            T.Usr_Modificacion AS GrupoComercial_UsrModificacion, 
            T.Fecha_Modificacion AS GrupoComercial_FechaModificacion, 
            T.Dato1 AS GrupoComercial_Dato1, 
            T.Dato2 AS GrupoComercial_Dato2, 
            T.Dato3 AS GrupoComercial_Dato3, 
            T.Dato4 AS GrupoComercial_Dato4, 
            T.Dato5 AS GrupoComercial_Dato5, 
            T.Dato6 AS GrupoComercial_Dato6, 
            T.Row_Version AS GrupoComercial_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Grupo_Comercial AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Grupo_Sucursales to GrupoSucursalesSet; the layout matches the GrupoComercial view
        /// minus the Descripcion column, which leaves thirteen constructor arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView316()
        {
            // The key is qualified by MileLioEntities, while the constructor type is qualified by
            // MileLioModel and the source table by MileLioModelStoreContainer. These three
            // prefixes name, in order, the conceptual container, the conceptual type namespace and
            // the store container, and each must match its own side of the model.
            return new KeyValuePair<string, string>("MileLioEntities.GrupoSucursalesSet", @"
    SELECT VALUE -- Constructing GrupoSucursalesSet
        [MileLioModel.GrupoSucursales](T1.GrupoSucursales_IDGrupoSucursales, T1.GrupoSucursales_Nombre, T1.GrupoSucursales_UsrCreacion, T1.GrupoSucursales_FechaCreacion, T1.GrupoSucursales_UsrModificacion, T1.GrupoSucursales_FechaModificacion, T1.GrupoSucursales_Dato1, T1.GrupoSucursales_Dato2, T1.GrupoSucursales_Dato3, T1.GrupoSucursales_Dato4, T1.GrupoSucursales_Dato5, T1.GrupoSucursales_Dato6, T1.GrupoSucursales_RowVersion)
    FROM (
        SELECT 
            T.ID_Grupo_Sucursales AS GrupoSucursales_IDGrupoSucursales, 
            T.Nombre AS GrupoSucursales_Nombre, 
            T.Usr_Creacion AS GrupoSucursales_UsrCreacion, 
            T.Fecha_Creacion AS GrupoSucursales_FechaCreacion, 
            T.Usr_Modificacion AS GrupoSucursales_UsrModificacion, 
            T.Fecha_Modificacion AS GrupoSucursales_FechaModificacion, 
            T.Dato1 AS GrupoSucursales_Dato1, 
            T.Dato2 AS GrupoSucursales_Dato2, 
            T.Dato3 AS GrupoSucursales_Dato3, 
            T.Dato4 AS GrupoSucursales_Dato4, 
            T.Dato5 AS GrupoSucursales_Dato5, 
            T.Dato6 AS GrupoSucursales_Dato6, 
            T.Row_Version AS GrupoSucursales_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Grupo_Sucursales AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the Imagen table to ImagenSet with nineteen arguments, several of which rename the
        /// store column rather than copying its name.
        /// </summary>
        private KeyValuePair<string, string> GetView317()
        {
            // Worked renames: store column Imagen becomes Img, Formato becomes tFormato, and
            // ACTIVE_FOR_REPLICATION becomes ActiveForReplication. Imagen_URL is aliased as
            // [Imagen.Imagen_URL]. The square brackets are Entity SQL identifier escaping, which
            // the alias needs because it contains a dot. The outer list has to use the same
            // bracketed form to read the value back.
            return new KeyValuePair<string, string>("MileLioEntities.ImagenSet", @"
    SELECT VALUE -- Constructing ImagenSet
        [MileLioModel.Imagen](T1.Imagen_IDImagen, T1.Imagen_Nombre, T1.Imagen_Descripcion, T1.Imagen_Img, T1.Imagen_tFormato, T1.Imagen_Thumbnail, T1.Imagen_UsrCreacion, T1.Imagen_FechaCreacion, T1.Imagen_UsrModificacion, T1.Imagen_FechaModificacion, T1.Imagen_Dato1, T1.Imagen_Dato2, T1.Imagen_Dato3, T1.Imagen_Dato4, T1.Imagen_Dato5, T1.Imagen_Dato6, T1.Imagen_RowVersion, T1.Imagen_ActiveForReplication, T1.[Imagen.Imagen_URL])
    FROM (
        SELECT 
            T.ID_Imagen AS Imagen_IDImagen, 
            T.Nombre AS Imagen_Nombre, 
            T.Descripcion AS Imagen_Descripcion, 
            T.Imagen AS Imagen_Img, 
            T.Formato AS Imagen_tFormato, 
            T.Thumbnail AS Imagen_Thumbnail, 
            T.Usr_Creacion AS Imagen_UsrCreacion, 
            T.Fecha_Creacion AS Imagen_FechaCreacion, 
            T.Usr_Modificacion AS Imagen_UsrModificacion, 
            T.Fecha_Modificacion AS Imagen_FechaModificacion, 
            T.Dato1 AS Imagen_Dato1, 
            T.Dato2 AS Imagen_Dato2, 
            T.Dato3 AS Imagen_Dato3, 
            T.Dato4 AS Imagen_Dato4, 
            T.Dato5 AS Imagen_Dato5, 
            T.Dato6 AS Imagen_Dato6, 
            T.Row_Version AS Imagen_RowVersion, 
            T.ACTIVE_FOR_REPLICATION AS Imagen_ActiveForReplication, 
            T.Imagen_URL AS [Imagen.Imagen_URL], 
            True AS _from0
        FROM MileLioModelStoreContainer.Imagen AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds FormularioNumeradorSet, whose values come from the store table Impresora rather
        /// than a table of the same name; the key property keeps the store naming as IDImpresora.
        /// </summary>
        private KeyValuePair<string, string> GetView318()
        {
            // Eighteen columns pass through. Interno_Sistema and Nro_Unico_Empresa come after
            // RowVersion in both the inner and the outer list, and that shared order is what keeps
            // them aligned with the right properties.
            return new KeyValuePair<string, string>("MileLioEntities.FormularioNumeradorSet", @"
    SELECT VALUE -- Constructing FormularioNumeradorSet
        [MileLioModel.FormularioNumerador](T1.FormularioNumerador_IDImpresora, T1.FormularioNumerador_UltimaSerieImpresa, T1.FormularioNumerador_UltimoNumeroImpreso, T1.FormularioNumerador_Nombre, T1.FormularioNumerador_IDSucursal, T1.FormularioNumerador_UsrCreacion, T1.FormularioNumerador_FechaCreacion, T1.FormularioNumerador_UsrModificacion, T1.FormularioNumerador_FechaModificacion, T1.FormularioNumerador_Dato1, T1.FormularioNumerador_Dato2, T1.FormularioNumerador_Dato3, T1.FormularioNumerador_Dato4, T1.FormularioNumerador_Dato5, T1.FormularioNumerador_Dato6, T1.FormularioNumerador_RowVersion, T1.FormularioNumerador_InternoSistema, T1.FormularioNumerador_NroUnicoEmpresa)
    FROM (
        SELECT 
            T.ID_Impresora AS FormularioNumerador_IDImpresora, 
            T.Ultima_Serie_Impresa AS FormularioNumerador_UltimaSerieImpresa, 
            T.Ultimo_Numero_Impreso AS FormularioNumerador_UltimoNumeroImpreso, 
            T.Nombre AS FormularioNumerador_Nombre, 
            T.ID_Sucursal AS FormularioNumerador_IDSucursal, 
            T.Usr_Creacion AS FormularioNumerador_UsrCreacion, 
            T.Fecha_Creacion AS FormularioNumerador_FechaCreacion, 
            T.Usr_Modificacion AS FormularioNumerador_UsrModificacion, 
            T.Fecha_Modificacion AS FormularioNumerador_FechaModificacion, 
            T.Dato1 AS FormularioNumerador_Dato1, 
            T.Dato2 AS FormularioNumerador_Dato2, 
            T.Dato3 AS FormularioNumerador_Dato3, 
            T.Dato4 AS FormularioNumerador_Dato4, 
            T.Dato5 AS FormularioNumerador_Dato5, 
            T.Dato6 AS FormularioNumerador_Dato6, 
            T.Row_Version AS FormularioNumerador_RowVersion, 
            T.Interno_Sistema AS FormularioNumerador_InternoSistema, 
            T.Nro_Unico_Empresa AS FormularioNumerador_NroUnicoEmpresa, 
            True AS _from0
        FROM MileLioModelStoreContainer.Impresora AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the Impuesto table to ImpuestoSet with eighteen arguments: key, Codigo, Nombre,
        /// Tasa, Tipo, IDImpuestoImplementacion, the audit and Dato columns, then RowVersion and
        /// Borrado.
        /// </summary>
        private KeyValuePair<string, string> GetView319()
        {
            // No WHERE clause tests Borrado, so every row is returned whatever that column holds.
            // Borrado is simply passed through as the last constructor argument.
            return new KeyValuePair<string, string>("MileLioEntities.ImpuestoSet", @"
    SELECT VALUE -- Constructing ImpuestoSet
        [MileLioModel.Impuesto](T1.Impuesto_IDImpuesto, T1.Impuesto_Codigo, T1.Impuesto_Nombre, T1.Impuesto_Tasa, T1.Impuesto_Tipo, T1.Impuesto_IDImpuestoImplementacion, T1.Impuesto_UsrCreacion, T1.Impuesto_FechaCreacion, T1.Impuesto_UsrModificacion, T1.Impuesto_FechaModificacion, T1.Impuesto_Dato1, T1.Impuesto_Dato2, T1.Impuesto_Dato3, T1.Impuesto_Dato4, T1.Impuesto_Dato5, T1.Impuesto_Dato6, T1.Impuesto_RowVersion, T1.Impuesto_Borrado)
    FROM (
        SELECT 
            T.ID_Impuesto AS Impuesto_IDImpuesto, 
            T.Codigo AS Impuesto_Codigo, 
            T.Nombre AS Impuesto_Nombre, 
            T.Tasa AS Impuesto_Tasa, 
            T.Tipo AS Impuesto_Tipo, 
            T.ID_Impuesto_Implementacion AS Impuesto_IDImpuestoImplementacion, 
            T.Usr_Creacion AS Impuesto_UsrCreacion, 
            T.Fecha_Creacion AS Impuesto_FechaCreacion, 
            T.Usr_Modificacion AS Impuesto_UsrModificacion, 
            T.Fecha_Modificacion AS Impuesto_FechaModificacion, 
            T.Dato1 AS Impuesto_Dato1, 
            T.Dato2 AS Impuesto_Dato2, 
            T.Dato3 AS Impuesto_Dato3, 
            T.Dato4 AS Impuesto_Dato4, 
            T.Dato5 AS Impuesto_Dato5, 
            T.Dato6 AS Impuesto_Dato6, 
            T.Row_Version AS Impuesto_RowVersion, 
            T.Borrado AS Impuesto_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Impuesto AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the Indice table to IndiceSet; the key is read from the upper-case store column
        /// ID_INDICE and surfaced as IDIndice.
        /// </summary>
        private KeyValuePair<string, string> GetView320()
        {
            // Fourteen columns pass through in the same layout as the GrupoComercial view: key,
            // Nombre, Descripcion, four audit columns, Dato1 to Dato6, then RowVersion.
            return new KeyValuePair<string, string>("MileLioEntities.IndiceSet", @"
    SELECT VALUE -- Constructing IndiceSet
        [MileLioModel.Indice](T1.Indice_IDIndice, T1.Indice_Nombre, T1.Indice_Descripcion, T1.Indice_UsrCreacion, T1.Indice_FechaCreacion, T1.Indice_UsrModificacion, T1.Indice_FechaModificacion, T1.Indice_Dato1, T1.Indice_Dato2, T1.Indice_Dato3, T1.Indice_Dato4, T1.Indice_Dato5, T1.Indice_Dato6, T1.Indice_RowVersion)
    FROM (
        SELECT 
            T.ID_INDICE AS Indice_IDIndice, 
            T.Nombre AS Indice_Nombre, 
            T.Descripcion AS Indice_Descripcion, 
            T.Usr_Creacion AS Indice_UsrCreacion, 
            T.Fecha_Creacion AS Indice_FechaCreacion, 
            T.Usr_Modificacion AS Indice_UsrModificacion, 
            T.Fecha_Modificacion AS Indice_FechaModificacion, 
            T.Dato1 AS Indice_Dato1, 
            T.Dato2 AS Indice_Dato2, 
            T.Dato3 AS Indice_Dato3, 
            T.Dato4 AS Indice_Dato4, 
            T.Dato5 AS Indice_Dato5, 
            T.Dato6 AS Indice_Dato6, 
            T.Row_Version AS Indice_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Indice AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Indice_Valor to IndiceValorSet. It reads the same upper-case ID_INDICE store column
        /// as the Indice view, exposed here as IDIndice next to the row's own key, IDIndiceValor.
        /// </summary>
        private KeyValuePair<string, string> GetView321()
        {
            // Sixteen arguments: key, IDIndice, Valor, IDEmpresa and FechaMes, then the audit,
            // Dato and RowVersion columns; the fifth slot, FechaMes, is read from store column
            // Fecha_Mes.
            return new KeyValuePair<string, string>("MileLioEntities.IndiceValorSet", @"
    SELECT VALUE -- Constructing IndiceValorSet
        [MileLioModel.IndiceValor](T1.IndiceValor_IDIndiceValor, T1.IndiceValor_IDIndice, T1.IndiceValor_Valor, T1.IndiceValor_IDEmpresa, T1.IndiceValor_FechaMes, T1.IndiceValor_UsrCreacion, T1.IndiceValor_FechaCreacion, T1.IndiceValor_UsrModificacion, T1.IndiceValor_FechaModificacion, T1.IndiceValor_Dato1, T1.IndiceValor_Dato2, T1.IndiceValor_Dato3, T1.IndiceValor_Dato4, T1.IndiceValor_Dato5, T1.IndiceValor_Dato6, T1.IndiceValor_RowVersion)
    FROM (
        SELECT 
            T.ID_Indice_Valor AS IndiceValor_IDIndiceValor, 
            T.ID_INDICE AS IndiceValor_IDIndice, 
            T.Valor AS IndiceValor_Valor, 
            T.ID_Empresa AS IndiceValor_IDEmpresa, 
            T.Fecha_Mes AS IndiceValor_FechaMes, 
            T.Usr_Creacion AS IndiceValor_UsrCreacion, 
            T.Fecha_Creacion AS IndiceValor_FechaCreacion, 
            T.Usr_Modificacion AS IndiceValor_UsrModificacion, 
            T.Fecha_Modificacion AS IndiceValor_FechaModificacion, 
            T.Dato1 AS IndiceValor_Dato1, 
            T.Dato2 AS IndiceValor_Dato2, 
            T.Dato3 AS IndiceValor_Dato3, 
            T.Dato4 AS IndiceValor_Dato4, 
            T.Dato5 AS IndiceValor_Dato5, 
            T.Dato6 AS IndiceValor_Dato6, 
            T.Row_Version AS IndiceValor_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Indice_Valor AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the Inventario table to InventarioSet with twenty arguments, the longest
        /// constructor list among these views.
        /// </summary>
        private KeyValuePair<string, string> GetView322()
        {
            // Renames to watch when editing: Estado becomes tEstado, ID_Usr_Responsable becomes
            // IDUsuarioResponsable, and the lower-case store columns fecha_Inicio and fecha_Fin
            // become FechaInicio and FechaFin. Filtros follows RowVersion in both lists.
            return new KeyValuePair<string, string>("MileLioEntities.InventarioSet", @"
    SELECT VALUE -- Constructing InventarioSet
        [MileLioModel.Inventario](T1.Inventario_IDInventario, T1.Inventario_tEstado, T1.Inventario_FechaInicio, T1.Inventario_FechaFin, T1.Inventario_IDUsuarioResponsable, T1.Inventario_IDUnidadGestion, T1.Inventario_IDDeposito, T1.Inventario_IDDepositoUbicacion, T1.Inventario_UsrCreacion, T1.Inventario_FechaCreacion, T1.Inventario_UsrModificacion, T1.Inventario_FechaModificacion, T1.Inventario_Dato1, T1.Inventario_Dato2, T1.Inventario_Dato3, T1.Inventario_Dato4, T1.Inventario_Dato5, T1.Inventario_Dato6, T1.Inventario_RowVersion, T1.Inventario_Filtros)
    FROM (
        SELECT 
            T.ID_Inventario AS Inventario_IDInventario, 
            T.Estado AS Inventario_tEstado, 
            T.fecha_Inicio AS Inventario_FechaInicio, 
            T.fecha_Fin AS Inventario_FechaFin, 
            T.ID_Usr_Responsable AS Inventario_IDUsuarioResponsable, 
            T.ID_Unidad_Gestion AS Inventario_IDUnidadGestion, 
            T.ID_Deposito AS Inventario_IDDeposito, 
            T.ID_Deposito_Ubicacion AS Inventario_IDDepositoUbicacion, 
            T.Usr_Creacion AS Inventario_UsrCreacion, 
            T.Fecha_Creacion AS Inventario_FechaCreacion, 
            T.Usr_Modificacion AS Inventario_UsrModificacion, 
            T.Fecha_Modificacion AS Inventario_FechaModificacion, 
            T.Dato1 AS Inventario_Dato1, 
            T.Dato2 AS Inventario_Dato2, 
            T.Dato3 AS Inventario_Dato3, 
            T.Dato4 AS Inventario_Dato4, 
            T.Dato5 AS Inventario_Dato5, 
            T.Dato6 AS Inventario_Dato6, 
            T.Row_Version AS Inventario_RowVersion, 
            T.Filtros AS Inventario_Filtros, 
            True AS _from0
        FROM MileLioModelStoreContainer.Inventario AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Inventario_SKU to InventarioSKUSet with seventeen arguments, ending with RowVersion
        /// and CantidadesSectores.
        /// </summary>
        private KeyValuePair<string, string> GetView323()
        {
            // The store column ID_SKU_empresa keeps its lower-case e in the property IDSKUempresa,
            // whereas the LiquidacionSKU view maps ID_SKU_Empresa to IDSKUEmpresa, so a change
            // made to both must respect each spelling. IDInventario is passed as a plain value,
            // because the view performs no join with Inventario.
            return new KeyValuePair<string, string>("MileLioEntities.InventarioSKUSet", @"
    SELECT VALUE -- Constructing InventarioSKUSet
        [MileLioModel.InventarioSKU](T1.InventarioSKU_IDInventarioSKU, T1.InventarioSKU_CantidadContada, T1.InventarioSKU_CantidadTeorica, T1.InventarioSKU_IDInventario, T1.InventarioSKU_IDSKUempresa, T1.InventarioSKU_UsrCreacion, T1.InventarioSKU_FechaCreacion, T1.InventarioSKU_UsrModificacion, T1.InventarioSKU_FechaModificacion, T1.InventarioSKU_Dato1, T1.InventarioSKU_Dato2, T1.InventarioSKU_Dato3, T1.InventarioSKU_Dato4, T1.InventarioSKU_Dato5, T1.InventarioSKU_Dato6, T1.InventarioSKU_RowVersion, T1.InventarioSKU_CantidadesSectores)
    FROM (
        SELECT 
            T.ID_Inventario_SKU AS InventarioSKU_IDInventarioSKU, 
            T.Cantidad_Contada AS InventarioSKU_CantidadContada, 
            T.Cantidad_Teorica AS InventarioSKU_CantidadTeorica, 
            T.ID_Inventario AS InventarioSKU_IDInventario, 
            T.ID_SKU_empresa AS InventarioSKU_IDSKUempresa, 
            T.Usr_Creacion AS InventarioSKU_UsrCreacion, 
            T.Fecha_Creacion AS InventarioSKU_FechaCreacion, 
            T.Usr_Modificacion AS InventarioSKU_UsrModificacion, 
            T.Fecha_Modificacion AS InventarioSKU_FechaModificacion, 
            T.Dato1 AS InventarioSKU_Dato1, 
            T.Dato2 AS InventarioSKU_Dato2, 
            T.Dato3 AS InventarioSKU_Dato3, 
            T.Dato4 AS InventarioSKU_Dato4, 
            T.Dato5 AS InventarioSKU_Dato5, 
            T.Dato6 AS InventarioSKU_Dato6, 
            T.Row_Version AS InventarioSKU_RowVersion, 
            T.Cantidades_Sectores AS InventarioSKU_CantidadesSectores, 
            True AS _from0
        FROM MileLioModelStoreContainer.Inventario_SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for InventarioSKUUnidadFisicaSet over the Inventario_SKU_Unidad_Fisica
        /// table with seventeen arguments. The resulting text has the same shape as the other views
        /// but is assembled from fixed fragments instead of returned as one literal.
        /// </summary>
        private KeyValuePair<string, string> GetView324()
        {
            // 2099 is only the builder's starting capacity; a longer text would still be appended
            // correctly because StringBuilder grows as needed.
            StringBuilder builder = new StringBuilder(2099);
            // Fragments break in the middle of identifiers, keywords and indentation, so only
            // their concatenation in exactly this order is valid Entity SQL. Any edit has to be
            // made across the fragment boundary rather than inside one fragment alone.
            builder.Append(@"
    SELECT VALUE -- Constructing InventarioSKUUnidadFisicaSet
        [MileLioModel.InventarioSKUUnidadFisica](T1.InventarioSKUUnidadFisica_IDUnidadFisica, T1");
            // Each fragment continues the outer constructor list exactly where the previous one
            // stopped. Here the leading dot completes T1 from the first fragment as
            // T1.InventarioSKUUnidadFisica_IDInventarioSKU.
            builder.Append(@".InventarioSKUUnidadFisica_IDInventarioSKU, T1.InventarioSKUUnidadFisica_Teorica");
            // This fragment ends with Stockteoric and the next begins with o, which together yield
            // the alias InventarioSKUUnidadFisica_Stockteorico.
            builder.Append(@", T1.InventarioSKUUnidadFisica_Contada, T1.InventarioSKUUnidadFisica_Stockteoric");
            builder.Append(@"o, T1.InventarioSKUUnidadFisica_Stockcontado, T1.InventarioSKUUnidadFisica_UsrCr");
            builder.Append(@"eacion, T1.InventarioSKUUnidadFisica_FechaCreacion, T1.InventarioSKUUnidadFisica");
            builder.Append(@"_UsrModificacion, T1.InventarioSKUUnidadFisica_FechaModificacion, T1.InventarioS");
            builder.Append(@"KUUnidadFisica_Dato1, T1.InventarioSKUUnidadFisica_Dato2, T1.InventarioSKUUnidad");
            builder.Append(@"Fisica_Dato3, T1.InventarioSKUUnidadFisica_Dato4, T1.InventarioSKUUnidadFisica_D");
            builder.Append(@"ato5, T1.InventarioSKUUnidadFisica_Dato6, T1.InventarioSKUUnidadFisica_RowVersio");
            // Closes the constructor argument list, opens the FROM subquery and starts the first
            // alias, which the next fragment completes as
            // InventarioSKUUnidadFisica_IDUnidadFisica.
            builder.Append(@"n)
    FROM (
        SELECT 
            T.ID_Unidad_Fisica AS InventarioSKU");
            builder.Append(@"UnidadFisica_IDUnidadFisica, 
            T.ID_Inventario_SKU AS InventarioSKUU");
            // Aliases split the same way in the inner SELECT; InventarioSKUU plus
            // nidadFisica_IDInventarioSKU gives the second column's alias, matching the second
            // constructor argument.
            builder.Append(@"nidadFisica_IDInventarioSKU, 
            T.Teorica AS InventarioSKUUnidadFisic");
            // Whitespace is split as well: this fragment ends partway through the next line's
            // indentation and the following one finishes it, which only affects how the query text
            // is laid out.
            builder.Append(@"a_Teorica, 
            T.Contada AS InventarioSKUUnidadFisica_Contada, 
     ");
            // Stock_teorico and Stock_contado map to Stockteorico and Stockcontado, which sit
            // between Contada and the audit columns in both lists.
            builder.Append(@"       T.Stock_teorico AS InventarioSKUUnidadFisica_Stockteorico, 
            ");
            builder.Append(@"T.Stock_contado AS InventarioSKUUnidadFisica_Stockcontado, 
            T.Usr_C");
            builder.Append(@"reacion AS InventarioSKUUnidadFisica_UsrCreacion, 
            T.Fecha_Creacion");
            // The audit columns Usr_Creacion, Fecha_Creacion, Usr_Modificacion and
            // Fecha_Modificacion are each cut mid-word across these fragments, for example A plus
            // S forming the keyword AS.
            builder.Append(@" AS InventarioSKUUnidadFisica_FechaCreacion, 
            T.Usr_Modificacion AS");
            builder.Append(@" InventarioSKUUnidadFisica_UsrModificacion, 
            T.Fecha_Modificacion A");
            builder.Append(@"S InventarioSKUUnidadFisica_FechaModificacion, 
            T.Dato1 AS Inventar");
            // The Dato2 alias is cut after Dato, and its digit comes from the start of the next
            // fragment.
            builder.Append(@"ioSKUUnidadFisica_Dato1, 
            T.Dato2 AS InventarioSKUUnidadFisica_Dato");
            builder.Append(@"2, 
            T.Dato3 AS InventarioSKUUnidadFisica_Dato3, 
            T.Dat");
            builder.Append(@"o4 AS InventarioSKUUnidadFisica_Dato4, 
            T.Dato5 AS InventarioSKUUni");
            // Dato6 is the last generic column before RowVersion, as in the other views that carry
            // Dato columns.
            builder.Append(@"dadFisica_Dato5, 
            T.Dato6 AS InventarioSKUUnidadFisica_Dato6, 
   ");
            builder.Append(@"         T.Row_Version AS InventarioSKUUnidadFisica_RowVersion, 
            Tr");
            // The constant column is split as Tr plus ue, and the source table name as
            // Inventario_SKU_Unidad_Fisic plus a.
            builder.Append(@"ue AS _from0
        FROM MileLioModelStoreContainer.Inventario_SKU_Unidad_Fisic");
            // Closes the subquery as T1, the alias the outer constructor list has referenced from
            // the first fragment onward.
            builder.Append(@"a AS T
    ) AS T1");
            // The key is a separate literal rather than text in the builder, and ToString runs
            // once after every fragment is appended, so the value holds the complete query.
            return new KeyValuePair<string, string>("MileLioEntities.InventarioSKUUnidadFisicaSet", builder.ToString());
        }
        /// <summary>
        /// Maps the Liquidacion table to LiquidacionSet with eighteen arguments, including
        /// FechaComienzo, FechaFin, IDEmpresa and IDLiquidacionAnterior ahead of the audit columns.
        /// </summary>
        private KeyValuePair<string, string> GetView325()
        {
            // ID_Liquidacion_Anterior is passed through as the plain value IDLiquidacionAnterior;
            // the view adds no self-join on it.
            return new KeyValuePair<string, string>("MileLioEntities.LiquidacionSet", @"
    SELECT VALUE -- Constructing LiquidacionSet
        [MileLioModel.Liquidacion](T1.Liquidacion_IDLiquidacion, T1.Liquidacion_Nombre, T1.Liquidacion_Descripcion, T1.Liquidacion_FechaComienzo, T1.Liquidacion_FechaFin, T1.Liquidacion_IDEmpresa, T1.Liquidacion_IDLiquidacionAnterior, T1.Liquidacion_UsrCreacion, T1.Liquidacion_FechaCreacion, T1.Liquidacion_UsrModificacion, T1.Liquidacion_FechaModificacion, T1.Liquidacion_Dato1, T1.Liquidacion_Dato2, T1.Liquidacion_Dato3, T1.Liquidacion_Dato4, T1.Liquidacion_Dato5, T1.Liquidacion_Dato6, T1.Liquidacion_RowVersion)
    FROM (
        SELECT 
            T.ID_Liquidacion AS Liquidacion_IDLiquidacion, 
            T.Nombre AS Liquidacion_Nombre, 
            T.Descripcion AS Liquidacion_Descripcion, 
            T.Fecha_Comienzo AS Liquidacion_FechaComienzo, 
            T.Fecha_Fin AS Liquidacion_FechaFin, 
            T.ID_Empresa AS Liquidacion_IDEmpresa, 
            T.ID_Liquidacion_Anterior AS Liquidacion_IDLiquidacionAnterior, 
            T.Usr_Creacion AS Liquidacion_UsrCreacion, 
            T.Fecha_Creacion AS Liquidacion_FechaCreacion, 
            T.Usr_Modificacion AS Liquidacion_UsrModificacion, 
            T.Fecha_Modificacion AS Liquidacion_FechaModificacion, 
            T.Dato1 AS Liquidacion_Dato1, 
            T.Dato2 AS Liquidacion_Dato2, 
            T.Dato3 AS Liquidacion_Dato3, 
            T.Dato4 AS Liquidacion_Dato4, 
            T.Dato5 AS Liquidacion_Dato5, 
            T.Dato6 AS Liquidacion_Dato6, 
            T.Row_Version AS Liquidacion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Liquidacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Liquidacion_Producto to LiquidacionProductoSet. Like the GadgetWindowUsuario view
        /// it has no Dato columns, which leaves nine arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView326()
        {
            // IDLiquidacion is read from ID_Liquidacion, the same store column name the
            // Liquidacion view reads for its own key, and is placed before the audit columns.
            return new KeyValuePair<string, string>("MileLioEntities.LiquidacionProductoSet", @"
    SELECT VALUE -- Constructing LiquidacionProductoSet
        [MileLioModel.LiquidacionProducto](T1.LiquidacionProducto_IDLiquidacionProducto, T1.LiquidacionProducto_Presupuesto, T1.LiquidacionProducto_IDProducto, T1.LiquidacionProducto_IDLiquidacion, T1.LiquidacionProducto_UsrCreacion, T1.LiquidacionProducto_FechaCreacion, T1.LiquidacionProducto_UsrModificacion, T1.LiquidacionProducto_FechaModificacion, T1.LiquidacionProducto_RowVersion)
    FROM (
        SELECT 
            T.ID_Liquidacion_Producto AS LiquidacionProducto_IDLiquidacionProducto, 
            T.Presupuesto AS LiquidacionProducto_Presupuesto, 
            T.ID_Producto AS LiquidacionProducto_IDProducto, 
            T.ID_Liquidacion AS LiquidacionProducto_IDLiquidacion, 
            T.Usr_Creacion AS LiquidacionProducto_UsrCreacion, 
            T.Fecha_Creacion AS LiquidacionProducto_FechaCreacion, 
            T.Usr_Modificacion AS LiquidacionProducto_UsrModificacion, 
            T.Fecha_Modificacion AS LiquidacionProducto_FechaModificacion, 
            T.Row_Version AS LiquidacionProducto_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Liquidacion_Producto AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Liquidacion_SKU to LiquidacionSKUSet with fifteen arguments: key, Precio,
        /// IDLiquidacionProducto, IDSKUEmpresa, the audit and Dato columns, then RowVersion.
        /// </summary>
        private KeyValuePair<string, string> GetView327()
        {
            // ID_Liquidacion_Producto appears here as IDLiquidacionProducto and also as the key
            // column of the LiquidacionProducto view, so both views expose that store column under
            // the same property name.
            return new KeyValuePair<string, string>("MileLioEntities.LiquidacionSKUSet", @"
    SELECT VALUE -- Constructing LiquidacionSKUSet
        [MileLioModel.LiquidacionSKU](T1.LiquidacionSKU_IDLiquidacionSKU, T1.LiquidacionSKU_Precio, T1.LiquidacionSKU_IDLiquidacionProducto, T1.LiquidacionSKU_IDSKUEmpresa, T1.LiquidacionSKU_UsrCreacion, T1.LiquidacionSKU_FechaCreacion, T1.LiquidacionSKU_UsrModificacion, T1.LiquidacionSKU_FechaModificacion, T1.LiquidacionSKU_Dato1, T1.LiquidacionSKU_Dato2, T1.LiquidacionSKU_Dato3, T1.LiquidacionSKU_Dato4, T1.LiquidacionSKU_Dato5, T1.LiquidacionSKU_Dato6, T1.LiquidacionSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Liquidacion_SKU AS LiquidacionSKU_IDLiquidacionSKU, 
            T.Precio AS LiquidacionSKU_Precio, 
            T.ID_Liquidacion_Producto AS LiquidacionSKU_IDLiquidacionProducto, 
            T.ID_SKU_Empresa AS LiquidacionSKU_IDSKUEmpresa, 
            T.Usr_Creacion AS LiquidacionSKU_UsrCreacion, 
            T.Fecha_Creacion AS LiquidacionSKU_FechaCreacion, 
            T.Usr_Modificacion AS LiquidacionSKU_UsrModificacion, 
            T.Fecha_Modificacion AS LiquidacionSKU_FechaModificacion, 
            T.Dato1 AS LiquidacionSKU_Dato1, 
            T.Dato2 AS LiquidacionSKU_Dato2, 
            T.Dato3 AS LiquidacionSKU_Dato3, 
            T.Dato4 AS LiquidacionSKU_Dato4, 
            T.Dato5 AS LiquidacionSKU_Dato5, 
            T.Dato6 AS LiquidacionSKU_Dato6, 
            T.Row_Version AS LiquidacionSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Liquidacion_SKU AS T
    ) AS T1");
        }
    }
}
