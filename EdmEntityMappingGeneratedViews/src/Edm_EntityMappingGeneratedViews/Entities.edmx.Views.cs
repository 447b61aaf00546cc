/*
 * Supplies Entity Framework with precompiled Entity SQL views for eleven store entity sets:
 * wholesale seller quotas, size curves and their items, company data, contacts and addresses, and
 * the warehouse hierarchy of aisles, shelving units, shelves and storage locations. Each GetViewN
 * method returns a pair. The key is a store extent name in MileLioModelStoreContainer. The value is
 * a query that reads the matching conceptual set in MileLioEntities, renames each property to a
 * store column alias, and passes those aliases in order into the store type's constructor. The
 * methods share no state and can be called in any order, and each call returns a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Utility class that contains the Views for EntitySetBase in the conceptual schema
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the wholesale seller quota store set. It assembles the text in a
        /// StringBuilder before returning it, but the result is the same single query string a
        /// plain literal would give.
        /// </summary>
        private KeyValuePair<String, string> GetView28()
        {
            // Creating a StringBuilder to reduce memory pressure of string concatenation
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2058);
            // The inner SELECT gives each conceptual property a dotted, bracketed alias. The outer
            // SELECT VALUE passes those aliases in the exact order of the store type's properties,
            // because Entity SQL type constructors bind arguments by position. Swapping two
            // arguments would put one column's value into another, or fail validation if their
            // types differ. For example, an entity whose IDSKUEmpresa is 7 becomes a store row
            // with ID_SKU_Empresa set to 7, the fifth constructor argument.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Cuota_Vendedor_Mayorista
        [MileLioModel.Store.Cuota_Vendedor_Mayorista](T1.[Cuota_Vendedor_Mayorista.ID_Cuota_Vendedor_Mayorista], T1.[Cuota_Vendedor_Mayorista.Ano_Mes], T1.[Cuota_Vendedor_Mayorista.Cantidad], T1.[Cuota_Vendedor_Mayorista.ID_Cliente_Mayorista], T1.[Cuota_Vendedor_Mayorista.ID_SKU_Empresa], T1.[Cuota_Vendedor_Mayorista.Usr_Creacion], T1.[Cuota_Vendedor_Mayorista.Fecha_Creacion], T1.[Cuota_Vendedor_Mayorista.Usr_Modificacion], T1.[Cuota_Vendedor_Mayorista.Fecha_Modificacion], T1.[Cuota_Vendedor_Mayorista.Row_Version], T1.[Cuota_Vendedor_Mayorista.Dato1], T1.[Cuota_Vendedor_Mayorista.Dato2], T1.[Cuota_Vendedor_Mayorista.Dato3], T1.[Cuota_Vendedor_Mayorista.Dato4], T1.[Cuota_Vendedor_Mayorista.Dato5], T1.[Cuota_Vendedor_Mayorista.Dato6])
    FROM (
        SELECT 
            T.IDCuotaVendedorMayorista AS [Cuota_Vendedor_Mayorista.ID_Cuota_Vendedor_Mayorista], 
            T.AnoMes AS [Cuota_Vendedor_Mayorista.Ano_Mes], 
            T.Cantidad AS [Cuota_Vendedor_Mayorista.Cantidad], 
            T.IDVendedorMayorista AS [Cuota_Vendedor_Mayorista.ID_Cliente_Mayorista], 
            T.IDSKUEmpresa AS [Cuota_Vendedor_Mayorista.ID_SKU_Empresa], 
            T.UsrCreacion AS [Cuota_Vendedor_Mayorista.Usr_Creacion], 
            T.FechaCreacion AS [Cuota_Vendedor_Mayorista.Fecha_Creacion], 
            T.UsrModificacion AS [Cuota_Vendedor_Mayorista.Usr_Modificacion], 
            T.FechaModificacion AS [Cuota_Vendedor_Mayorista.Fecha_Modificacion], 
            T.RowVersion AS [Cuota_Vendedor_Mayorista.Row_Version], 
            T.Dato1 AS [Cuota_Vendedor_Mayorista.Dato1], 
            T.Dato2 AS [Cuota_Vendedor_Mayorista.Dato2], 
            T.Dato3 AS [Cuota_Vendedor_Mayorista.Dato3], 
            T.Dato4 AS [Cuota_Vendedor_Mayorista.Dato4], 
            T.Dato5 AS [Cuota_Vendedor_Mayorista.Dato5], 
            T.Dato6 AS [Cuota_Vendedor_Mayorista.Dato6], 
            True AS _from0
        FROM MileLioEntities.CuotaVendedorMayoristaSet AS T
    ) AS T1");
            
            // The key must match the store entity set's name in MileLioModelStoreContainer exactly,
            // since that name pairs the view with its extent. ToString turns the builder's
            // contents into the returned string.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Cuota_Vendedor_Mayorista", 
                queryBuilder.ToString());
        }

        /// <summary>
        /// Builds the view for the size curve header set. It carries only its identifier, the
        /// creation and modification user and date columns, Row_Version, and the Dato1 to Dato6
        /// columns that every view here shares.
        /// </summary>
        private KeyValuePair<String, string> GetView29()
        {
            // The query is a verbatim literal passed straight into the pair, so no builder is
            // needed. Its twelve constructor arguments follow the same order as the inner aliases,
            // from ID_Curva_Talles first to Dato6 last.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Curva_Talles", @"
    SELECT VALUE -- Constructing Curva_Talles
        [MileLioModel.Store.Curva_Talles](T1.[Curva_Talles.ID_Curva_Talles], T1.[Curva_Talles.Usr_Creacion], T1.[Curva_Talles.Fecha_Creacion], T1.[Curva_Talles.Usr_Modificacion], T1.[Curva_Talles.Fecha_Modificacion], T1.[Curva_Talles.Row_Version], T1.[Curva_Talles.Dato1], T1.[Curva_Talles.Dato2], T1.[Curva_Talles.Dato3], T1.[Curva_Talles.Dato4], T1.[Curva_Talles.Dato5], T1.[Curva_Talles.Dato6])
    FROM (
        SELECT 
            T.IDCurvaTalles AS [Curva_Talles.ID_Curva_Talles], 
            T.UsrCreacion AS [Curva_Talles.Usr_Creacion], 
            T.FechaCreacion AS [Curva_Talles.Fecha_Creacion], 
            T.UsrModificacion AS [Curva_Talles.Usr_Modificacion], 
            T.FechaModificacion AS [Curva_Talles.Fecha_Modificacion], 
            T.RowVersion AS [Curva_Talles.Row_Version], 
            T.Dato1 AS [Curva_Talles.Dato1], 
            T.Dato2 AS [Curva_Talles.Dato2], 
            T.Dato3 AS [Curva_Talles.Dato3], 
            T.Dato4 AS [Curva_Talles.Dato4], 
            T.Dato5 AS [Curva_Talles.Dato5], 
            T.Dato6 AS [Curva_Talles.Dato6], 
            True AS _from0
        FROM MileLioEntities.CurvaTallesSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for size curve items. Each row links a curve through ID_Curva_Talles to
        /// a size through ID_Talle and holds a Cantidad, with no identifier column of its own in
        /// this projection.
        /// </summary>
        private KeyValuePair<String, string> GetView30()
        {
            // IDCurvaTalles and IDTalle are copied unchanged into the first two constructor
            // arguments. An item with IDCurvaTalles 3, IDTalle 12 and Cantidad 4 therefore becomes
            // a store row starting (3, 12, 4), followed by the user, date, Row_Version and Dato
            // values.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Curva_Talles_Item", @"
    SELECT VALUE -- Constructing Curva_Talles_Item
        [MileLioModel.Store.Curva_Talles_Item](T1.[Curva_Talles_Item.ID_Curva_Talles], T1.[Curva_Talles_Item.ID_Talle], T1.[Curva_Talles_Item.Cantidad], T1.[Curva_Talles_Item.Usr_Creacion], T1.[Curva_Talles_Item.Fecha_Creacion], T1.[Curva_Talles_Item.Usr_Modificacion], T1.[Curva_Talles_Item.Fecha_Modificacion], T1.[Curva_Talles_Item.Row_Version], T1.[Curva_Talles_Item.Dato1], T1.[Curva_Talles_Item.Dato2], T1.[Curva_Talles_Item.Dato3], T1.[Curva_Talles_Item.Dato4], T1.[Curva_Talles_Item.Dato5], T1.[Curva_Talles_Item.Dato6])
    FROM (
        SELECT 
            T.IDCurvaTalles AS [Curva_Talles_Item.ID_Curva_Talles], 
            T.IDTalle AS [Curva_Talles_Item.ID_Talle], 
            T.Cantidad AS [Curva_Talles_Item.Cantidad], 
            T.UsrCreacion AS [Curva_Talles_Item.Usr_Creacion], 
            T.FechaCreacion AS [Curva_Talles_Item.Fecha_Creacion], 
            T.UsrModificacion AS [Curva_Talles_Item.Usr_Modificacion], 
            T.FechaModificacion AS [Curva_Talles_Item.Fecha_Modificacion], 
            T.RowVersion AS [Curva_Talles_Item.Row_Version], 
            T.Dato1 AS [Curva_Talles_Item.Dato1], 
            T.Dato2 AS [Curva_Talles_Item.Dato2], 
            T.Dato3 AS [Curva_Talles_Item.Dato3], 
            T.Dato4 AS [Curva_Talles_Item.Dato4], 
            T.Dato5 AS [Curva_Talles_Item.Dato5], 
            T.Dato6 AS [Curva_Talles_Item.Dato6], 
            True AS _from0
        FROM MileLioEntities.CurvaTallesItemSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for company data. Its only link column is ID_Contacto, which matches the
        /// ID_Contacto column that GetView32 writes for contacts.
        /// </summary>
        private KeyValuePair<String, string> GetView31()
        {
            // The thirteen constructor arguments must stay aligned with the Datos_Empresa store
            // type. IDDatosEmpresa goes to ID_Datos_Empresa and IDContacto to ID_Contacto, and
            // every other column keeps its name apart from the added underscores.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Datos_Empresa", @"
    SELECT VALUE -- Constructing Datos_Empresa
        [MileLioModel.Store.Datos_Empresa](T1.[Datos_Empresa.ID_Datos_Empresa], T1.[Datos_Empresa.ID_Contacto], T1.[Datos_Empresa.Usr_Creacion], T1.[Datos_Empresa.Fecha_Creacion], T1.[Datos_Empresa.Usr_Modificacion], T1.[Datos_Empresa.Fecha_Modificacion], T1.[Datos_Empresa.Row_Version], T1.[Datos_Empresa.Dato1], T1.[Datos_Empresa.Dato2], T1.[Datos_Empresa.Dato3], T1.[Datos_Empresa.Dato4], T1.[Datos_Empresa.Dato5], T1.[Datos_Empresa.Dato6])
    FROM (
        SELECT 
            T.IDDatosEmpresa AS [Datos_Empresa.ID_Datos_Empresa], 
            T.IDContacto AS [Datos_Empresa.ID_Contacto], 
            T.UsrCreacion AS [Datos_Empresa.Usr_Creacion], 
            T.FechaCreacion AS [Datos_Empresa.Fecha_Creacion], 
            T.UsrModificacion AS [Datos_Empresa.Usr_Modificacion], 
            T.FechaModificacion AS [Datos_Empresa.Fecha_Modificacion], 
            T.RowVersion AS [Datos_Empresa.Row_Version], 
            T.Dato1 AS [Datos_Empresa.Dato1], 
            T.Dato2 AS [Datos_Empresa.Dato2], 
            T.Dato3 AS [Datos_Empresa.Dato3], 
            T.Dato4 AS [Datos_Empresa.Dato4], 
            T.Dato5 AS [Datos_Empresa.Dato5], 
            T.Dato6 AS [Datos_Empresa.Dato6], 
            True AS _from0
        FROM MileLioEntities.DatosEmpresaSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for company contacts, using a StringBuilder like GetView28 and
        /// GetView38. It adds Nombre, Apellido, Cargo, EMail, Telefono and Celular between the
        /// identifier and the user and date columns, for eighteen arguments in all.
        /// </summary>
        private KeyValuePair<String, string> GetView32()
        {
            // Creating a StringBuilder to reduce memory pressure of string concatenation
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2070);
            // The contact fields pass through under their own names, and only the user, date and
            // Row_Version names gain underscores. A rename on the conceptual side changes only the
            // T. reference. A rename on the store side changes both the inner alias and its
            // matching outer argument.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Datos_Empresa_Contacto
        [MileLioModel.Store.Datos_Empresa_Contacto](T1.[Datos_Empresa_Contacto.ID_Contacto], T1.[Datos_Empresa_Contacto.Nombre], T1.[Datos_Empresa_Contacto.Apellido], T1.[Datos_Empresa_Contacto.Cargo], T1.[Datos_Empresa_Contacto.EMail], T1.[Datos_Empresa_Contacto.Telefono], T1.[Datos_Empresa_Contacto.Celular], T1.[Datos_Empresa_Contacto.Usr_Creacion], T1.[Datos_Empresa_Contacto.Fecha_Creacion], T1.[Datos_Empresa_Contacto.Usr_Modificacion], T1.[Datos_Empresa_Contacto.Fecha_Modificacion], T1.[Datos_Empresa_Contacto.Row_Version], T1.[Datos_Empresa_Contacto.Dato1], T1.[Datos_Empresa_Contacto.Dato2], T1.[Datos_Empresa_Contacto.Dato3], T1.[Datos_Empresa_Contacto.Dato4], T1.[Datos_Empresa_Contacto.Dato5], T1.[Datos_Empresa_Contacto.Dato6])
    FROM (
        SELECT 
            T.IDContacto AS [Datos_Empresa_Contacto.ID_Contacto], 
            T.Nombre AS [Datos_Empresa_Contacto.Nombre], 
            T.Apellido AS [Datos_Empresa_Contacto.Apellido], 
            T.Cargo AS [Datos_Empresa_Contacto.Cargo], 
            T.EMail AS [Datos_Empresa_Contacto.EMail], 
            T.Telefono AS [Datos_Empresa_Contacto.Telefono], 
            T.Celular AS [Datos_Empresa_Contacto.Celular], 
            T.UsrCreacion AS [Datos_Empresa_Contacto.Usr_Creacion], 
            T.FechaCreacion AS [Datos_Empresa_Contacto.Fecha_Creacion], 
            T.UsrModificacion AS [Datos_Empresa_Contacto.Usr_Modificacion], 
            T.FechaModificacion AS [Datos_Empresa_Contacto.Fecha_Modificacion], 
            T.RowVersion AS [Datos_Empresa_Contacto.Row_Version], 
            T.Dato1 AS [Datos_Empresa_Contacto.Dato1], 
            T.Dato2 AS [Datos_Empresa_Contacto.Dato2], 
            T.Dato3 AS [Datos_Empresa_Contacto.Dato3], 
            T.Dato4 AS [Datos_Empresa_Contacto.Dato4], 
            T.Dato5 AS [Datos_Empresa_Contacto.Dato5], 
            T.Dato6 AS [Datos_Empresa_Contacto.Dato6], 
            True AS _from0
        FROM MileLioEntities.DatosEmpresaContactoSet AS T
    ) AS T1");
            
            // The key names the contact store set. The text appended above is the builder's entire
            // content, so ToString returns exactly that query.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Datos_Empresa_Contacto", 
                queryBuilder.ToString());
        }

        /// <summary>
        /// Builds the view for company addresses. Each address points back to company data through
        /// ID_Datos_Empresa and carries a Tipo and a Nombre_Sucursal.
        /// </summary>
        private KeyValuePair<String, string> GetView33()
        {
            // The store column Tipo is fed from the conceptual property tTipo, the one place in
            // this view where the names differ by more than underscores. An address with
            // IDDireccion 10 and IDDatosEmpresa 2 becomes a store row whose first two values are
            // 10 and 2.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Datos_Empresa_Direccion", @"
    SELECT VALUE -- Constructing Datos_Empresa_Direccion
        [MileLioModel.Store.Datos_Empresa_Direccion](T1.[Datos_Empresa_Direccion.ID_Direccion], T1.[Datos_Empresa_Direccion.ID_Datos_Empresa], T1.[Datos_Empresa_Direccion.Tipo], T1.[Datos_Empresa_Direccion.Nombre_Sucursal], T1.[Datos_Empresa_Direccion.Usr_Creacion], T1.[Datos_Empresa_Direccion.Fecha_Creacion], T1.[Datos_Empresa_Direccion.Usr_Modificacion], T1.[Datos_Empresa_Direccion.Fecha_Modificacion], T1.[Datos_Empresa_Direccion.Row_Version], T1.[Datos_Empresa_Direccion.Dato1], T1.[Datos_Empresa_Direccion.Dato2], T1.[Datos_Empresa_Direccion.Dato3], T1.[Datos_Empresa_Direccion.Dato4], T1.[Datos_Empresa_Direccion.Dato5], T1.[Datos_Empresa_Direccion.Dato6])
    FROM (
        SELECT 
            T.IDDireccion AS [Datos_Empresa_Direccion.ID_Direccion], 
            T.IDDatosEmpresa AS [Datos_Empresa_Direccion.ID_Datos_Empresa], 
            T.tTipo AS [Datos_Empresa_Direccion.Tipo], 
            T.NombreSucursal AS [Datos_Empresa_Direccion.Nombre_Sucursal], 
            T.UsrCreacion AS [Datos_Empresa_Direccion.Usr_Creacion], 
            T.FechaCreacion AS [Datos_Empresa_Direccion.Fecha_Creacion], 
            T.UsrModificacion AS [Datos_Empresa_Direccion.Usr_Modificacion], 
            T.FechaModificacion AS [Datos_Empresa_Direccion.Fecha_Modificacion], 
            T.RowVersion AS [Datos_Empresa_Direccion.Row_Version], 
            T.Dato1 AS [Datos_Empresa_Direccion.Dato1], 
            T.Dato2 AS [Datos_Empresa_Direccion.Dato2], 
            T.Dato3 AS [Datos_Empresa_Direccion.Dato3], 
            T.Dato4 AS [Datos_Empresa_Direccion.Dato4], 
            T.Dato5 AS [Datos_Empresa_Direccion.Dato5], 
            T.Dato6 AS [Datos_Empresa_Direccion.Dato6], 
            True AS _from0
        FROM MileLioEntities.DatosEmpresaDireccionSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for warehouses, the root of the aisle, shelving unit, shelf and location
        /// levels mapped by the next four views. It is the widest projection here, with twenty-two
        /// columns that include Es_Logico, Borrado, DEPOSITO_CON_INTERFAZ_STOCK, Envio_Web and
        /// Habilitado_OMS.
        /// </summary>
        private KeyValuePair<String, string> GetView34()
        {
            // Aliases without a dot, such as Deposito_Codigo and Deposito_Dato1, appear without
            // brackets. Dotted aliases like [Deposito.Es_Logico] must stay bracketed so Entity SQL
            // reads them as one identifier rather than a member access. Either form works as long
            // as the inner alias and the outer reference are spelled identically.
            // IDUbicacionDefault feeds the store column ID_Unicacion_Default, spelled as it
            // stands.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Deposito", @"
    SELECT VALUE -- Constructing Deposito
        [MileLioModel.Store.Deposito](T1.[Deposito.ID_Deposito], T1.Deposito_Codigo, T1.Deposito_Nombre, T1.[Deposito.Es_Logico], T1.[Deposito.ID_Direccion], T1.[Deposito.ID_Sucursal], T1.[Deposito.ID_Unicacion_Default], T1.[Deposito.Usr_Creacion], T1.[Deposito.Fecha_Creacion], T1.[Deposito.Usr_Modificacion], T1.[Deposito.Fecha_Modificacion], T1.[Deposito.Row_Version], T1.Deposito_Dato1, T1.Deposito_Dato2, T1.Deposito_Dato3, T1.Deposito_Dato4, T1.Deposito_Dato5, T1.Deposito_Dato6, T1.Deposito_Borrado, T1.[Deposito.DEPOSITO_CON_INTERFAZ_STOCK], T1.[Deposito.Envio_Web], T1.[Deposito.Habilitado_OMS])
    FROM (
        SELECT 
            T.IDDeposito AS [Deposito.ID_Deposito], 
            T.Codigo AS Deposito_Codigo, 
            T.Nombre AS Deposito_Nombre, 
            T.EsLogico AS [Deposito.Es_Logico], 
            T.IDDireccion AS [Deposito.ID_Direccion], 
            T.IDSucursal AS [Deposito.ID_Sucursal], 
            T.IDUbicacionDefault AS [Deposito.ID_Unicacion_Default], 
            T.UsrCreacion AS [Deposito.Usr_Creacion], 
            T.FechaCreacion AS [Deposito.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito.Fecha_Modificacion], 
            T.RowVersion AS [Deposito.Row_Version], 
            T.Dato1 AS Deposito_Dato1, 
            T.Dato2 AS Deposito_Dato2, 
            T.Dato3 AS Deposito_Dato3, 
            T.Dato4 AS Deposito_Dato4, 
            T.Dato5 AS Deposito_Dato5, 
            T.Dato6 AS Deposito_Dato6, 
            T.Borrado AS Deposito_Borrado, 
            T.DepositoConInterfazStock AS [Deposito.DEPOSITO_CON_INTERFAZ_STOCK], 
            T.EnvioWeb AS [Deposito.Envio_Web], 
            T.HabilitadoOMS AS [Deposito.Habilitado_OMS], 
            True AS _from0
        FROM MileLioEntities.DepositoSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for shelves, the level under shelving units. Each shelf row links upward
        /// through ID_Deposito_Estanteria and has a Nombre, an Orden and a Borrado value.
        /// </summary>
        private KeyValuePair<String, string> GetView35()
        {
            // The conceptual IDEstanteria becomes ID_Deposito_Estanteria. A shelf entity with
            // IDDepositoEstante 40 and IDEstanteria 8 therefore produces a store row starting (40,
            // Nombre, Orden, 8), and Borrado is the sixteenth and last argument.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Deposito_Estante", @"
    SELECT VALUE -- Constructing Deposito_Estante
        [MileLioModel.Store.Deposito_Estante](T1.[Deposito_Estante.ID_Deposito_Estante], T1.[Deposito_Estante.Nombre], T1.[Deposito_Estante.Orden], T1.[Deposito_Estante.ID_Deposito_Estanteria], T1.[Deposito_Estante.Usr_Creacion], T1.[Deposito_Estante.Fecha_Creacion], T1.[Deposito_Estante.Usr_Modificacion], T1.[Deposito_Estante.Fecha_Modificacion], T1.[Deposito_Estante.Row_Version], T1.[Deposito_Estante.Dato1], T1.[Deposito_Estante.Dato2], T1.[Deposito_Estante.Dato3], T1.[Deposito_Estante.Dato4], T1.[Deposito_Estante.Dato5], T1.[Deposito_Estante.Dato6], T1.[Deposito_Estante.Borrado])
    FROM (
        SELECT 
            T.IDDepositoEstante AS [Deposito_Estante.ID_Deposito_Estante], 
            T.Nombre AS [Deposito_Estante.Nombre], 
            T.Orden AS [Deposito_Estante.Orden], 
            T.IDEstanteria AS [Deposito_Estante.ID_Deposito_Estanteria], 
            T.UsrCreacion AS [Deposito_Estante.Usr_Creacion], 
            T.FechaCreacion AS [Deposito_Estante.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito_Estante.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito_Estante.Fecha_Modificacion], 
            T.RowVersion AS [Deposito_Estante.Row_Version], 
            T.Dato1 AS [Deposito_Estante.Dato1], 
            T.Dato2 AS [Deposito_Estante.Dato2], 
            T.Dato3 AS [Deposito_Estante.Dato3], 
            T.Dato4 AS [Deposito_Estante.Dato4], 
            T.Dato5 AS [Deposito_Estante.Dato5], 
            T.Dato6 AS [Deposito_Estante.Dato6], 
            T.Borrado AS [Deposito_Estante.Borrado], 
            True AS _from0
        FROM MileLioEntities.DepositoEstanteSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for shelving units, which sit between aisles and shelves and add a Lado
        /// column to the Nombre and Orden fields.
        /// </summary>
        private KeyValuePair<String, string> GetView36()
        {
            // Lado is read from the conceptual property tLado, and ID_Deposito_Pasillo from
            // IDPasillo. A unit with IDDepositoEstanteria 8 and IDPasillo 2 yields a store row
            // whose first and fifth values are 8 and 2. The 8 is the value a shelf row carries in
            // ID_Deposito_Estanteria.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Deposito_Estanteria", @"
    SELECT VALUE -- Constructing Deposito_Estanteria
        [MileLioModel.Store.Deposito_Estanteria](T1.[Deposito_Estanteria.ID_Deposito_Estanteria], T1.[Deposito_Estanteria.Nombre], T1.[Deposito_Estanteria.Orden], T1.[Deposito_Estanteria.Lado], T1.[Deposito_Estanteria.ID_Deposito_Pasillo], T1.[Deposito_Estanteria.Usr_Creacion], T1.[Deposito_Estanteria.Fecha_Creacion], T1.[Deposito_Estanteria.Usr_Modificacion], T1.[Deposito_Estanteria.Fecha_Modificacion], T1.[Deposito_Estanteria.Row_Version], T1.[Deposito_Estanteria.Dato1], T1.[Deposito_Estanteria.Dato2], T1.[Deposito_Estanteria.Dato3], T1.[Deposito_Estanteria.Dato4], T1.[Deposito_Estanteria.Dato5], T1.[Deposito_Estanteria.Dato6], T1.[Deposito_Estanteria.Borrado])
    FROM (
        SELECT 
            T.IDDepositoEstanteria AS [Deposito_Estanteria.ID_Deposito_Estanteria], 
            T.Nombre AS [Deposito_Estanteria.Nombre], 
            T.Orden AS [Deposito_Estanteria.Orden], 
            T.tLado AS [Deposito_Estanteria.Lado], 
            T.IDPasillo AS [Deposito_Estanteria.ID_Deposito_Pasillo], 
            T.UsrCreacion AS [Deposito_Estanteria.Usr_Creacion], 
            T.FechaCreacion AS [Deposito_Estanteria.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito_Estanteria.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito_Estanteria.Fecha_Modificacion], 
            T.RowVersion AS [Deposito_Estanteria.Row_Version], 
            T.Dato1 AS [Deposito_Estanteria.Dato1], 
            T.Dato2 AS [Deposito_Estanteria.Dato2], 
            T.Dato3 AS [Deposito_Estanteria.Dato3], 
            T.Dato4 AS [Deposito_Estanteria.Dato4], 
            T.Dato5 AS [Deposito_Estanteria.Dato5], 
            T.Dato6 AS [Deposito_Estanteria.Dato6], 
            T.Borrado AS [Deposito_Estanteria.Borrado], 
            True AS _from0
        FROM MileLioEntities.DepositoEstanteriaSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for aisles, the first level below a warehouse. Each aisle links through
        /// ID_Deposito and carries an Activo column alongside Borrado.
        /// </summary>
        private KeyValuePair<String, string> GetView37()
        {
            // IDDeposito passes through as the fourth constructor argument, so every aisle row for
            // a warehouse whose ID_Deposito is 1 carries 1 there. As in every view, adding a store
            // column means adding both an inner alias and an outer argument at the matching
            // position.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Deposito_Pasillo", @"
    SELECT VALUE -- Constructing Deposito_Pasillo
        [MileLioModel.Store.Deposito_Pasillo](T1.[Deposito_Pasillo.ID_Deposito_Pasillo], T1.[Deposito_Pasillo.Nombre], T1.[Deposito_Pasillo.Orden], T1.[Deposito_Pasillo.ID_Deposito], T1.[Deposito_Pasillo.Activo], T1.[Deposito_Pasillo.Usr_Creacion], T1.[Deposito_Pasillo.Fecha_Creacion], T1.[Deposito_Pasillo.Usr_Modificacion], T1.[Deposito_Pasillo.Fecha_Modificacion], T1.[Deposito_Pasillo.Row_Version], T1.[Deposito_Pasillo.Dato1], T1.[Deposito_Pasillo.Dato2], T1.[Deposito_Pasillo.Dato3], T1.[Deposito_Pasillo.Dato4], T1.[Deposito_Pasillo.Dato5], T1.[Deposito_Pasillo.Dato6], T1.[Deposito_Pasillo.Borrado])
    FROM (
        SELECT 
            T.IDDepositoPasillo AS [Deposito_Pasillo.ID_Deposito_Pasillo], 
            T.Nombre AS [Deposito_Pasillo.Nombre], 
            T.Orden AS [Deposito_Pasillo.Orden], 
            T.IDDeposito AS [Deposito_Pasillo.ID_Deposito], 
            T.Activo AS [Deposito_Pasillo.Activo], 
            T.UsrCreacion AS [Deposito_Pasillo.Usr_Creacion], 
            T.FechaCreacion AS [Deposito_Pasillo.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito_Pasillo.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito_Pasillo.Fecha_Modificacion], 
            T.RowVersion AS [Deposito_Pasillo.Row_Version], 
            T.Dato1 AS [Deposito_Pasillo.Dato1], 
            T.Dato2 AS [Deposito_Pasillo.Dato2], 
            T.Dato3 AS [Deposito_Pasillo.Dato3], 
            T.Dato4 AS [Deposito_Pasillo.Dato4], 
            T.Dato5 AS [Deposito_Pasillo.Dato5], 
            T.Dato6 AS [Deposito_Pasillo.Dato6], 
            T.Borrado AS [Deposito_Pasillo.Borrado], 
            True AS _from0
        FROM MileLioEntities.DepositoPasilloSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for storage locations, the lowest level, again through a StringBuilder.
        /// Each location row carries the identifiers of every level above it plus a Codigo_Barras.
        /// </summary>
        private KeyValuePair<String, string> GetView38()
        {
            // Creating a StringBuilder to reduce memory pressure of string concatenation
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2068);
            // The four parent links are copied side by side: IDDeposito, IDPasillo, IDEstanteria
            // and IDEstante fill arguments two to five. A location at warehouse 1, aisle 2,
            // shelving unit 8 and shelf 40 is therefore stored as (ID, 1, 2, 8, 40, Codigo_Barras,
            // and the rest).
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Deposito_Ubicacion
        [MileLioModel.Store.Deposito_Ubicacion](T1.[Deposito_Ubicacion.ID_Deposito_Ubicacion], T1.[Deposito_Ubicacion.ID_Deposito], T1.[Deposito_Ubicacion.ID_Deposito_Pasillo], T1.[Deposito_Ubicacion.ID_Deposito_Estanteria], T1.[Deposito_Ubicacion.ID_Deposito_Estante], T1.[Deposito_Ubicacion.Codigo_Barras], T1.[Deposito_Ubicacion.Usr_Creacion], T1.[Deposito_Ubicacion.Fecha_Creacion], T1.[Deposito_Ubicacion.Usr_Modificacion], T1.[Deposito_Ubicacion.Fecha_Modificacion], T1.[Deposito_Ubicacion.Row_Version], T1.[Deposito_Ubicacion.Dato1], T1.[Deposito_Ubicacion.Dato2], T1.[Deposito_Ubicacion.Dato3], T1.[Deposito_Ubicacion.Dato4], T1.[Deposito_Ubicacion.Dato5], T1.[Deposito_Ubicacion.Dato6], T1.[Deposito_Ubicacion.Borrado])
    FROM (
        SELECT 
            T.IDDepositoUbicacion AS [Deposito_Ubicacion.ID_Deposito_Ubicacion], 
            T.IDDeposito AS [Deposito_Ubicacion.ID_Deposito], 
            T.IDPasillo AS [Deposito_Ubicacion.ID_Deposito_Pasillo], 
            T.IDEstanteria AS [Deposito_Ubicacion.ID_Deposito_Estanteria], 
            T.IDEstante AS [Deposito_Ubicacion.ID_Deposito_Estante], 
            T.CodigoBarras AS [Deposito_Ubicacion.Codigo_Barras], 
            T.UsrCreacion AS [Deposito_Ubicacion.Usr_Creacion], 
            T.FechaCreacion AS [Deposito_Ubicacion.Fecha_Creacion], 
            T.UsrModificacion AS [Deposito_Ubicacion.Usr_Modificacion], 
            T.FechaModificacion AS [Deposito_Ubicacion.Fecha_Modificacion], 
            T.RowVersion AS [Deposito_Ubicacion.Row_Version], 
            T.Dato1 AS [Deposito_Ubicacion.Dato1], 
            T.Dato2 AS [Deposito_Ubicacion.Dato2], 
            T.Dato3 AS [Deposito_Ubicacion.Dato3], 
            T.Dato4 AS [Deposito_Ubicacion.Dato4], 
            T.Dato5 AS [Deposito_Ubicacion.Dato5], 
            T.Dato6 AS [Deposito_Ubicacion.Dato6], 
            T.Borrado AS [Deposito_Ubicacion.Borrado], 
            True AS _from0
        FROM MileLioEntities.DepositoUbicacionSet AS T
    ) AS T1");
            
            // Returns the location store set's name with the finished query. As in the other
            // builder-based methods, ToString yields a new string, so the returned value does not
            // depend on the builder after the method returns.
            return new KeyValuePair<String, String>("MileLioModelStoreContainer.Deposito_Ubicacion", 
                queryBuilder.ToString());
        }

    }
}
