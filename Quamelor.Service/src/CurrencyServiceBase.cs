/*
 * Forwards reads, writes and commits for Currency records, each named by a single currency id, to
 * a repository that each instance creates for itself. Insert copies the caller's five values into
 * a new Currency, Update loads the stored record by id and overwrites it, and Delete removes the
 * loaded record. Apart from Find, it offers no filtering method.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class CurrencyServiceBase : ICurrencyService
    {
        #region Fields

        protected ICurrencyRepository currencyRepository = new CurrencyRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<Currency> GetAll()
        {
            return
                this.currencyRepository.GetAll();
        }

        public virtual Currency GetById(int currencyId)
        {
            return
                this.currencyRepository.GetById(
                    currencyId);
        }

        /// <summary>
        ///   Use this function from the service class if the result is used to update.
        ///   AKA. Not used in reports.
        /// </summary>
        public virtual List<Currency> Find(string conditionString)
        {
            return this.currencyRepository.Find(conditionString);
        }

        public virtual void Insert(Currency currency)
        {
            // The new instance carries only the id, the Arabic and English names and the Arabic
            // and English briefs.
            Currency newCurrency = new Currency();
            newCurrency.CurrencyId = currency.CurrencyId;
            newCurrency.ArabicBrief = currency.ArabicBrief;
            newCurrency.ArabicName = currency.ArabicName;
            newCurrency.EnglishBrief = currency.EnglishBrief;
            newCurrency.EnglishName = currency.EnglishName;
            this.currencyRepository.Insert(newCurrency);
        }

        public virtual void Update(Currency currency)
        {
            // CurrencyId alone finds the record, so reassigning it below writes back the same
            // value; if the lookup yields null, that assignment throws before the repository is
            // called.
            Currency current = this.currencyRepository.GetById(currency.CurrencyId);
            current.CurrencyId = currency.CurrencyId;
            current.ArabicBrief = currency.ArabicBrief;
            current.ArabicName = currency.ArabicName;
            current.EnglishBrief = currency.EnglishBrief;
            current.EnglishName = currency.EnglishName;
            this.currencyRepository.Update(current);
        }

        public virtual void Delete(Currency currency)
        {
            // Only CurrencyId of the argument is read.
            Currency current = this.currencyRepository.GetById(currency.CurrencyId);
            this.currencyRepository.Delete(current);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            this.currencyRepository.CommitChanges();
        }

        #endregion
    }
}
