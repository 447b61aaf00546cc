/*
 * Reads employee rows into EmpleadoSelectionData objects, each carrying a new Usuario built from
 * the user name and password columns. GetData looks up every value by the first name given in
 * GetFieldList. A failure on any row becomes a BusinessException that names the row's position.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public class EmpleadoDataImportFormat:DataImportFormatType
    {
        
      

        public EmpleadoDataImportFormat(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto)
        {
        }

        /// <summary>
        /// Seven columns. GetData looks up the first argument of each entry. For
        /// CodigoTipoDocumento and NroDocumento the second argument differs (IDTipoDocIdentidad,
        /// DocumentoIdentidad), while the other five entries repeat the name.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            List<DataImportFormatField> ret = new List<DataImportFormatField>{
               new DataImportFormatField("NroEmpleado", "NroEmpleado", true,""),
               new DataImportFormatField("Nombre", "Nombre", true,""),
               new DataImportFormatField("Apellido","Apellido",true,""),
               new DataImportFormatField("CodigoTipoDocumento","IDTipoDocIdentidad",false,""),
               new DataImportFormatField("NroDocumento","DocumentoIdentidad",true,""),
               new DataImportFormatField("Usuario","Usuario",false,""),
               new DataImportFormatField("Password","Password",false,"")
            };
            return ret;
        }

        /// <summary>
        /// valeFields plays the role orderedFields plays in the other formats. It is passed to
        /// every lookup along with the column name.
        /// </summary>
        public override List<EntitySelectionData> GetData(List<string> valeFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto)
        {
            int lineNumber = 0;
            try
            {
                List<EntitySelectionData> list = new List<EntitySelectionData>(tokenList.Count);

                foreach (string[] tokens in tokenList)
                {
                    // The row count starts at 1 for the first row and is used only in the error
                    // text.
                    lineNumber++;
                    // NroEmpleado is unwrapped with .Value below. A row whose number comes back
                    // null therefore throws InvalidOperationException, which the catch turns into
                    // an error for that row.
                    long? numeroEmpleado = GetLongTokenFromOrderedFields(tokens, valeFields, "NroEmpleado");
                    string nombre = GetStringTokenFromOrderedFields(tokens, valeFields, "Nombre");
                    string apellido = GetStringTokenFromOrderedFields(tokens, valeFields, "Apellido");
                    // The document type is not enforced: GetValueOrDefault stores 0 when this
                    // lookup gives null.
                    long? tipoDocumentoIdentidad = GetLongTokenFromOrderedFields(tokens, valeFields, "CodigoTipoDocumento");
                    string documentoIdentidad = GetStringTokenFromOrderedFields(tokens, valeFields, "NroDocumento");
                    string user = GetStringTokenFromOrderedFields(tokens, valeFields, "Usuario");
                    string password = GetStringTokenFromOrderedFields(tokens, valeFields, "Password");

                    // Nombre, Apellido, the document number and both Usuario values are stored
                    // exactly as the string lookups return them.
                    EmpleadoSelectionData data = new EmpleadoSelectionData {
                        NumeroEmpleado = numeroEmpleado.Value,
                        Nombre = nombre,
                        Apellido = apellido,
                        IDTipoDocumentoIdentidad = tipoDocumentoIdentidad.GetValueOrDefault(),

                        DocumentoIdentidad = documentoIdentidad,
                        User = new Usuario
                        {
                            NombreUsuario = user,
                            Password = password,
                        }
                    };




                    list.Add(data);
                }


                return list;
            }
            catch (Exception ex)
            {
                // Rethrows as a BUSINESS-type BusinessException whose text is the row number
                // followed by the original message.
                throw new BusinessException("Error en línea " + lineNumber + "\n" + ex.Message, ExceptionType.BUSINESS);
            }
        }
    }
}
