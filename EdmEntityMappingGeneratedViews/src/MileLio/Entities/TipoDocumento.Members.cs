/*
 * Typed view of the document type's class code tTipo (not mapped; queries filter on the
 * t-column), like the views in EntityEnumProperties.cs.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoDocumento
    {
        public TipoDoc Tipo { get { return (TipoDoc)tTipo; } set { tTipo = (int)value; } }

        /// <summary>Documento que se escribe a mano (libreta): el sistema no lo imprime ni lo numera.</summary>
        public bool Manual
        {
            get { return Modo == ModoTipoDocumento.MANUAL; }
        }

        /// <summary>Documento a crédito: el que no es contado.</summary>
        public bool EsCredito
        {
            get { return !EsContado; }
        }

        /// <summary>Comprobante fiscal electrónico, también en contingencia o de exportación.</summary>
        public bool EsCFE
        {
            get
            {
                return Modo == ModoTipoDocumento.CFE || Modo == ModoTipoDocumento.CFE_CONTINGENCIA
                    || Modo == ModoTipoDocumento.CFE_EXPO || Modo == ModoTipoDocumento.CFE_EXPO_CONTINGENCIA;
            }
        }

        public CondicionIVA CondicionIVA
        {
            get { return (CondicionIVA)tCondicionIVA; }
            set { tCondicionIVA = (int)value; }
        }

        /// <summary>Se imprime en rollo (sin límite de líneas por formulario): CantLineasFormulario en 0.</summary>
        public bool ImpresionEnRollo
        {
            get { return CantLineasFormulario == 0; }
        }
    }
}
