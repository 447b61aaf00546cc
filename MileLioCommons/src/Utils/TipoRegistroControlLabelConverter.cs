/*
 * Maps the five TipoRegistroControl options to display texts from the Enums resources. The arrays
 * line up by index, and Labels returns the text array.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoRegistroControlLabelConverter : EnumLabelConverter
    {
        public static readonly TipoRegistroControl[] Values = { TipoRegistroControl.DOCUMENTO_NORMAL, TipoRegistroControl.ANULACION_FORMUALRIO, TipoRegistroControl.REIMPRESION_FORMULARIO, TipoRegistroControl.DOCUMENTO_OTROS, TipoRegistroControl.FORMULARIO_FALTANTE };
        /// <summary>
        /// Position 1 uses the ANULACION_FORMUALRIO resource, spelled as the option is. Position 2,
        /// REIMPRESION_FORMULARIO, takes its text from the TipoRegistroControl_FORMULARIO resource.
        /// </summary>
        static readonly String[] labels = { Enums.TipoRegistroControl_DOCUMENTO_NORMAL, Enums.TipoRegistroControl_ANULACION_FORMUALRIO, Enums.TipoRegistroControl_FORMULARIO, Enums.TipoRegistroControl_DOCUMENTO_OTROS, Enums.TipoRegistroControl_FORMULARIO_FALTANTE };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
