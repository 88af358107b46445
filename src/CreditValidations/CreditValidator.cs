/*
 * Abstract base for card validators: the constructor passes the config to InitComponent and
 * Dispose calls ReleaseComponent, so each subclass sets up and frees its resources in those two
 * overrides.
 */
using System;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.CreditValidations
{
    public abstract class CreditValidator : IDisposable
    {

        public const string DebitoKey = "(D)";

        /// <summary>
        /// InitComponent is called from the base constructor, so the override runs before the
        /// subclass constructor body does.
        /// </summary>
        public CreditValidator(CreditValidatorConfig CreditValidatorConfig)
        {
            InitComponent(CreditValidatorConfig);
        }

        protected abstract void InitComponent(CreditValidatorConfig CreditValidatorConfig);
        protected abstract void ReleaseComponent();

        public void Dispose()
        {
            this.ReleaseComponent();
        }

        public abstract CreditValidatorResult ReadCard();
        public abstract CreditValidatorResult DoQuery(CreditValidatorParams validatorParams, bool editable = false);
        public abstract bool ConfirmTransaction(string documentNumber, CreditValidatorResult queryResult);
        public abstract bool PrintTransaction();
        protected abstract void GenerateMapping();
        public abstract string DoCloseOfTransactions();
    }
}
