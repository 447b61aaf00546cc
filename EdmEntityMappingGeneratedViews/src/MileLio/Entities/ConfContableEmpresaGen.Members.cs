/*
 * Typed view of the general account's kind tTipoCuenta (not mapped; queries filter on the
 * t-column), like the views in EntityEnumProperties.cs.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class ConfContableEmpresaGen
    {
        public TipoCuentaContableGeneral TipoCuenta { get { return (TipoCuentaContableGeneral)tTipoCuenta; } set { tTipoCuenta = (int)value; } }
    }
}
