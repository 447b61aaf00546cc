using System;
using MileLio.Commons.Utils;

namespace MileLio.Commons.CreditValidations
{
    /// <summary>
    /// Base de los validadores de transacciones de crédito (terminales de tarjetas). Cada terminal
    /// (Torterel, Clover, PosNet) la deriva según VALIDADOR_TX_CREDITO_*.
    /// </summary>
    public abstract class CreditValidator : IDisposable
    {
        protected CreditValidator(CreditValidatorConfig config)
        {
            InitComponent(config);
        }

        public abstract CreditValidatorResult DoQuery(CreditValidatorParams validatorParams, bool editable = false);

        public abstract bool ConfirmTransaction(string documentNumber, CreditValidatorResult queryResult);

        /// <summary>Cierre de lote; los validadores que no lo implementan no devuelven nada.</summary>
        public virtual string DoCloseOfTransactions()
        {
            return null;
        }

        /// <summary>Lectura de tarjeta; sólo la implementan los validadores con ImplementsReadCard.</summary>
        public virtual CreditValidatorResult ReadCard(CreditValidatorParams param)
        {
            throw new NotSupportedException(StringUtils.FormatString("{0} no implementa la lectura de tarjeta", GetType().Name));
        }

        public virtual bool PrintTransaction()
        {
            return false;
        }

        /// <summary>Carga los mapeos de tarjetas y monedas del sistema externo.</summary>
        protected virtual void GenerateMapping()
        {
        }

        protected abstract void InitComponent(CreditValidatorConfig CreditValidatorConfig);

        protected abstract void ReleaseComponent();

        public void Dispose()
        {
            ReleaseComponent();
        }
    }
}
