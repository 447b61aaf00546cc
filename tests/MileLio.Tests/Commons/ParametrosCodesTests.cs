using System.Linq;
using MileLio.Commons.Properties;
using Xunit;

namespace MileLio.Tests.Commons
{
    /// <summary>
    /// Parameter lookups (GetValorParametro) send ParametrosCodes.X to the database, where the parameter is
    /// stored under its code: every code must resolve to its own name.
    /// </summary>
    public class ParametrosCodesTests
    {
        [Fact]
        public void EveryParameterCodeIsItsOwnName()
        {
            var codigos = typeof(ParametrosCodes).GetProperties().Where(p => p.PropertyType == typeof(string)).ToList();

            Assert.Contains(codigos, p => p.Name == "PERCEPCIONES_CONTRASEÑA_WS");
            Assert.All(codigos, p => Assert.Equal(p.Name, p.GetValue(null)));
        }
    }
}
