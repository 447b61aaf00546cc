/*
 * Reads and writes settings kept in the application's .config files, plus connection values that a
 * key=value text file can override. GetProperty is the shared read path. It opens the exe's own
 * config for StaticApplication and the per-user config for every other scope, picks a section
 * through GetSettings, builds the setting name from key, scope and ID, and returns the trimmed
 * inner XML or null. SaveProperty builds the same name but writes only to the per-user config,
 * saving at once. GetLogingSucursal, GetLogingPOS and GetConnectionString parse the text file when
 * it exists and isn't ignored. When the file disables itself, lacks the value or fails to parse,
 * they fall back to the Application-scope property.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows;
using System.Xml;

namespace MileLio.Commons.Utils
{
    public static class PropertiesManager
    {
        /// <summary>
        /// Scope picks both which config file and section are read and the suffix added to the key.
        /// StaticApplication uses the bare key. Every other scope uses key_ScopeName, followed by
        /// _id when an ID is given.
        /// </summary>
        private enum Scope
        {
            StaticApplication, // Para todas las sucursales y equipos
            Application, // Para cada sucursal y todos sus equipos que pueden "stealear"
            Sucursal,
            Pos,
            User
        };

        public const string XML_HEADER = @"<?xml version=""1.0"" encoding=""utf-8""?>";

        public const string CONNECTION_STRING = "ConnectionString";
        public const string CONTAINS_QUERY_MAX = "ContainsQueryMax";
        public const string USER_BARMANAGER_LAYOUT = "UserBarManagerLayout";
        public const string IMAGEN_FONDO = "ImagenFondo";
        public const string IMAGEN_FONDO_OPTION = "ImagenFondoOption";

        public const string LOGING_EMPRESA = "EmpresaID";
        public const string LOGING_SUCURSAL = "SucursalID";
        public const string LOGING_POS = "PosID";
        public const string POS_ADMITE_FACT_EMPLEADO = "POSAdmiteFactEmpleado";

        /// <summary>
        /// This is a name prefix, not a full key. ClearUserGridsLayout removes every user setting
        /// whose name contains it and ends with User_&lt;id&gt;.
        /// </summary>
        public const string GRID_CONTROL_LAYOUT = "GridcontrolLayout_";

        public const string LOG_ERROR_ID = "LogErrorID";
        public const string ARQUEO_CAJA_VALORES = "ArqueoCajaValores";
        public const string ROTACION_STOCK_MOVIMIENTOS = "RotacionStockMovimientos";
        public const string IGNORE_MILELIO_CONNECTION_CONFIG_TXT = "IgnoreMilelioConnectionConfigTxt";

        /// <summary>
        /// Prefers the newer file location over the older one and returns null when neither exists.
        /// Callers read null as "use the config files instead", and each call checks the disk
        /// again.
        /// </summary>
        public static string GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME() {
            string FILE_NAME = @"C:\MileLio_Files\MileLio_Connection_Config.txt";
            string FILE_NAME_OLD = @"C:\MileLio_Connection_Config.txt";

            if (System.IO.File.Exists(FILE_NAME)) return FILE_NAME;
            else if (System.IO.File.Exists(FILE_NAME_OLD)) return FILE_NAME_OLD;
            else return null;
        }

        /// <summary>
        /// A property exists when GetProperty returns non-null, so a read error that GetProperty
        /// swallows also reports false. An entry saved with an empty value still counts as
        /// existing.
        /// </summary>
        private static bool ExistsProperty(string key, long? id, Scope scope) {
            string value = GetProperty(key, id, scope);
            return (value != null);
        }

        public static bool ExistsStaticApplicationProperty(string key) {
            return ExistsProperty(key, null, Scope.StaticApplication);
        }

        public static bool ExistsApplicationProperty(string key) {
            return ExistsProperty(key, null, Scope.Application);
        }

        public static bool ExistsSucursalProperty(string key, long id) {
            return ExistsProperty(key, id, Scope.Sucursal);
        }

        public static bool ExistsUserProperty(string key, long id) {
            return ExistsProperty(key, id, Scope.User);
        }

        private static string GetProperty(string key, long? id, Scope scope) {
            // Scopes other than StaticApplication and Application need an ID so the name suffix is
            // unique. An ID of 0 is rejected for every scope.
            if ((scope != Scope.StaticApplication && scope != Scope.Application) && (id == null))
                throw new ErrorDeProgramacionException("Se debe pasar un ID al GetProperty cuando el scope no es Application");
            if (id != null && id.Value == 0)
                throw new ErrorDeProgramacionException("No se puede pasar un ID = 0 al GetProperty()");

            Configuration config = null;

            try {
                // StaticApplication reads the exe's own config (applicationSettings). Every other
                // scope reads the per-user config (userSettings), which is also where SaveProperty
                // writes.
                if (scope == Scope.StaticApplication)
                    config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                else
                    config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);

                SettingElementCollection settgings = GetSettings(scope != Scope.StaticApplication, config);

                // Examples: key "A" with Application gives "A_Application", with User and ID 7
                // gives "A_User_7", and with StaticApplication stays "A".
                string settingName = (scope == Scope.StaticApplication) ? key : (key + "_" + scope.ToString()) + ((id != null) ? "_" + id : "");
                SettingElement setting = settgings.Get(settingName);
                if (setting == null)
                    return null;

                // InnerXml is read rather than the element's text, so values saved as XML
                // fragments, such as layouts, come back with their markup.
                string value = setting.Value.ValueXml.InnerXml;
                if (value == null)
                    return null;
                return value.Trim();
            } catch (Exception e) {
                // Every failure is logged and returns null, so callers can't tell a read error
                // from a missing setting.
                LogHelper.LogMessage(e.ToString());
                if (e is ConfigurationException) {
                    ConfigurationException myException = e as ConfigurationException;
                    
                    // A config file that fails to load is renamed with an OLD suffix, replacing
                    // any earlier OLD copy, so the next start doesn't read it. The user is then
                    // told to restart.
                    if (System.IO.File.Exists(myException.Filename)) {
                        if (System.IO.File.Exists(myException.Filename + "OLD"))
                            System.IO.File.Delete(myException.Filename + "OLD");
                        System.IO.File.Move(myException.Filename, myException.Filename + "OLD");
                    }                    

                    ShowMessage("Error al Leer el archivo de Conexión. Reiniciar la aplicación para solucionar el error", "Error");
                }

                return null;
            }
        }
        public static string GetStaticApplicationProperty(string key) {
            return GetProperty(key, null, Scope.StaticApplication);
        }
        public static string GetApplicationProperty(string key) {
            return GetProperty(key, null, Scope.Application);
        }
        public static string GetSucursalProperty(string key, long id) {
            return GetProperty(key, id, Scope.Sucursal);
        }
        public static string GetUserProperty(string key, long id) {
            return GetProperty(key, id, Scope.User);
        }

        /// <summary>
        /// Copies the current per-user config file to last.config under the local application data
        /// folder, overwriting the previous copy. Any error is swallowed, so a failed backup never
        /// reaches the caller.
        /// </summary>
        public static void TryBackupSettings() {
            try {            
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                string CurrentConfigurationFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;       

                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"/MileLio_Manager";
                string destFile = folderPath + @"/last.config";       

                if (!System.IO.Directory.Exists(folderPath))
                    System.IO.Directory.CreateDirectory(folderPath);

                System.IO.File.Copy(CurrentConfigurationFile, destFile, true);     
            } catch (Exception) {}        
        }      

        /// <summary>
        /// StaticApplication is refused because it lives in the exe's config, which this method
        /// never opens. Every save goes to the per-user config.
        /// </summary>
        private static void SaveProperty(string key, string value, long? id, Scope scope) {
            if (scope == Scope.StaticApplication)
                throw new ErrorDeProgramacionException("No se puede guardar una propiedad de scope StaticApplication");
            if (scope != Scope.Application && id == 0)
                throw new ErrorDeProgramacionException("No se puede pasar un ID = 0 al SaveProperty()");

            // The XML declaration is removed because the value becomes the InnerXml of a value
            // element, and a declaration is only valid at the start of a document.
            value = value.Replace(XML_HEADER, "");

            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);

            SettingElementCollection settgings = GetSettings(true, config);
                        
            // Builds the same name GetProperty looks up, so a value saved with a given scope and
            // ID is read back by the matching Get method.
            string settingName = key + "_" + scope.ToString() + (id != null ? "_" + id : "");

            SettingElement elem = new SettingElement(settingName, SettingsSerializeAs.String);

            elem.Value.ValueXml = new XmlDocument().CreateElement("value");
            // The string is parsed as XML, so text with unescaped markup characters such as < or &
            // throws here before anything is saved.
            elem.Value.ValueXml.InnerXml = value;

            settgings.Add(elem);
            config.Save();
        }

        public static void SaveApplicationProperty(string key, string value) {
            SaveProperty(key, value, null, Scope.Application);
        }
        public static void SaveSucursalProperty(string key, string value, long id) {
            SaveProperty(key, value, id, Scope.Sucursal);
        }
        public static void SaveUserProperty(string key, string value, long id) {
            SaveProperty(key, value, id, Scope.User);
        }

        /// <summary>
        /// Saves an empty string instead of removing the entry, so ExistsUserProperty still reports
        /// true and GetUserProperty returns an empty string.
        /// </summary>
        public static void ClearUserBarManagerLayout(long userID) {
            SaveUserProperty(USER_BARMANAGER_LAYOUT, "", userID);
        }
        public static void ClearUserGridsLayout(long userID) {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            SettingElementCollection settgings = GetSettings(true, config);

            System.Collections.IEnumerator settingsEnum = settgings.GetEnumerator();

            // Matches are gathered first and removed afterwards, because removing them during the
            // loop would change the collection the enumerator is walking.
            List<SettingElement> elemsToRemove = new List<SettingElement>();
            while (settingsEnum.MoveNext()) {
                string settingName = (settingsEnum.Current as SettingElement).Name;
                // For userID 5, a name like GridcontrolLayout_X_User_5 matches, while
                // GridcontrolLayout_X_User_15 doesn't, since the test covers the whole User_5
                // tail.
                if (settingName.Contains(PropertiesManager.GRID_CONTROL_LAYOUT) &&
                        settingName.EndsWith(Scope.User.ToString() + "_" + userID.ToString()))
                    elemsToRemove.Add(settingsEnum.Current as SettingElement);
            }
            elemsToRemove.ForEach(x => settgings.Remove(x));
            config.Save();
        }
        /// <summary>
        /// User-level reads and writes use the section named MileLio_Settings in userSettings. A
        /// missing group or section there throws ErrorDeProgramacionException.
        /// </summary>
        private static SettingElementCollection GetSettings(bool isUserSettings, Configuration config) {
            if (isUserSettings) {
                if (config.SectionGroups["userSettings"] == null)
                    throw new ErrorDeProgramacionException("userSettings no definido en AppConfig");
                if (config.SectionGroups["userSettings"].Sections["MileLio_Settings"] == null)
                    throw new ErrorDeProgramacionException("MileLio_Settings no definido en userSettings");

                return (config.SectionGroups["userSettings"].Sections["MileLio_Settings"] as ClientSettingsSection).Settings;
            }
            else {
                // Application-level reads take whichever section comes first in
                // applicationSettings, whatever its name.
                if (config.SectionGroups["applicationSettings"].Sections[0] == null)
                    throw new ErrorDeProgramacionException("applicationSettings.Sections[0] no definido");

                return (config.SectionGroups["applicationSettings"].Sections[0] as ClientSettingsSection).Settings;
            }
        }

        public static bool IgnoreMileLioConnectionConfigFile {
            get {
                string val = GetStaticApplicationProperty(IGNORE_MILELIO_CONNECTION_CONFIG_TXT);
                // An absent setting means false. Otherwise the value is passed to bool.Parse, so
                // any text other than true or false (in any case) throws FormatException to the
                // caller.
                if (val == null)
                    return false;

                return bool.Parse(val);                
            }
        }

        /// <summary>
        /// The text file is used only when it isn't ignored and exists. Otherwise the
        /// Application-scope SucursalID comes from the config.
        /// </summary>
        public static string GetLogingSucursal() {
            if (IgnoreMileLioConnectionConfigFile || GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME() == null) return GetApplicationProperty(PropertiesManager.LOGING_SUCURSAL);
            else {
                System.IO.StreamReader file = null;
                try {
                    file = System.IO.File.OpenText(GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME());
        
                    string line = null;
                    string sucursalID = "";
                    while (( line = file.ReadLine()) != null ) {
                        // Lines starting with # and blank lines are skipped. Each other line is
                        // split at its first '='. The key isn't trimmed and is matched with exact
                        // case.
                        if (!line.StartsWith("#") && !StringUtils.IsNullOrWhiteSpace(line)) {
                            // A line with no '=' makes IndexOf return -1 and Substring throw,
                            // which goes to the catch and falls back to the config value.
                            string key = line.Substring(0, line.IndexOf("="));
                            string value = line.Substring(line.IndexOf("=") + 1);
                            switch (key) {
                                case "USE_CONNECTION_FILE":                            
                                    // USE_CONNECTION_FILE=false returns the config value at once,
                                    // even when the ID appeared on an earlier line. A value that
                                    // isn't a boolean throws and also falls back.
                                    if (!bool.Parse(value)) return GetApplicationProperty(PropertiesManager.LOGING_SUCURSAL);
                                    break;                        
                                case "SALES_LOG_SUCURSAL_ID":                            
                                    // A later line overwrites an earlier one, so the last
                                    // SALES_LOG_SUCURSAL_ID line wins.
                                    sucursalID = value.Trim();
                                    break;                        
                            }
                        }
                    }    
            
                    // A missing or blank ID in the file falls back to the config value instead of
                    // returning an empty string.
                    if (!StringUtils.IsNullOrWhiteSpace(sucursalID)) return sucursalID;
                    return GetApplicationProperty(PropertiesManager.LOGING_SUCURSAL);
                } catch {
                    return GetApplicationProperty(PropertiesManager.LOGING_SUCURSAL);
                } finally {
                    // Errors from closing are ignored so they can't replace the value already
                    // being returned.
                    try { if (file != null) file.Close(); } catch { }
                }
            }                                           
        }

        /// <summary>
        /// Same parsing and fallbacks as GetLogingSucursal, but reading SALES_LOG_POS_ID and
        /// falling back to the Application-scope PosID.
        /// </summary>
        public static string GetLogingPOS() {
            if (IgnoreMileLioConnectionConfigFile || GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME() == null) return GetApplicationProperty(PropertiesManager.LOGING_POS);
            else {
                System.IO.StreamReader file = null;
                try {
                    file = System.IO.File.OpenText(GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME());
        
                    string line = null;
                    string posID = "";
                    while (( line = file.ReadLine()) != null ) {
                        if (!line.StartsWith("#") && !StringUtils.IsNullOrWhiteSpace(line)) {
                            string key = line.Substring(0, line.IndexOf("="));
                            string value = line.Substring(line.IndexOf("=") + 1);
                            switch (key) {
                                case "USE_CONNECTION_FILE":                            
                                    if (!bool.Parse(value)) return GetApplicationProperty(PropertiesManager.LOGING_POS);
                                    break;                        
                                case "SALES_LOG_POS_ID":                            
                                    posID = value.Trim();
                                    break;                        
                            }
                        }
                    }    
            
                    if (!StringUtils.IsNullOrWhiteSpace(posID)) return posID;
                    return GetApplicationProperty(PropertiesManager.LOGING_POS);
                } catch {
                    return GetApplicationProperty(PropertiesManager.LOGING_POS);
                } finally {
                    try { if (file != null) file.Close(); } catch { }
                }
            }                                           
        }
        
        /// <summary>
        /// Builds an Entity Framework connection string from the SERVER, DATABASE,
        /// INTEGRATED_SECURITY, USERNAME and PASSWORD lines, or returns the Application-scope
        /// ConnectionString when the file is ignored, missing or disabled.
        /// </summary>
        public static string GetConnectionString() {
            if (IgnoreMileLioConnectionConfigFile || GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME() == null) return GetApplicationProperty(PropertiesManager.CONNECTION_STRING);
            else {
                System.IO.StreamReader file = null;
                string line = null;
                try {
                    file = System.IO.File.OpenText(GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME());

                    // In MileLioManager, a file marked as auto-config means the connection lives
                    // in the config files, so the text is not parsed.
                    if (ApplicationHelper.GetCurrentApplication() == ApplicationID.MileLioManager) {
                        if (IsAutoConfigConnectionFile(GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME())) {
                            // direcciona al archivo de conexión automática de MileLioManager
                            // esta en users/app/Roaming/...
                            return GetApplicationProperty(PropertiesManager.CONNECTION_STRING);
                        }
                    }

            
                    // Para todo el resto, utiliza el archivo .txt

                    string dataSource = "";
                    string initialCatalog = "";           
                    // Stays false unless the file sets it, and is written into the string as True
                    // or False.
                    bool integratedSecurity = false;           
                    string userID = "";           
                    string password = "";           
                    while (( line = file.ReadLine()) != null ) {
                        if (!line.StartsWith("#") && !StringUtils.IsNullOrWhiteSpace(line)) {
                            string key = line.Substring(0, line.IndexOf("="));
                            string value = line.Substring(line.IndexOf("=") + 1);
                            switch (key) {
                                case "USE_CONNECTION_FILE":                            
                                    // As in the ID getters, USE_CONNECTION_FILE=false returns the
                                    // config value immediately, even after other keys were read.
                                    if (!bool.Parse(value)) return GetApplicationProperty(PropertiesManager.CONNECTION_STRING);
                                    break;                        
                                case "SERVER":                            
                                    dataSource = value.Trim();
                                    break;                        
                                case "DATABASE":                            
                                    initialCatalog = value.Trim();
                                    break;                        
                                case "INTEGRATED_SECURITY":                            
                                    integratedSecurity = bool.Parse(value.Trim());
                                    break;                        
                                case "USERNAME":                            
                                    userID = value.Trim();
                                    break;                        
                                case "PASSWORD":                            
                                    password = value.Trim();
                                    break;                        
                            }
                        }
                    }    
            
                    // Keys missing from the file stay empty, so the string still builds with, for
                    // example, an empty Data Source. Only an exception leads to the config
                    // fallback.
                    return StringUtils.FormatString(@"metadata=res://*/EFModel.csdl|res://*/EFModel.ssdl|res://*/EFModel.msl;provider=System.Data.SqlClient;provider connection string=""Persist Security Info=True;Data Source={0};Initial Catalog={1};Integrated Security={2};User id={3};Password={4};Connection Timeout=15;MultipleActiveResultSets=True""",
                                                    dataSource, initialCatalog, integratedSecurity, userID, password);
                } catch (Exception e) {
                    // The dialog shows the line being read when the error happened, which is null
                    // if opening the file failed, then the config value is used.
                    ShowMessage("Error al Leer el archivo de Conexión. Linea: " + line + ". Error: " + e.Message  + ". Se utilizará el app.config", "");
                    return GetApplicationProperty(PropertiesManager.CONNECTION_STRING);
                } finally {
                    try { if (file != null) file.Close(); } catch { }
                }
            }           
        }

        /// <summary>
        /// El MessageBox (WPF) va en su propio método: así los métodos que leen la configuración no necesitan WPF
        /// (p.ej. en el servidor) salvo cuando hay que mostrar el error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ShowMessage(string msg, string caption) {
            MessageBox.Show(msg, caption, MessageBoxButton.OK);
        }

        /// <summary>
        /// Decides whether the text file is only an auto-config marker rather than a file with real
        /// connection parameters.
        /// </summary>
        private static bool IsAutoConfigConnectionFile(string filename) {
            // A null filename counts as auto-config.
            if (filename == null) return true; // si es null la forma que lo toma es como que fuera autoConnect

            string fileContents = System.IO.File.ReadAllText(filename);            

            // Counts occurrences of optional digits followed by the literal text <<<*. The input
            // is matched as a regex with the asterisk escaped.
            string desiredPattern = @"\d*<<<\*"; // El * esta porque no es Regex sino como se Usa el file
            int parametrosValidos = System.Text.RegularExpressions.Regex.Matches(fileContents, desiredPattern).Count;
            // Two or more matches mean real parameters, which win over any AUTOCONFIG marker. With
            // fewer matches, the file is auto-config only when it contains the marker, with or
            // without a leading #.
            if (parametrosValidos >= 2 /*USER && SERVER*/) {
                return false;
            } else if (fileContents.Contains(@"#<<<*" + "  AUTOCONFIG >>>")) return true;
            else if (fileContents.Contains(@"<<<*" + "  AUTOCONFIG >>>")) return true;
            else return false;
        }
    }
}
