/*
 * Plain container of five boolean flags, all false until a caller sets them; it has no behaviour
 * of its own.
 */
namespace MileLio.Commons.CreditValidations
{
    public class CreditValidatorBehaviour
    {
        public bool HasOwnGUI { get; set; }
        public bool AutomaticSelfPrintTransactions { get; set; }
        public bool AllowReprintAnyTransaction { get; set; }
        public bool ImplementsReadCard { get; set; }
        public bool RequiresPOSCode { get; set; }
    }
}
