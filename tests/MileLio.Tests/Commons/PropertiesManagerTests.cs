/*
 * Exercises PropertiesManager against the test run's own exe config and a connection file this
 * test writes and deletes. It checks that the file's key=value lines are parsed into a full EF
 * connection string and into the branch and POS used at login.
 */
using System.IO;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Tests.Commons
{
    /// <summary>
    /// PropertiesManager: settings of the exe config (StaticApplication scope) and the connection file that
    /// GetConnectionString turns into the EF connection string.
    /// </summary>
    public class PropertiesManagerTests
    {
        [Fact]
        public void ReadsApplicationSettingOfTheExeConfig()
        {
            // Settings come back as strings. An unknown key gives null rather than an exception.
            Assert.Equal("2000", PropertiesManager.GetStaticApplicationProperty(PropertiesManager.CONTAINS_QUERY_MAX));
            Assert.Null(PropertiesManager.GetStaticApplicationProperty("NoExiste"));
            Assert.False(PropertiesManager.IgnoreMileLioConnectionConfigFile);
        }

        [Fact]
        public void ConnectionFileGivesTheEFConnectionStringAndLoginBranch()
        {
            // the Windows path names a file of the working directory here
            string archivo = @"C:\MileLio_Files\MileLio_Connection_Config.txt";
            // The lines cover a # comment, spaces around a value (" srv01 " comes out trimmed) and
            // a password that contains '='. The expected "cl=ave" shows a line is split only at
            // its first '='.
            File.WriteAllLines(archivo, new[]
            {
                "# conexión de la sucursal",
                "USE_CONNECTION_FILE=true",
                "SERVER= srv01 ",
                "DATABASE=MileLio_Suc7",
                "INTEGRATED_SECURITY=false",
                "USERNAME=ventas",
                "PASSWORD=cl=ave",
                "SALES_LOG_SUCURSAL_ID=7",
                "SALES_LOG_POS_ID=3",
            });
            // The finally block deletes the file even when an assert fails, so no later test reads
            // it.
            try
            {
                Assert.Equal(archivo, PropertiesManager.GetMILELIO_CONNECTION_CONFIG_TXT_FILE_NAME());
                // With INTEGRATED_SECURITY=false the user and password are written in. Timeout 15
                // and MultipleActiveResultSets come from no line of the file.
                Assert.Equal(@"metadata=res://*/EFModel.csdl|res://*/EFModel.ssdl|res://*/EFModel.msl;provider=System.Data.SqlClient;provider connection string=""Persist Security Info=True;Data Source=srv01;Initial Catalog=MileLio_Suc7;Integrated Security=False;User id=ventas;Password=cl=ave;Connection Timeout=15;MultipleActiveResultSets=True""",
                    PropertiesManager.GetConnectionString());
                Assert.Equal("7", PropertiesManager.GetLogingSucursal());
                Assert.Equal("3", PropertiesManager.GetLogingPOS());
            }
            finally
            {
                File.Delete(archivo);
            }
        }
    }
}
