/*
 * Writes plain-text logs into per-topic files under the application's logs folder. The exception
 * methods choose a file and a banner title, have GenerateErrorReport build a multi-line report
 * from the exception, the logged session and the environment, append it through Log, and return
 * the report with its error ID so callers can show or send it. The message methods prefix a
 * timestamp and append one line. The invoice timing methods share static state: Init starts a
 * timer and a buffer, Message adds lines, and End appends the elapsed time and writes the whole
 * buffer at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Text;
using MileLio.Commons.Exceptions;
using System.Deployment.Application;

namespace MileLio.Commons.Utils
{
    public static class LogHelper
    {
        /// <summary>
        /// Log joins these names to the logs folder, and each topic appends to its own file.
        /// </summary>
        private static string LOGGER_LOGINS = "MileLioLogger_Logins.txt";
        private static string LOGGER_MESSAGES = "MileLioLogger_Messages.txt";
        private static string LOGGER_TEST_MESSAGES = "MileLioLogger_TestMessages.txt";
        private static string LOGGER_BUSINESS_EX = "MileLioLogger_BusinessEx.txt";
        private static string LOGGER_ERROR_PROGRAMACION = "MileLioLogger_ErroresDeProgEx.txt";
        private static string LOGGER_UNHANDLED_EX = "MileLioLogger_UnhandledEx.txt";
        private static string LOGGER_REPLICATION = "MileLioLogger_Replication.txt";
        private static string LOGGER_INTERFACES = "MileLioLogger_Interfaces.txt";
        private static string LOGGER_FACTURACION_TIMER = "MileLioLogger_FacturacionTimer.txt";

        /// <summary>
        /// Throws ArgumentNullException for a null exception. It returns the report text and its
        /// error ID.
        /// </summary>
        public static Tuple<string, string> LogUnhandledException(Exception ex, string additionalInfo = null)
        {
            if (ex == null)
                throw new ArgumentNullException("ex");

            string fileName = LOGGER_UNHANDLED_EX;

            // An ErrorDeProgramacionException is logged to its own file with its own banner; every
            // other exception goes to the unhandled file.
            if(ex as ErrorDeProgramacionException != null)
                fileName = LOGGER_ERROR_PROGRAMACION;

            // msg starts as null, and += with a null string yields just the banner text.
            string msg = null;

            if (ex as ErrorDeProgramacionException != null)
                msg += "#                      Error de Programación Exception Occurred                       #";
            else
                msg += "#                            Unhandled Exception Occurred                             #";

            Tuple<string, string> errorString = GenerateErrorReport(ex, additionalInfo, msg);

            string exceptionErrorReport = errorString.Item1;
            string errorId = errorString.Item2;

            // The leading newline separates this report from the previous one in the appended
            // file.
            Log(Environment.NewLine + exceptionErrorReport, fileName);

            return new Tuple<string, string>(exceptionErrorReport, errorId);
        }

        public static void LogInterfaceMessage(string message)
        {
            Log(GetNowString() + " " + message + Environment.NewLine, LOGGER_INTERFACES);
        }

        /// <summary>
        /// Same flow as LogUnhandledException, but always to the interfaces file, which
        /// LogInterfaceMessage also appends to.
        /// </summary>
        public static Tuple<string, string> LogInterfaceException(Exception ex, string additionalInfo = null)
        {
            if (ex == null)
                throw new ArgumentNullException("ex");

            string fileName = LOGGER_INTERFACES;

            string msg = "#                            Error en llamado a Interfaz                              #";

            Tuple<string, string> errorString = GenerateErrorReport(ex, additionalInfo, msg);

            string exceptionErrorReport = errorString.Item1;
            string errorId = errorString.Item2;

            Log(Environment.NewLine + exceptionErrorReport, fileName);

            return new Tuple<string, string>(exceptionErrorReport, errorId);
        }

        private static Tuple<string, string> GenerateErrorReport(Exception ex, string additionalInfo, string title)
        {
            // The stack trace comes from the inner exception when there is one, and frame 0 is its
            // topmost frame, so File, Method, Line and the ID point at where that inner exception
            // was thrown. Only one inner level is used here.
            StackTrace st = null;

            if (ex.InnerException == null)
                st = new StackTrace(ex, true);
            else
                st = new StackTrace(ex.InnerException, true);

            var frame = st.GetFrame(0);

            string user = "";
            string empresa = "";
            string sucursal = "";
            string pos = "";

            // The session fields stay empty when there is no current application or when a lookup
            // returns null.
            if (ApplicationHelper.ISCurrentApplicationNotNull())
            {
                if (ApplicationHelper.GetLoggedUserID() != null)
                    user = ApplicationHelper.GetLoggedUserID().NombreUsuario + " - ID: " + ApplicationHelper.GetLoggedUserID().ID;

                if (ApplicationHelper.GetLoggedEmpresaID() != null)
                    empresa = ApplicationHelper.GetLoggedEmpresaID().Codigo + " - " + ApplicationHelper.GetLoggedEmpresaID().Nombre + " - ID: " + ApplicationHelper.GetLoggedEmpresaID().ID;

                if (ApplicationHelper.GetLoggedSucursalID() != null)
                    sucursal = ApplicationHelper.GetLoggedSucursalID().Codigo + " - " + ApplicationHelper.GetLoggedSucursalID().Nombre + " - ID: " + ApplicationHelper.GetLoggedSucursalID().ID;

                if (ApplicationHelper.GetLoggedPOSID() != null)
                    pos = ApplicationHelper.GetLoggedPOSID().Numero + " - " + ApplicationHelper.GetLoggedPOSID().Descripcion + " - ID: " + ApplicationHelper.GetLoggedPOSID().ID;
            }

            string errorID = GetErrorIDWithoutWritingConfigFile(frame);

            string exceptionErrorReport = new StringBuilder()
                                              .Append("#######################################################################################").Append(Environment.NewLine)
                                              .Append(title).Append(Environment.NewLine)
                                              .Append("#######################################################################################").Append(Environment.NewLine).ToString();

            var consumption = GetMemoryConsumption();

            // The POS line appears only for MileLioSales and the Type line only for a
            // BusinessException. File, Method, Line and Column stay empty when no frame was found.
            exceptionErrorReport = exceptionErrorReport + Environment.NewLine +
                    " Message           \t:  " + ex.Message + Environment.NewLine +
                    Environment.NewLine +
                    " App Ver           \t:  " + ApplicationHelper.GetCurrentApplication().ToString() + " - " + ApplicationHelper.GetApplicationVersion() + Environment.NewLine +
                    " ClickOnce Ver     \t:  " + ApplicationHelper.GetApplicationClickOnceVersion() + Environment.NewLine +
                    " Poc ID            \t:  " + Process.GetCurrentProcess().Id.ToString() + Environment.NewLine +
                    " OS Version        \t:  " + Environment.OSVersion?.ToString() + (Environment.Is64BitOperatingSystem ? " 64 bits" : " 32 bits") + Environment.NewLine +
                    " GcMem/ProcMem     \t:  " + string.Format("{0} / {1} (Mb)", consumption.Item1, consumption.Item2) + Environment.NewLine +
                    " Data Base         \t:  " + GetDataBase() + Environment.NewLine +
                    " User              \t:  " + user + Environment.NewLine +
                    " Empresa           \t:  " + empresa + Environment.NewLine +
                    " Sucursal          \t:  " + sucursal + Environment.NewLine +
                    (ApplicationHelper.GetCurrentApplication() == ApplicationID.MileLioSales ? " Logged POS        \t:  " + pos + Environment.NewLine : "") +
                    " Error ID          \t:  " + errorID + Environment.NewLine +
                    " Timestamp         \t:  " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + Environment.NewLine +
                    " Exception Type    \t:  " + ex.GetType().FullName + Environment.NewLine +
                    (ex as BusinessException != null ? " Type             \t:  " + (ex as BusinessException).ExceptionType.ToString() + Environment.NewLine : "") +
                    " File              \t:  " + (frame != null ? frame.GetFileName() : "") + Environment.NewLine +
                    " Method            \t:  " + (frame != null ? frame.GetMethod().ToString() : "") + Environment.NewLine +
                    " Line              \t:  " + (frame != null ? frame.GetFileLineNumber().ToString() : "") + Environment.NewLine +
                    " Column            \t:  " + (frame != null ? frame.GetFileColumnNumber().ToString() : "") + Environment.NewLine +
                    " Source            \t:  " + ex.Source + Environment.NewLine +
                    " Additional Info   \t:  " + additionalInfo + Environment.NewLine +
                    " StackTrace        \t:  " + ex.StackTrace + Environment.NewLine + Environment.NewLine;

            // The inner and second-level inner exceptions are appended in full through ToString,
            // which includes their own stack traces.
            if (ex.InnerException != null)
                exceptionErrorReport = exceptionErrorReport + Environment.NewLine +
                    " Inner Ex          \t:  " + ex.InnerException?.ToString();

            if (ex.InnerException != null &&
                ex.InnerException.InnerException != null)
                exceptionErrorReport = exceptionErrorReport + Environment.NewLine +
                    " Inner Inner Ex    \t:  " + ex.InnerException.InnerException?.ToString();

            return new Tuple<string, string>(exceptionErrorReport, errorID);
        }

        public static Tuple<string,string> LogBusinesException(BusinessException ex,
                                                           string additionalInfo = null)
        {
            if (ex == null)
                throw new ArgumentNullException("ex");

            var fileName = LOGGER_BUSINESS_EX;

            string msg = "#                            Business Exception Occurred                              #";

            Tuple<string, string> errorString = GenerateErrorReport(ex, additionalInfo, msg);

            string exceptionErrorReport = errorString.Item1;
            string errorId = errorString.Item2;

            Log(Environment.NewLine + exceptionErrorReport, fileName);

            return new Tuple<string, string>(exceptionErrorReport, errorId);
        }

        public static void LogMessage(string message)
        {
            Log(GetNowString() + " " + message + Environment.NewLine, LOGGER_MESSAGES);
        }

        /// <summary>
        /// Local short date plus long time, so the format follows the current culture.
        /// </summary>
        private static string GetNowString()
        {
            return string.Format("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString());
        }

        public static void LogReplication(string message)
        {
            Log(GetNowString() + " " + message + Environment.NewLine, LOGGER_REPLICATION);
        }

        public static void LogTestMessage(string message)
        {
            Log(GetNowString() + " " + message + Environment.NewLine, LOGGER_TEST_MESSAGES);
        }

        /// <summary>
        /// After the timestamp, each entry reads like "LOGIN - 7 (user1)". LogLogin and LogLogout
        /// differ only in the tag.
        /// </summary>
        private static void LogLogin(long idUsuario, string username, string logtype)
        {
            var message = String.Format("{0} - {1} ({2})", logtype, idUsuario, username);

            Log(GetNowString() + " " + message + Environment.NewLine, LOGGER_LOGINS);
        }

        public static void LogLogin(long idUsuario, string username)
        {
            LogLogin(idUsuario, username, "LOGIN");
        }

        public static void LogLogout(long idUsuario, string username)
        {
            LogLogin(idUsuario, username, "LOGOUT");
        }

        /// <summary>
        /// An alternative writer to the machine-scoped isolated store. Closing the writer also
        /// closes the stream, and on any failure the message goes only to the console.
        /// </summary>
        private static void Log2(string msg, string log)
        {
            try
            {
                IsolatedStorageFile zIsolatedFile = IsolatedStorageFile.GetMachineStoreForDomain();

                IsolatedStorageFileStream zStream = new IsolatedStorageFileStream(log, FileMode.Append, FileAccess.Write, zIsolatedFile);

                StreamWriter zWriter = new StreamWriter(zStream);

                zWriter.WriteLine(msg);
                zWriter.Close();

                System.Console.WriteLine(msg);
            }
            catch
            {
                System.Console.WriteLine(msg);
            }
        }

        /// <summary>
        /// All file logging goes through here. A failure such as a missing logs folder is swallowed
        /// and the message goes to the console, so a failed write does not propagate. On success
        /// the console copy appears only under a debugger.
        /// </summary>
        private static void Log(string msg, string log)
        {
            try
            {
                var logsFolder = ApplicationHelper.GetLogsFolder();

                // File.AppendAllText creates the file if it is missing and adds no newline, so
                // callers supply their own line breaks.
                File.AppendAllText(logsFolder + "\\" + log, msg);
                
                if(Debugger.IsAttached)
                    Console.WriteLine(msg);
            }
            catch
            {
                Console.WriteLine(msg);
            }
        }

        /// <summary>
        /// A persistent counter in the application properties: an existing LogErrorID is parsed,
        /// incremented and saved, e.g. "41" becomes MACHINE#42, and a missing one is saved as 1.
        /// Any failure, including an unparsable value, returns the machine name and "#" with no
        /// number.
        /// </summary>
        private static string GetErrorID()
        {
            try
            {
                if (PropertiesManager.ExistsApplicationProperty("LogErrorID"))
                {
                    string errorIdConfig = PropertiesManager.GetApplicationProperty("LogErrorID");

                    int errorId = Int32.Parse(errorIdConfig);

                    errorId++;

                    PropertiesManager.SaveApplicationProperty("LogErrorID", errorId.ToString());

                    return Environment.MachineName + "#" + errorId;
                }
                else
                {
                    PropertiesManager.SaveApplicationProperty("LogErrorID", "1");

                    return Environment.MachineName + "#1";
                }
            }
            catch
            {
                return Environment.MachineName + "#";
            }
        }

        private static string GetErrorIDWithoutWritingConfigFile(StackFrame frame)
        {
            // A null frame leaves the method and line empty, giving "MACHINE | :".
            string method = frame != null ? frame.GetMethod().ToString() : "";
            string line = frame != null ? frame.GetFileLineNumber().ToString() : "";

            return Environment.MachineName + " | " + method + ":" + line;
        }

        /// <summary>
        /// Shows server/catalog taken from the connection string. Any exception while reading or
        /// parsing it yields "N/A".
        /// </summary>
        private static string GetDataBase()
        {
            try
            {
                string connString = PropertiesManager.GetConnectionString();

                string server = StringUtils.GetItemFromConnectionString(connString, "Data Source");
                string catalog = StringUtils.GetItemFromConnectionString(connString, "Initial Catalog");

                return server + "/" + catalog;
            }
            catch
            {
                return "N/A";
            }
        }

        /// <summary>
        /// Integer division truncates to whole megabytes, e.g. 157,286,400 bytes gives 150.
        /// GetTotalMemory(false) reports the managed heap without forcing a collection.
        /// </summary>
        private static Tuple<long, long> GetMemoryConsumption()
        {
            Process proc = Process.GetCurrentProcess();

            long memGc = GC.GetTotalMemory(false) / 1024 / 1024;
            long memProc = proc.PrivateMemorySize64 / 1024 / 1024;
            
            return new Tuple<long, long>(memGc, memProc);
        }

        /// <summary>
        /// When false, all three invoice methods return at once, and nothing is buffered or
        /// written.
        /// </summary>
        public static bool LogFacturacionMessagesEnabled = true;
        /// <summary>
        /// Shared by every caller: one timer and one buffer hold a single invoice run at a time.
        /// </summary>
        private static DateTime CronometroFactura;
        private static StringBuilder logFactura;

        public static void LogFacturacionInitMessage(string origen)
        {
            if (!LogFacturacionMessagesEnabled) return;

            CronometroFactura = DateTime.Now;

            // Each Init discards any unwritten buffer and starts a new one.
            logFactura = new StringBuilder();
            logFactura.Append(Environment.NewLine);

            if (CronometroFactura < DateTimeUtil.GetFirstDayOfMonth(DateTime.Today))
                logFactura.Append(GetNowString() + " -*-*-* Primer Factura -*-*-*-*-*" + Environment.NewLine);

            logFactura.Append(GetNowString() + " INICIANDO CREACIÓN DE FACTURA: Boton ACEPTAR Presionado:" + origen + Environment.NewLine);
        }

        public static void LogFacturacionEndMessage(long idFactura)
        {
            if (!LogFacturacionMessagesEnabled) return;

            // If Init never ran, the buffer is created here and the timer is still
            // default(DateTime), so the elapsed time is measured from year 1.
            if (logFactura == null) logFactura = new StringBuilder();

            double timer = DateTime.Now.Subtract(CronometroFactura).TotalSeconds;

            logFactura.Append(GetNowString() + " " +
                                    String.Format("---------FINALIZANDO CREACIÓN DE FACTURA {0}. TIEMPO TOTAL {1} s. ------", idFactura, timer)
                                    + Environment.NewLine);

            // The buffer is not cleared after writing, so a second End without an Init writes the
            // earlier lines again.
            Log(logFactura.ToString(), LOGGER_FACTURACION_TIMER);
        }

        public static void LogFacturacionMessage(string message)
        {
            if (!LogFacturacionMessagesEnabled) return;

            // Lines only accumulate in memory; they reach the file when LogFacturacionEndMessage
            // runs.
            if (logFactura == null) logFactura = new StringBuilder();
            logFactura.Append(GetNowString() + " " + message + Environment.NewLine);
        }
    }
}
