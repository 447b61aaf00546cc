/*
 * Checks the EnumLabelConverter family two ways. A reflection sweep requires every concrete
 * converter in the Commons assembly to have one non-empty, distinct resource text per option.
 * Three converters are then checked by example: Convert from option to text and ConvertBack from
 * text to option.
 */
using System;
using System.Linq;
using System.Reflection;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Tests.Commons
{
    /// <summary>
    /// The label converters pair each option (Values) with its text from the Properties resources (Labels);
    /// BL code turns options into texts through them (e.g. the cash count type on arqueo reports).
    /// </summary>
    public class LabelConverterTests
    {
        /// <summary>
        /// Converters are found by scanning the assembly, so a newly added one is checked without a
        /// new test.
        /// </summary>
        [Fact]
        public void EveryConverterHasOneResourceTextPerOption()
        {
            Type[] tipos;
            // When some types fail to load, e.Types holds null in their places; the loaded ones
            // are kept and the rest skipped.
            try { tipos = typeof(EnumLabelConverter).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { tipos = e.Types.Where(t => t != null).ToArray(); } // the WPF windows don't load under Mono

            // A converter must be non-abstract, end in "Converter" and have a parameterless
            // constructor, since Activator.CreateInstance builds it.
            var converters = tipos
                .Where(t => t.Name.EndsWith("Converter") && !t.IsAbstract && typeof(EnumLabelConverter).IsAssignableFrom(t))
                .Select(t => (EnumLabelConverter)Activator.CreateInstance(t)).ToList();

            // Without this, a filter that matched nothing would let the loop below pass with no
            // checks.
            Assert.NotEmpty(converters);
            foreach (var converter in converters)
            {
                Assert.True(converter.Values.Length == converter.Labels.Length, converter.GetType().Name + ": options and texts differ in number");
                Assert.All(converter.Labels, label => Assert.False(string.IsNullOrEmpty(label), converter.GetType().Name + ": text missing from the resources"));
                // Distinct texts are what let ConvertBack map a text to a single option.
                Assert.True(converter.Labels.Distinct().Count() == converter.Labels.Length, converter.GetType().Name + ": two options share a text");
            }
        }

        [Fact]
        public void ConvertsOptionToItsResourceTextAndBack()
        {
            var converter = new TipoReporteLabelConverter();

            Assert.Equal(Enums.TipoReporte_DOCUMENTO, converter.Convert(TipoReporte.DOCUMENTO_GENERICO, null, null, null));
            Assert.Equal(Enums.TipoReporte_Envio_Venta, converter.Convert(TipoReporte.ETIQUETA_ENVIO, null, null, null));
            Assert.Equal(TipoReporte.ETIQUETA_ENVIO, converter.ConvertBack(Enums.TipoReporte_Envio_Venta, null, null, null));
            // Text that is not in Labels yields null instead of an exception.
            Assert.Null(converter.ConvertBack("no es un texto de la lista", null, null, null));
        }

        [Fact]
        public void ArqueoTypeTextAsTheBLReadsIt()
        {
            // FacturacionCommonMgr fills TipoArqueoTxt this way
            object texto = ((EnumLabelConverter)new TipoArqueoLabelConverter()).Convert(TipoArqueo.PorCajero, null, null, null);

            // Convert returns object, so the result is compared through ToString, as the BL uses
            // it.
            Assert.Equal(Enums.TipoArqueo_PorCajero, texto.ToString());
        }

        [Theory]
        [InlineData("CLIENTE", "Entity_Cliente")]
        [InlineData("PRODUCTO", "Entity_Producto")]
        [InlineData("TEMPORADA", "Entity_Temporada")]
        [InlineData("LISTA_PRECIOS", "Entity_ListaPrecio")]
        public void ParametroConsultaSQLEntityShowsItsOwnEntityName(string entidad, string recurso)
        {
            // This converter's options are entity-name strings, not enum values, and its texts
            // come from the EntitiesFields resources.
            var converter = new EntidadParametroConsultaSQLLabelConverter();
            string texto = EntitiesFields.ResourceManager.GetString(recurso);

            Assert.Equal(texto, converter.Convert(entidad, null, null, null));
            // The round trip must give back the same entity string.
            Assert.Equal(entidad, converter.ConvertBack(texto, null, null, null));
        }
    }
}
