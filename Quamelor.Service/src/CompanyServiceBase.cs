using System.Collections.Generic;

namespace Quamelor.Service
{
	/// <summary>
	/// Base service for companies. Each instance creates and owns its own repository, so Insert,
	/// Update and Delete are saved only by this instance's CommitChanges.
	/// </summary>
	public abstract class CompanyServiceBase : ICompanyService
	{
		#region Fields

		/// <summary>
		/// Created when the field is initialized, one per service instance. Subclasses can replace
		/// it because it is protected.
		/// </summary>
		protected Quamelor.DataAccess.ICompanyRepository companyRepository = new Quamelor.DataAccess.CompanyRepository();

		#endregion

		#region Methods:Public

		public virtual List<Quamelor.Entities.Company> GetAll()
		{
			return companyRepository.GetAll();
		}

		public virtual Quamelor.Entities.Company GetById(int companyId)
		{
			return companyRepository.GetById(companyId);		
		}

		/// <summary>
		/// The condition string is passed to the repository unchanged. Its format is whatever the
		/// repository accepts.
		/// </summary>
		public virtual List<Quamelor.Entities.Company> Find(string conditionString)
		{
			return companyRepository.Find(conditionString);		
		}

		/// <summary>
		///  Inserts a company. 
		/// </summary>
		/// <param name="company">An instance of <see cref="Quamelor.Entities.Company"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.CompanyServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Insert(Quamelor.Entities.Company company)
		{
			// The repository gets a fresh object built from the argument, not the caller's
			// instance. Changes the caller makes to its own object after this call are not picked
			// up.
			Quamelor.Entities.Company other = new Quamelor.Entities.Company();
			other.CompanyId = company.CompanyId;
			other.Address1Arabic = company.Address1Arabic;
			other.Address1English = company.Address1English;
			other.Address2Arabic = company.Address2Arabic;
			other.Address2English = company.Address2English;
			other.CityArabic = company.CityArabic;
			other.CityEnglish = company.CityEnglish;
			other.CompanyLogo = company.CompanyLogo;
			other.CountryArabic = company.CountryArabic;
			other.CountryEnglish = company.CountryEnglish;
			other.EMail = company.EMail;
			other.Fax = company.Fax;
			other.NameArabic = company.NameArabic;
			other.NameEnglish = company.NameEnglish;
			other.Notes = company.Notes;
			other.Phone = company.Phone;
			other.RegionArabic = company.RegionArabic;
			other.RegionEnglish = company.RegionEnglish;
			other.WebSite = company.WebSite;
	
			
			companyRepository.Insert(other);
				
		}
		
		///<summary>
		/// Updates an instance of <see cref="Quamelor.Entities.Company"/> class.
		///</summary>
		///<param name="company">An instance of <see cref="Quamelor.Entities.Company"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.CompanyServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Update(Quamelor.Entities.Company company)
		{
			// The row is loaded by the argument's CompanyId. The key is copied back with the same
			// value, so Update cannot change a company's key.
			Quamelor.Entities.Company  other = companyRepository.GetById(company.CompanyId);
			
			other.CompanyId = company.CompanyId;
			other.Address1Arabic = company.Address1Arabic;
			other.Address1English = company.Address1English;
			other.Address2Arabic = company.Address2Arabic;
			other.Address2English = company.Address2English;
			other.CityArabic = company.CityArabic;
			other.CityEnglish = company.CityEnglish;
			other.CompanyLogo = company.CompanyLogo;
			other.CountryArabic = company.CountryArabic;
			other.CountryEnglish = company.CountryEnglish;
			other.EMail = company.EMail;
			other.Fax = company.Fax;
			other.NameArabic = company.NameArabic;
			other.NameEnglish = company.NameEnglish;
			other.Notes = company.Notes;
			other.Phone = company.Phone;
			other.RegionArabic = company.RegionArabic;
			other.RegionEnglish = company.RegionEnglish;
			other.WebSite = company.WebSite;
				
			companyRepository.Update(other);		
		}
		
		///<summary>
		/// Delete an instance of <see cref="Quamelor.Entities.Company"/> class.
		///</summary>
		/// <param name="company">An instance of <see cref="Quamelor.Entities.Company"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.CompanyServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Delete(Quamelor.Entities.Company company)
		{
			// Only CompanyId of the argument is used. The stored row is reloaded by that key and
			// then removed.
			Quamelor.Entities.Company  other = companyRepository.GetById(company.CompanyId);
			
			companyRepository.Delete(other);
		}
		
		/// <summary>
		/// Saves what this instance's repository holds. Work done through another service instance
		/// is not included.
		/// </summary>
		public virtual void CommitChanges()
		{
			companyRepository.CommitChanges();
		}
		

		#endregion

	}
}
