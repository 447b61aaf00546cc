/*
 * Records the outcome of service calls in a SQL Server log table through a parameterized command
 * on a new connection for each call, either by inserting a row or by bumping a retry counter on a
 * matching row.
 */
using System;
using System.Data.SqlClient;
using FacturacionElectronica_Teldanex.Model;
using MileLio.Commons.Exceptions;

namespace FacturacionElectronica_Teldanex.Utils
{

    public class LoggerHelper
    {
        /// <summary>
        /// When guardarSoloNuevoEstado is true, rows matching Servicio, ID_Documento, Codigo and
        /// Mensaje get Cantidad_Intentos incremented, and a new row with count 1 is inserted only
        /// if none match. This way a repeated identical result keeps one row. When it is false, a
        /// row is always inserted.
        /// </summary>
        public static void WriteInterfaceLog(string connectionString, LogData log, bool guardarSoloNuevoEstado, bool async = false)
        {
            var script = guardarSoloNuevoEstado ? @"
                                IF EXISTS (
                                    SELECT 1 FROM Log_FE_Teldanex 
                                    WHERE Servicio = @Servicio AND ID_Documento = @ID_Documento AND Codigo = @Codigo AND Mensaje = @Mensaje
                                )
                                BEGIN
                                    UPDATE Log_FE_Teldanex 
                                    SET Cantidad_Intentos = Cantidad_Intentos + 1 
                                    WHERE Servicio = @Servicio AND ID_Documento = @ID_Documento AND Codigo = @Codigo AND Mensaje = @Mensaje
                                END
                                ELSE
                                BEGIN
                                    INSERT INTO Log_FE_Teldanex (Fecha, Codigo, Servicio, ID_Documento, Mensaje, Request, Response, Cantidad_Intentos)
                                    VALUES (@Fecha, @Codigo, @Servicio, @ID_Documento, @Mensaje, @Request, @Response, 1)
                                END" : @"
                                INSERT INTO Log_FE_Teldanex (Fecha, Codigo, Servicio, ID_Documento, Mensaje, Request, Response, Cantidad_Intentos)
                                VALUES (@Fecha, @Codigo, @Servicio, @ID_Documento, @Mensaje, @Request, @Response, 1)";

            // Any exception from connecting, building or running the command is caught and
            // discarded, so logging never throws to the caller.
            try
            {
                using (var conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    using (var cmd = new SqlCommand(script, conn))
                    {
                        cmd.Parameters.AddWithValue("@Fecha", log.Fecha);
                        cmd.Parameters.AddWithValue("@Codigo", log.Codigo);
                        cmd.Parameters.AddWithValue("@Servicio", log.Servicio);
                        cmd.Parameters.AddWithValue("@ID_Documento", log.ID_Documento);
                        cmd.Parameters.AddWithValue("@Mensaje", log.Mensaje);
                        cmd.Parameters.AddWithValue("@Request", log.Request);
                        cmd.Parameters.AddWithValue("@Response", log.Response);

                        // Even with async set, the task is waited on synchronously, so the method
                        // returns only after the command completes.
                        if (async)
                            cmd.ExecuteNonQueryAsync().GetAwaiter().GetResult();
                        else
                            cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
