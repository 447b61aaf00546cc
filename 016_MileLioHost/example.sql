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
