/*
 * Supplies precomputed Entity SQL views for the System.Data.Mapping.EntityViewContainer base
 * class. Each view is a pair of a container-qualified entity-set name and the query text that
 * rebuilds that set's entities from store tables. The four methods share no state and each returns
 * a fresh pair, so calling order does not matter. GetView280, GetView281 and GetView282 each
 * return one literal string that renames the columns of a single table and feeds them to one
 * entity constructor. GetView279 builds a long query from fragments: it joins a base customer
 * table to its subtype tables and picks the entity type for each row from boolean flag columns.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for the customer set, where one row can become any of five entity types.
        /// The query has two layers. Inner subqueries T1 to T6 join the base table to its subtype
        /// tables and produce one row per base customer, with a _fromN flag for each table the row
        /// was found in. The outer SELECT VALUE then runs a CASE over those flags to choose the
        /// type constructor, passing only the columns that type declares.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView279()
        {
            // The initial capacity only sizes the buffer up front. If the appended text grows past
            // it, StringBuilder reallocates, so the result stays correct either way.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(13772);
            // The fragments split the query at arbitrary points, even mid-identifier. Only their
            // concatenation in this exact order forms valid Entity SQL, so any edit must keep the
            // text contiguous. This first WHEN builds the plain base type, and only when the row
            // has neither a wholesale row (_from1) nor a retail row (_from3).
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing ClienteSet\r\n        CASE\r\n            WHEN (N");
            queryBuilder.Append("OT(T7._from1) AND NOT(T7._from3)) THEN [MileLioModel.Cliente](T7.Cliente_IDClient");
            queryBuilder.Append("e, T7.Cliente_Nombre, T7.Cliente_Email, T7.Cliente_Notas, T7.Cliente_NumeroRegis");
            queryBuilder.Append("troImpositivo, T7.Cliente_EmpresaCliente, T7.Cliente_Suspendido, T7.Cliente_Tele");
            queryBuilder.Append("fono1, T7.Cliente_Telefono2, T7.Cliente_Fax, T7.Cliente_IDEmpresa, T7.Cliente_Us");
            queryBuilder.Append("rCreacion, T7.Cliente_FechaCreacion, T7.Cliente_UsrModificacion, T7.Cliente_Fech");
            queryBuilder.Append("aModificacion, T7.Cliente_Dato1, T7.Cliente_Dato2, T7.Cliente_Dato3, T7.Cliente_");
            queryBuilder.Append("Dato4, T7.Cliente_Dato5, T7.Cliente_Dato6, T7.Cliente_RowVersion, T7.Cliente_Bor");
            queryBuilder.Append("rado, T7.Cliente_IDCategoriaCliente, T7.Cliente_tCondicionIVA, T7.Cliente_IDSucu");
            queryBuilder.Append("rsalCreacion, T7.Cliente_DatosEnvio, T7.Cliente_CondicionesFacturacion, T7.Clien");
            queryBuilder.Append("te_tEstadoAvisos, T7.Cliente_LLamarCadaXDias, T7.Cliente_MetodoRegistro)\r\n      ");
            // CASE branches are tested top to bottom and the first true one wins. A customer with
            // both a wholesale row and a retail row therefore becomes the wholesale type, because
            // _from1 is tested before any retail flag. Its arguments are the base columns followed
            // by the wholesale columns, in positional order.
            queryBuilder.Append("      WHEN T7._from1 THEN [MileLioModel.ClienteMayorista](T7.Cliente_IDCliente, T");
            queryBuilder.Append("7.Cliente_Nombre, T7.Cliente_Email, T7.Cliente_Notas, T7.Cliente_NumeroRegistroI");
            queryBuilder.Append("mpositivo, T7.Cliente_EmpresaCliente, T7.Cliente_Suspendido, T7.Cliente_Telefono");
            queryBuilder.Append("1, T7.Cliente_Telefono2, T7.Cliente_Fax, T7.Cliente_IDEmpresa, T7.Cliente_UsrCre");
            queryBuilder.Append("acion, T7.Cliente_FechaCreacion, T7.Cliente_UsrModificacion, T7.Cliente_FechaMod");
            queryBuilder.Append("ificacion, T7.Cliente_Dato1, T7.Cliente_Dato2, T7.Cliente_Dato3, T7.Cliente_Dato");
            queryBuilder.Append("4, T7.Cliente_Dato5, T7.Cliente_Dato6, T7.Cliente_RowVersion, T7.Cliente_Borrado");
            queryBuilder.Append(", T7.Cliente_IDCategoriaCliente, T7.Cliente_tCondicionIVA, T7.Cliente_IDSucursal");
            queryBuilder.Append("Creacion, T7.Cliente_DatosEnvio, T7.Cliente_CondicionesFacturacion, T7.Cliente_t");
            queryBuilder.Append("EstadoAvisos, T7.Cliente_LLamarCadaXDias, T7.Cliente_MetodoRegistro, T7.ClienteM");
            queryBuilder.Append("ayorista_NroClienteContabilidad, T7.ClienteMayorista_Codigo, T7.ClienteMayorista");
            queryBuilder.Append("_CantMaxMostrarStock, T7.ClienteMayorista_NombreUsuario, T7.ClienteMayorista_Pas");
            queryBuilder.Append("sword, T7.ClienteMayorista_IDDatosEmpresa, T7.ClienteMayorista_PrioridadEntrega,");
            queryBuilder.Append(" T7.ClienteMayorista_IDVendedor, T7.ClienteMayorista_IDTerminoPagoDefault, T7.Cl");
            queryBuilder.Append("ienteMayorista_CreditoIDMoneda, T7.ClienteMayorista_CreditoValor, T7.ClienteMayo");
            queryBuilder.Append("rista_IDTipoDocDefault, T7.ClienteMayorista_IDMonedaFacturacionDefault, T7.Clien");
            // This alias contains a dot, so it must stay in square brackets wherever it appears.
            // The inner projection that defines it brackets it the same way, and the two spellings
            // must match exactly.
            queryBuilder.Append("teMayorista_IDListaPrecio, T7.[ClienteMayorista.IDTipoDoc_RemitoDefault])\r\n     ");
            // A retail row becomes the plain retail type only when it has no employee row (_from2)
            // and no final-retail row (_from4). Example: flags _from1 false, _from3 true, _from2
            // false, _from4 false match here. If _from4 were true instead, this branch and the
            // next would both fail.
            queryBuilder.Append("       WHEN (T7._from3 AND NOT(T7._from2) AND NOT(T7._from4)) THEN [MileLioModel.");
            queryBuilder.Append("ClienteRetail](T7.Cliente_IDCliente, T7.Cliente_Nombre, T7.Cliente_Email, T7.Cli");
            queryBuilder.Append("ente_Notas, T7.Cliente_NumeroRegistroImpositivo, T7.Cliente_EmpresaCliente, T7.C");
            queryBuilder.Append("liente_Suspendido, T7.Cliente_Telefono1, T7.Cliente_Telefono2, T7.Cliente_Fax, T");
            queryBuilder.Append("7.Cliente_IDEmpresa, T7.Cliente_UsrCreacion, T7.Cliente_FechaCreacion, T7.Client");
            queryBuilder.Append("e_UsrModificacion, T7.Cliente_FechaModificacion, T7.Cliente_Dato1, T7.Cliente_Da");
            queryBuilder.Append("to2, T7.Cliente_Dato3, T7.Cliente_Dato4, T7.Cliente_Dato5, T7.Cliente_Dato6, T7.");
            queryBuilder.Append("Cliente_RowVersion, T7.Cliente_Borrado, T7.Cliente_IDCategoriaCliente, T7.Client");
            queryBuilder.Append("e_tCondicionIVA, T7.Cliente_IDSucursalCreacion, T7.Cliente_DatosEnvio, T7.Client");
            queryBuilder.Append("e_CondicionesFacturacion, T7.Cliente_tEstadoAvisos, T7.Cliente_LLamarCadaXDias, ");
            queryBuilder.Append("T7.Cliente_MetodoRegistro, T7.ClienteRetail_Apellido, T7.ClienteRetail_Celular, ");
            queryBuilder.Append("T7.ClienteRetail_Credito, T7.ClienteRetail_IDTipoDocIdentidad, T7.ClienteRetail_");
            queryBuilder.Append("DocumentoIdentidad, T7.ClienteRetail_tEstadoCivil, T7.ClienteRetail_FechaNacimie");
            // The employee branch comes after the retail one, and that branch already ruled out
            // _from2. So any row reaching here with _from2 true, such as a retail customer that
            // also has an employee row, is built as an employee. Its arguments add the employee
            // columns after all base and retail columns.
            queryBuilder.Append("nto, T7.ClienteRetail_tSexo)\r\n            WHEN T7._from2 THEN [MileLioModel.Emple");
            queryBuilder.Append("ado](T7.Cliente_IDCliente, T7.Cliente_Nombre, T7.Cliente_Email, T7.Cliente_Notas");
            queryBuilder.Append(", T7.Cliente_NumeroRegistroImpositivo, T7.Cliente_EmpresaCliente, T7.Cliente_Sus");
            queryBuilder.Append("pendido, T7.Cliente_Telefono1, T7.Cliente_Telefono2, T7.Cliente_Fax, T7.Cliente_");
            queryBuilder.Append("IDEmpresa, T7.Cliente_UsrCreacion, T7.Cliente_FechaCreacion, T7.Cliente_UsrModif");
            queryBuilder.Append("icacion, T7.Cliente_FechaModificacion, T7.Cliente_Dato1, T7.Cliente_Dato2, T7.Cl");
            queryBuilder.Append("iente_Dato3, T7.Cliente_Dato4, T7.Cliente_Dato5, T7.Cliente_Dato6, T7.Cliente_Ro");
            queryBuilder.Append("wVersion, T7.Cliente_Borrado, T7.Cliente_IDCategoriaCliente, T7.Cliente_tCondici");
            queryBuilder.Append("onIVA, T7.Cliente_IDSucursalCreacion, T7.Cliente_DatosEnvio, T7.Cliente_Condicio");
            queryBuilder.Append("nesFacturacion, T7.Cliente_tEstadoAvisos, T7.Cliente_LLamarCadaXDias, T7.Cliente");
            queryBuilder.Append("_MetodoRegistro, T7.ClienteRetail_Apellido, T7.ClienteRetail_Celular, T7.Cliente");
            queryBuilder.Append("Retail_Credito, T7.ClienteRetail_IDTipoDocIdentidad, T7.ClienteRetail_DocumentoI");
            queryBuilder.Append("dentidad, T7.ClienteRetail_tEstadoCivil, T7.ClienteRetail_FechaNacimiento, T7.Cl");
            queryBuilder.Append("ienteRetail_tSexo, T7.Empleado_NumeroEmpleado, T7.Empleado_EmpleadoHabilitado, T");
            queryBuilder.Append("7.Empleado_LimiteMesMonto, T7.Empleado_LimiteMesUnidades, T7.Empleado_MontoResta");
            queryBuilder.Append("nteMes, T7.Empleado_UnidadesRestantesMes, T7.Empleado_IDTipoEmpleado, T7.Emplead");
            // The ELSE is reached only when every earlier WHEN failed. Given the conditions above,
            // that means _from1 false, _from3 true, _from2 false and _from4 true, which is a
            // retail customer with a final-retail row and no employee row. That row becomes the
            // final-retail type, built from base and retail columns only.
            queryBuilder.Append("o_FechaInicioTrabajo, T7.Empleado_FechaUltimoCambioPuesto)\r\n            ELSE [MileLio");
            queryBuilder.Append("Model.ClienteFinalRetail](T7.Cliente_IDCliente, T7.Cliente_Nombre, T7.Client");
            queryBuilder.Append("e_Email, T7.Cliente_Notas, T7.Cliente_NumeroRegistroImpositivo, T7.Cliente_Empre");
            queryBuilder.Append("saCliente, T7.Cliente_Suspendido, T7.Cliente_Telefono1, T7.Cliente_Telefono2, T7");
            queryBuilder.Append(".Cliente_Fax, T7.Cliente_IDEmpresa, T7.Cliente_UsrCreacion, T7.Cliente_FechaCrea");
            queryBuilder.Append("cion, T7.Cliente_UsrModificacion, T7.Cliente_FechaModificacion, T7.Cliente_Dato1");
            queryBuilder.Append(", T7.Cliente_Dato2, T7.Cliente_Dato3, T7.Cliente_Dato4, T7.Cliente_Dato5, T7.Cli");
            queryBuilder.Append("ente_Dato6, T7.Cliente_RowVersion, T7.Cliente_Borrado, T7.Cliente_IDCategoriaCli");
            queryBuilder.Append("ente, T7.Cliente_tCondicionIVA, T7.Cliente_IDSucursalCreacion, T7.Cliente_DatosE");
            queryBuilder.Append("nvio, T7.Cliente_CondicionesFacturacion, T7.Cliente_tEstadoAvisos, T7.Cliente_LL");
            queryBuilder.Append("amarCadaXDias, T7.Cliente_MetodoRegistro, T7.ClienteRetail_Apellido, T7.ClienteR");
            queryBuilder.Append("etail_Celular, T7.ClienteRetail_Credito, T7.ClienteRetail_IDTipoDocIdentidad, T7");
            queryBuilder.Append(".ClienteRetail_DocumentoIdentidad, T7.ClienteRetail_tEstadoCivil, T7.ClienteReta");
            // The derived table T7 supplies every column the CASE can use, so a column added to
            // any constructor must also be projected here. Otherwise the reference to T7 fails to
            // resolve.
            queryBuilder.Append("il_FechaNacimiento, T7.ClienteRetail_tSexo)\r\n        END\r\n    FROM (\r\n        SE");
            queryBuilder.Append("LECT T1.Cliente_IDCliente, T1.Cliente_Nombre, T1.Cliente_Email, T1.Cliente_Notas");
            queryBuilder.Append(", T1.Cliente_NumeroRegistroImpositivo, T1.Cliente_EmpresaCliente, T1.Cliente_Sus");
            queryBuilder.Append("pendido, T1.Cliente_Telefono1, T1.Cliente_Telefono2, T1.Cliente_Fax, T1.Cliente_");
            queryBuilder.Append("IDEmpresa, T1.Cliente_UsrCreacion, T1.Cliente_FechaCreacion, T1.Cliente_UsrModif");
            queryBuilder.Append("icacion, T1.Cliente_FechaModificacion, T1.Cliente_Dato1, T1.Cliente_Dato2, T1.Cl");
            queryBuilder.Append("iente_Dato3, T1.Cliente_Dato4, T1.Cliente_Dato5, T1.Cliente_Dato6, T1.Cliente_Ro");
            queryBuilder.Append("wVersion, T1.Cliente_Borrado, T1.Cliente_IDCategoriaCliente, T1.Cliente_tCondici");
            queryBuilder.Append("onIVA, T1.Cliente_IDSucursalCreacion, T1.Cliente_DatosEnvio, T1.Cliente_Condicio");
            queryBuilder.Append("nesFacturacion, T1.Cliente_tEstadoAvisos, T1.Cliente_LLamarCadaXDias, T1.Cliente");
            queryBuilder.Append("_MetodoRegistro, T2.ClienteMayorista_NroClienteContabilidad, T2.ClienteMayorista");
            queryBuilder.Append("_Codigo, T2.ClienteMayorista_CantMaxMostrarStock, T2.ClienteMayorista_NombreUsua");
            queryBuilder.Append("rio, T2.ClienteMayorista_Password, T2.ClienteMayorista_IDDatosEmpresa, T2.Client");
            queryBuilder.Append("eMayorista_PrioridadEntrega, T2.ClienteMayorista_IDVendedor, T2.ClienteMayorista");
            queryBuilder.Append("_IDTerminoPagoDefault, T2.ClienteMayorista_CreditoIDMoneda, T2.ClienteMayorista_");
            queryBuilder.Append("CreditoValor, T2.ClienteMayorista_IDTipoDocDefault, T2.ClienteMayorista_IDMoneda");
            queryBuilder.Append("FacturacionDefault, T2.ClienteMayorista_IDListaPrecio, T2.[ClienteMayorista.IDTi");
            queryBuilder.Append("poDoc_RemitoDefault], T6.ClienteRetail_Apellido, T6.ClienteRetail_Celular, T6.Cl");
            queryBuilder.Append("ienteRetail_Credito, T6.ClienteRetail_IDTipoDocIdentidad, T6.ClienteRetail_Docum");
            queryBuilder.Append("entoIdentidad, T6.ClienteRetail_tEstadoCivil, T6.ClienteRetail_FechaNacimiento, ");
            queryBuilder.Append("T6.ClienteRetail_tSexo, T6.Empleado_NumeroEmpleado, T6.Empleado_EmpleadoHabilita");
            queryBuilder.Append("do, T6.Empleado_LimiteMesMonto, T6.Empleado_LimiteMesUnidades, T6.Empleado_Monto");
            queryBuilder.Append("RestanteMes, T6.Empleado_UnidadesRestantesMes, T6.Empleado_IDTipoEmpleado, T6.Em");
            // Each subtype flag is rewritten as (flag AND flag IS NOT NULL). After a left outer
            // join with no match the flag is NULL. NULL AND FALSE yields FALSE under three-valued
            // logic, so each flag is a definite true or false. A NULL in the NOT(...) tests of the
            // CASE would otherwise make no branch match as intended.
            queryBuilder.Append("pleado_FechaInicioTrabajo, T6.Empleado_FechaUltimoCambioPuesto, T1._from0, (T2._");
            queryBuilder.Append("from1 AND T2._from1 IS NOT NULL) AS _from1, (T6._from2 AND T6._from2 IS NOT NULL");
            queryBuilder.Append(") AS _from2, (T6._from3 AND T6._from3 IS NOT NULL) AS _from3, (T6._from4 AND T6.");
            // T1 reads the base table, and every later join hangs off it, so every base row yields
            // exactly one output row if the joins match at most one row per key. The constant True
            // AS _from0 is projected for each base row.
            queryBuilder.Append("_from4 IS NOT NULL) AS _from4\r\n        FROM  (\r\n            SELECT \r\n           ");
            queryBuilder.Append("     T.ID_Cliente AS Cliente_IDCliente, \r\n                T.Nombre AS Cliente_No");
            queryBuilder.Append("mbre, \r\n                T.Email AS Cliente_Email, \r\n                T.Notas AS C");
            queryBuilder.Append("liente_Notas, \r\n                T.Numero_Registro_Impositivo AS Cliente_NumeroRe");
            queryBuilder.Append("gistroImpositivo, \r\n                T.Cliente_Empresa AS Cliente_EmpresaCliente,");
            queryBuilder.Append(" \r\n                T.Suspendido AS Cliente_Suspendido, \r\n                T.Telef");
            queryBuilder.Append("ono1 AS Cliente_Telefono1, \r\n                T.Telefono2 AS Cliente_Telefono2, \r");
            queryBuilder.Append("\n                T.Fax AS Cliente_Fax, \r\n                T.ID_Empresa AS Cliente");
            queryBuilder.Append("_IDEmpresa, \r\n                T.Usr_Creacion AS Cliente_UsrCreacion, \r\n         ");
            queryBuilder.Append("       T.Fecha_Creacion AS Cliente_FechaCreacion, \r\n                T.Usr_Modifi");
            queryBuilder.Append("cacion AS Cliente_UsrModificacion, \r\n                T.Fecha_Modificacion AS Cli");
            queryBuilder.Append("ente_FechaModificacion, \r\n                T.Dato1 AS Cliente_Dato1, \r\n          ");
            queryBuilder.Append("      T.Dato2 AS Cliente_Dato2, \r\n                T.Dato3 AS Cliente_Dato3, \r\n  ");
            queryBuilder.Append("              T.Dato4 AS Cliente_Dato4, \r\n                T.Dato5 AS Cliente_Dat");
            queryBuilder.Append("o5, \r\n                T.Dato6 AS Cliente_Dato6, \r\n                T.Row_Version ");
            queryBuilder.Append("AS Cliente_RowVersion, \r\n                T.Borrado AS Cliente_Borrado, \r\n       ");
            queryBuilder.Append("         T.ID_Categoria_Cliente AS Cliente_IDCategoriaCliente, \r\n               ");
            queryBuilder.Append(" T.Condicion_IVA AS Cliente_tCondicionIVA, \r\n                T.ID_Sucursal_Creac");
            queryBuilder.Append("ion AS Cliente_IDSucursalCreacion, \r\n                T.Datos_Envio AS Cliente_Da");
            queryBuilder.Append("tosEnvio, \r\n                T.Condiciones_Facturacion AS Cliente_CondicionesFact");
            queryBuilder.Append("uracion, \r\n                T.Estado_Avisos AS Cliente_tEstadoAvisos, \r\n         ");
            queryBuilder.Append("       T.LLamarCadaXDias AS Cliente_LLamarCadaXDias, \r\n                T.Metodo_");
            queryBuilder.Append("registro AS Cliente_MetodoRegistro, \r\n                True AS _from0\r\n          ");
            // T2 is left outer joined on the customer key. Base rows without a wholesale row keep
            // their base columns, with NULL wholesale columns and a NULL _from1. Each wholesale
            // column is renamed to the prefixed alias that the outer constructors reference.
            queryBuilder.Append("  FROM MileLioModelStoreContainer.Cliente AS T) AS T1\r\n            LEFT OUTER JOI");
            queryBuilder.Append("N (\r\n            SELECT \r\n                T.ID_Cliente AS Cliente_IDCliente, \r\n ");
            queryBuilder.Append("               T.Nro_Cliente_Contabilidad AS ClienteMayorista_NroClienteContabil");
            queryBuilder.Append("idad, \r\n                T.Codigo AS ClienteMayorista_Codigo, \r\n                T");
            queryBuilder.Append(".Cant_Max_Mostrar_Stock AS ClienteMayorista_CantMaxMostrarStock, \r\n             ");
            queryBuilder.Append("   T.Nombre_Usuario AS ClienteMayorista_NombreUsuario, \r\n                T.Passw");
            queryBuilder.Append("ord AS ClienteMayorista_Password, \r\n                T.ID_Datos_Empresa AS Client");
            queryBuilder.Append("eMayorista_IDDatosEmpresa, \r\n                T.Prioridad_Entrega AS ClienteMayor");
            queryBuilder.Append("ista_PrioridadEntrega, \r\n                T.ID_Vendedor AS ClienteMayorista_IDVen");
            queryBuilder.Append("dedor, \r\n                T.ID_Termino_Pago_Default AS ClienteMayorista_IDTermino");
            queryBuilder.Append("PagoDefault, \r\n                T.Credito_Moneda AS ClienteMayorista_CreditoIDMon");
            queryBuilder.Append("eda, \r\n                T.Credito_Valor AS ClienteMayorista_CreditoValor, \r\n     ");
            queryBuilder.Append("           T.ID_Tipo_Doc_Default AS ClienteMayorista_IDTipoDocDefault, \r\n       ");
            queryBuilder.Append("         T.ID_Moneda_Facturacion_Default AS ClienteMayorista_IDMonedaFacturacion");
            queryBuilder.Append("Default, \r\n                T.ID_LISTA_PRECIO AS ClienteMayorista_IDListaPrecio, ");
            queryBuilder.Append("\r\n                T.ID_TipoDoc_Remito_Default AS [ClienteMayorista.IDTipoDoc_Rem");
            // Each subtype subquery projects a literal True flag. After the outer join, that
            // column becomes the only way to tell a matched row from one whose subtype columns are
            // merely NULL.
            queryBuilder.Append("itoDefault], \r\n                True AS _from1\r\n            FROM MileLioModelStore");
            queryBuilder.Append("Container.Cliente_Mayorista AS T) AS T2\r\n            ON T1.Cliente_IDCliente = T");
            // T6 is a nested subquery over the retail table that is itself left joined to the
            // final-retail and employee tables. Both of those join on the retail key, so they can
            // only mark customers that already have a retail row. T6 is then left joined to T1 as
            // a single unit.
            queryBuilder.Append("2.Cliente_IDCliente\r\n            LEFT OUTER JOIN (\r\n            SELECT T3.Client");
            queryBuilder.Append("e_IDCliente, T3.ClienteRetail_Apellido, T3.ClienteRetail_Celular, T3.ClienteReta");
            queryBuilder.Append("il_Credito, T3.ClienteRetail_IDTipoDocIdentidad, T3.ClienteRetail_DocumentoIdent");
            queryBuilder.Append("idad, T3.ClienteRetail_tEstadoCivil, T3.ClienteRetail_FechaNacimiento, T3.Client");
            queryBuilder.Append("eRetail_tSexo, T5.Empleado_NumeroEmpleado, T5.Empleado_EmpleadoHabilitado, T5.Em");
            queryBuilder.Append("pleado_LimiteMesMonto, T5.Empleado_LimiteMesUnidades, T5.Empleado_MontoRestanteM");
            queryBuilder.Append("es, T5.Empleado_UnidadesRestantesMes, T5.Empleado_IDTipoEmpleado, T5.Empleado_Fe");
            // Inside T6, _from3 needs no null guard because T3 is the driving table of that
            // subquery and its flag is always True. The employee and final-retail flags come
            // through outer joins and get the same AND IS NOT NULL guard. The outer projection
            // guards all three again after T6 itself is outer joined.
            queryBuilder.Append("chaInicioTrabajo, T5.Empleado_FechaUltimoCambioPuesto, (T5._from2 AND T5._from2 ");
            queryBuilder.Append("IS NOT NULL) AS _from2, T3._from3, (T4._from4 AND T4._from4 IS NOT NULL) AS _fro");
            queryBuilder.Append("m4\r\n            FROM  (\r\n                SELECT \r\n                    T.ID_Clien");
            queryBuilder.Append("te AS Cliente_IDCliente, \r\n                    T.Apellido AS ClienteRetail_Apell");
            queryBuilder.Append("ido, \r\n                    T.Celular AS ClienteRetail_Celular, \r\n               ");
            queryBuilder.Append("     T.Credito AS ClienteRetail_Credito, \r\n                    T.ID_Tipo_Doc_Ide");
            queryBuilder.Append("ntidad AS ClienteRetail_IDTipoDocIdentidad, \r\n                    T.Documento_Id");
            queryBuilder.Append("entidad AS ClienteRetail_DocumentoIdentidad, \r\n                    T.Estado_Civi");
            queryBuilder.Append("l AS ClienteRetail_tEstadoCivil, \r\n                    T.Fecha_Nacimiento AS Cli");
            queryBuilder.Append("enteRetail_FechaNacimiento, \r\n                    T.Sexo AS ClienteRetail_tSexo,");
            queryBuilder.Append(" \r\n                    True AS _from3\r\n                FROM MileLioModelStoreCont");
            // The final-retail subquery projects only the key and its flag. The final-retail
            // constructor therefore receives no columns of its own, and the table only decides
            // which branch of the CASE applies.
            queryBuilder.Append("ainer.Cliente_Retail AS T) AS T3\r\n                LEFT OUTER JOIN (\r\n           ");
            queryBuilder.Append("     SELECT \r\n                    T.ID_Cliente AS Cliente_IDCliente, \r\n         ");
            queryBuilder.Append("           True AS _from4\r\n                FROM MileLioModelStoreContainer.Client");
            queryBuilder.Append("e_Final_Retail AS T) AS T4\r\n                ON T3.Cliente_IDCliente = T4.Cliente");
            // The employee subquery carries nine employee columns plus its flag. Those columns
            // reach the outer CASE only through T6 and then T7, so every name must match at all
            // three levels.
            queryBuilder.Append("_IDCliente\r\n                LEFT OUTER JOIN (\r\n                SELECT \r\n        ");
            queryBuilder.Append("            T.ID_Cliente AS Cliente_IDCliente, \r\n                    T.Numero_Em");
            queryBuilder.Append("pleado AS Empleado_NumeroEmpleado, \r\n                    T.Empleado_Habilitado A");
            queryBuilder.Append("S Empleado_EmpleadoHabilitado, \r\n                    T.Limite_Mes_Monto AS Emple");
            queryBuilder.Append("ado_LimiteMesMonto, \r\n                    T.Limite_Mes_Unidades AS Empleado_Limi");
            queryBuilder.Append("teMesUnidades, \r\n                    T.Monto_Restante_Mes AS Empleado_MontoResta");
            queryBuilder.Append("nteMes, \r\n                    T.Unidades_Restantes_Mes AS Empleado_UnidadesResta");
            queryBuilder.Append("ntesMes, \r\n                    T.ID_Tipo_Empleado AS Empleado_IDTipoEmpleado, \r\n");
            queryBuilder.Append("                    T.Fecha_Inicio_Trabajo AS Empleado_FechaInicioTrabajo, \r\n   ");
            queryBuilder.Append("                 T.Fecha_Ultimo_Cambio_Puesto AS Empleado_FechaUltimoCambioPuest");
            queryBuilder.Append("o, \r\n                    True AS _from2\r\n                FROM MileLioModelStoreCo");
            queryBuilder.Append("ntainer.Empleado AS T) AS T5\r\n                ON T3.Cliente_IDCliente = T5.Clien");
            // Joining T6 on the base key attaches the retail, employee and final-retail data to
            // the base row. A customer with no retail row gets NULL for all three flags, which the
            // outer guard turns into false.
            queryBuilder.Append("te_IDCliente) AS T6\r\n            ON T1.Cliente_IDCliente = T6.Cliente_IDCliente\r");
            queryBuilder.Append("\n    ) AS T7");
            // The key names the entity set that this query rebuilds. The query text is
            // materialized once here from the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ClienteSet", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the suspensions set. A single table maps to one entity type, so the
        /// query needs no joins and no CASE.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView280()
        {
            // The inner SELECT renames each store column to a prefixed alias. The constructor
            // takes those aliases positionally, so adding a property means adding the column in
            // both places at the matching position. The constant True AS _from0 is projected for
            // each row.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ClienteSuspencionesSet", "\r\n    SELECT VALUE -- Constructing ClienteSuspencionesSet\r\n        [MileLioModel.ClienteSuspenciones](T1.ClienteSuspenciones_IDClienteSuspenciones, T1.ClienteSuspenciones_Suspendido, T1.ClienteSuspenciones_Motivo, T1.ClienteSuspenciones_Responsable, T1.ClienteSuspenciones_IDCliente, T1.ClienteSuspenciones_VigenciaHasta, T1.ClienteSuspenciones_UsrCreacion, T1.ClienteSuspenciones_FechaCreacion, T1.ClienteSuspenciones_UsrModificacion, T1.ClienteSuspenciones_FechaModificacion, T1.ClienteSuspenciones_Dato1, T1.ClienteSuspenciones_Dato2, T1.ClienteSuspenciones_Dato3, T1.ClienteSuspenciones_Dato4, T1.ClienteSuspenciones_Dato5, T1.ClienteSuspenciones_Dato6, T1.ClienteSuspenciones_RowVersion, T1.ClienteSuspenciones_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Cliente_Suspenciones AS ClienteSuspenciones_IDClienteSuspenciones, \r\n            T.Suspendido AS ClienteSuspenciones_Suspendido, \r\n            T.Motivo AS ClienteSuspenciones_Motivo, \r\n            T.Responsable AS ClienteSuspenciones_Responsable, \r\n            T.ID_Cliente AS ClienteSuspenciones_IDCliente, \r\n            T.Vigencia_Hasta AS ClienteSuspenciones_VigenciaHasta, \r\n            T.Usr_Creacion AS ClienteSuspenciones_UsrCreacion, \r\n            T.Fecha_Creacion AS ClienteSuspenciones_FechaCreacion, \r\n            T.Usr_Modificacion AS ClienteSuspenciones_UsrModificacion, \r\n            T.Fecha_Modificacion AS ClienteSuspenciones_FechaModificacion, \r\n            T.Dato1 AS ClienteSuspenciones_Dato1, \r\n            T.Dato2 AS ClienteSuspenciones_Dato2, \r\n            T.Dato3 AS ClienteSuspenciones_Dato3, \r\n            T.Dato4 AS ClienteSuspenciones_Dato4, \r\n            T.Dato5 AS ClienteSuspenciones_Dato5, \r\n            T.Dato6 AS ClienteSuspenciones_Dato6, \r\n            T.Row_Version AS ClienteSuspenciones_RowVersion, \r\n            T.Borrado AS ClienteSuspenciones_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Cliente_Suspenciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the barcode set, built by the same single-table pattern as the
        /// previous method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView281()
        {
            // Columns are passed positionally to the constructor. Its argument list must follow
            // the same order as the aliases chosen in the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CodigoBarraSet", "\r\n    SELECT VALUE -- Constructing CodigoBarraSet\r\n        [MileLioModel.CodigoBarra](T1.CodigoBarra_IDCodigoBarra, T1.CodigoBarra_CodigoBarras, T1.CodigoBarra_EsInterno, T1.CodigoBarra_IDSKUEmpresa, T1.CodigoBarra_IDProveedor, T1.CodigoBarra_UsrCreacion, T1.CodigoBarra_FechaCreacion, T1.CodigoBarra_UsrModificacion, T1.CodigoBarra_FechaModificacion, T1.CodigoBarra_Dato1, T1.CodigoBarra_Dato2, T1.CodigoBarra_Dato3, T1.CodigoBarra_Dato4, T1.CodigoBarra_Dato5, T1.CodigoBarra_Dato6, T1.CodigoBarra_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Codigo_Barra AS CodigoBarra_IDCodigoBarra, \r\n            T.Codigo_Barras AS CodigoBarra_CodigoBarras, \r\n            T.Es_Interno AS CodigoBarra_EsInterno, \r\n            T.ID_SKU_Empresa AS CodigoBarra_IDSKUEmpresa, \r\n            T.ID_Proveedor AS CodigoBarra_IDProveedor, \r\n            T.Usr_Creacion AS CodigoBarra_UsrCreacion, \r\n            T.Fecha_Creacion AS CodigoBarra_FechaCreacion, \r\n            T.Usr_Modificacion AS CodigoBarra_UsrModificacion, \r\n            T.Fecha_Modificacion AS CodigoBarra_FechaModificacion, \r\n            T.Dato1 AS CodigoBarra_Dato1, \r\n            T.Dato2 AS CodigoBarra_Dato2, \r\n            T.Dato3 AS CodigoBarra_Dato3, \r\n            T.Dato4 AS CodigoBarra_Dato4, \r\n            T.Dato5 AS CodigoBarra_Dato5, \r\n            T.Dato6 AS CodigoBarra_Dato6, \r\n            T.Row_Version AS CodigoBarra_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Codigo_Barra AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the barcode-configuration set, again as one table feeding one
        /// constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView282()
        {
            // Store column names appear only on the left of each AS. The upper-case column at the
            // end shows that the alias, not the store spelling, is what the constructor
            // references, so renaming a store column changes only that left side.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionCodBarrasSet", "\r\n    SELECT VALUE -- Constructing ConfiguracionCodBarrasSet\r\n        [MileLioModel.ConfiguracionCodBarras](T1.ConfiguracionCodBarras_IDConfigCodBarras, T1.ConfiguracionCodBarras_IDUnidadGestion, T1.ConfiguracionCodBarras_IDEmpresa, T1.ConfiguracionCodBarras_UsrCreacion, T1.ConfiguracionCodBarras_FechaCreacion, T1.ConfiguracionCodBarras_UsrModificacion, T1.ConfiguracionCodBarras_FechaModificacion, T1.ConfiguracionCodBarras_Dato1, T1.ConfiguracionCodBarras_Dato2, T1.ConfiguracionCodBarras_Dato3, T1.ConfiguracionCodBarras_Dato4, T1.ConfiguracionCodBarras_Dato5, T1.ConfiguracionCodBarras_Dato6, T1.ConfiguracionCodBarras_RowVersion, T1.ConfiguracionCodBarras_IgnorarCodCalidadInicial)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Config_Cod_Barras AS ConfiguracionCodBarras_IDConfigCodBarras, \r\n            T.ID_Unidad_Gestion AS ConfiguracionCodBarras_IDUnidadGestion, \r\n            T.ID_Empresa AS ConfiguracionCodBarras_IDEmpresa, \r\n            T.Usr_Creacion AS ConfiguracionCodBarras_UsrCreacion, \r\n            T.Fecha_Creacion AS ConfiguracionCodBarras_FechaCreacion, \r\n            T.Usr_Modificacion AS ConfiguracionCodBarras_UsrModificacion, \r\n            T.Fecha_Modificacion AS ConfiguracionCodBarras_FechaModificacion, \r\n            T.Dato1 AS ConfiguracionCodBarras_Dato1, \r\n            T.Dato2 AS ConfiguracionCodBarras_Dato2, \r\n            T.Dato3 AS ConfiguracionCodBarras_Dato3, \r\n            T.Dato4 AS ConfiguracionCodBarras_Dato4, \r\n            T.Dato5 AS ConfiguracionCodBarras_Dato5, \r\n            T.Dato6 AS ConfiguracionCodBarras_Dato6, \r\n            T.Row_Version AS ConfiguracionCodBarras_RowVersion, \r\n            T.IGNORAR_COD_CALIDAD_INICIAL AS ConfiguracionCodBarras_IgnorarCodCalidadInicial, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Config_Cod_Barras AS T\r\n    ) AS T1");
        }
    }
}
