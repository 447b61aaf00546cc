-- Example data for the start: one commercial group, company, branch, POS, currency, price list, product category and a user with its employee.
INSERT INTO "Grupo_Comercial" ("ID_Grupo_Comercial") VALUES (1);
INSERT INTO "Moneda" ("ID_Moneda", "Nombre", "Simbolo", "Codigo") VALUES (1, 'Peso', '$', 'ARS');
INSERT INTO "Empresa" ("ID_Empresa", "Codigo", "Nombre", "ID_Grupo_Comercial", "ID_Moneda_Local") VALUES (1, 'EMP', 'Empresa de ejemplo', 1, 1);
INSERT INTO "Sucursal" ("ID_Sucursal", "Codigo", "Nombre", "ID_Empresa") VALUES (1, 'SUC1', 'Casa central', 1);
INSERT INTO "POS" ("ID_POS", "Numero", "Descripcion", "ID_Sucursal", "ID_Moneda_Fact_Default") VALUES (1, '1', 'Caja 1', 1, 1);
INSERT INTO "Cliente" ("ID_Cliente", "Nombre", "ID_Empresa") VALUES (1, 'Ana', 1);
INSERT INTO "Cliente_Retail" ("ID_Cliente", "Apellido") VALUES (1, 'Perez');
INSERT INTO "Empleado" ("ID_Cliente", "Numero_Empleado") VALUES (1, 1);
INSERT INTO "Usuario" ("ID_Usuario", "Nombre_Usuario", "Password", "ID_Cliente") VALUES (1, 'admin', 'admin', 1);
INSERT INTO "Lista_Precio" ("ID_Lista_Precio", "Nombre", "ID_Empresa", "ID_Moneda", "Activa") VALUES (1, 'General', 1, 1, 1);
INSERT INTO "Categoria_Producto" ("ID_Categoria_Producto", "Codigo", "Nombre") VALUES (1, 'COL', 'Color');
-- For a sale at the POS (branch CreateFactura with factura.xml): VAT, sales depot, cash register with its opening count,
-- cash and stock movement types, cash payment, the cash-sale document type with its numbering, one product with two SKUs.
INSERT INTO "Impuesto" ("ID_Impuesto", "Nombre", "Tasa") VALUES (1, 'IVA', 22);
INSERT INTO "Direccion" ("ID_Direccion", "Calle") VALUES (1, 'Rambla');
UPDATE "Empresa" SET "ID_ImpuestoIVA" = 1;
INSERT INTO "Deposito" ("ID_Deposito", "Codigo", "Nombre", "ID_Sucursal", "ID_Unicacion_Default") VALUES (1, 'D1', 'Ventas', 1, 1);
INSERT INTO "Deposito_Ubicacion" ("ID_Deposito_Ubicacion", "ID_Deposito") VALUES (1, 1);
UPDATE "Sucursal" SET "ID_Direccion" = 1, "ID_Deposito_Ventas" = 1;
INSERT INTO "Caja" ("ID_Caja", "Nombre_caja", "ID_Sucursal") VALUES (1, 'Caja 1', 1);
UPDATE "POS" SET "ID_Caja_Acumula" = 1;
INSERT INTO "Arqueo_Caja" ("ID_Arqueo_Caja", "Fecha", "Tipo_Arqueo", "ID_Caja") VALUES (1, date('now'), 0, 1);
INSERT INTO "Tipo_Movimiento_Caja" ("ID_Tipo_Movimiento_Caja", "Codigo", "Nombre", "Signo") VALUES (1, 'VENTA', 'Venta', 0), (2, 'GASTO', 'Gasto', 1);
INSERT INTO "Tipo_Movimiento_Stock" ("ID_Tipo_Movimiento_Stock", "Codigo", "Nombre", "Signo") VALUES (1, 'VTA', 'Venta', 1), (2, 'DEV', 'Devolucion', 0);
-- Stock on hand to start with: 10 of each SKU (below) at the sales location, as entries (type 2, positive sign).
INSERT INTO "Movimiento_Stock" ("ID_SKU_Empresa", "Cantidad", "ID_Deposito_Ubicacion", "ID_Tipo_Movimiento_Stock") VALUES (1, 10, 1, 2), (2, 10, 1, 2);
INSERT INTO "Tipo_Medio_Pago" ("ID_Tipo_Medio_Pago", "Nombre", "Medio_Pago") VALUES (1, 'Efectivo', 0);
INSERT INTO "Tipo_Documento" ("ID_Tipo_Documento", "Tipo", "Codigo", "Nombre", "Calcula_Impuestos", "Mueve_Stock", "Es_Contado", "ID_Tipo_Movimiento_Stock", "ID_Tipo_Movimiento_Stock1", "ID_Tipo_Movimiento_Caja", "Modo")
    VALUES (1, 0, 'FC', 'Factura Contado', 1, 1, 1, 1, 2, 1, 7);
INSERT INTO "Sucursal_Numerador_Doc" ("ID_Numerador_Sucursal", "ID_Tipo_Documento", "ID_Sucursal", "Serie_Int", "Numero_Int") VALUES (1, 1, 1, 'A', 0);
INSERT INTO "Producto" ("ID_Producto", "Codigo_Interno", "Nombre") VALUES (1, 'P1', 'Remera');
INSERT INTO "Producto_Empresa" ("ID_Producto_Empresa", "ID_Producto", "ID_Empresa", "ID_Impuesto") VALUES (1, 1, 1, 1);
INSERT INTO "SKU" ("ID_SKU", "ID_Producto") VALUES (1, 1), (2, 1);
INSERT INTO "SKU_Empresa" ("ID_SKU_Empresa", "ID_SKU", "ID_Empresa", "ID_Producto_Empresa") VALUES (1, 1, 1, 1), (2, 2, 1, 1);
-- A logically deleted branch (as server DeleteSucursal leaves it), for GetAllLogicDeletedObjects<Sucursal> and RecoverDeletedEntity.
INSERT INTO "Sucursal" ("ID_Sucursal", "Codigo", "Nombre", "ID_Empresa", "Borrado") VALUES (2, 'SUC2', 'Sucursal norte', 1, 1);
