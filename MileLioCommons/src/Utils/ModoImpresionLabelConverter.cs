/*
 * Gives the three ModoImpresion options their resource texts. Labels returns the text array, which
 * lines up with Values by index.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class ModoImpresionLabelConverter : EnumLabelConverter
    {
        public static readonly ModoImpresion[] Values = { ModoImpresion.IMPRIME, ModoImpresion.NO_IMPRIME, ModoImpresion.IMPRIME_EN_FACTURA };
        /// <summary>
        /// IMPRIME_EN_FACTURA is third in Values, so its text must stay third here.
        /// </summary>
        static readonly String[] labels = { Enums.ModoImpresion_IMPRIME, Enums.ModoImpresion_NO_IMPRIME, Enums.ModoImpresion_IMPRIME_EN_FACTURA };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
