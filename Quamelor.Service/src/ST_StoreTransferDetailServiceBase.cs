/*
 * Passes reads and changes for ST_StoreTransferDetail records through to one repository object
 * owned by each service instance. Insert copies the caller's entity into a new object before
 * handing it over. Update and Delete fetch the stored record by TransferDetailId and act on the
 * fetched object. Quantity and CostPrice are stored as given, with no checks. Most lookups accept
 * the company id first and pass it to the repository second. CommitChanges reaches the same
 * repository object.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	#region ST_StoreTransferDetailServiceBase Class
	/// <summary>
	/// ST_StoreTransferDetailServiceBase Base Class.
	/// </summary>
	public abstract class ST_StoreTransferDetailServiceBase : IST_StoreTransferDetailService
	{ 
		#region Properties
	
		/// <summary>
		/// The field initializer sets the repository before any constructor body runs. It is
		/// protected, so a derived class can supply another IST_StoreTransferDetailRepository, and
		/// every method below then uses it.
		/// </summary>
		protected IST_StoreTransferDetailRepository sT_StoreTransferDetailRepository = new ST_StoreTransferDetailRepository();
        
		#endregion Properties
		
		#region Methods
			
        /// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetAll()
		            {
			            return sT_StoreTransferDetailRepository.GetAll();      
		            }

		/// <summary>
		            /// Returns a ST_StoreTransferDetail from the database corresponding to the TransferDetailId.
		            /// </summary>
		            public virtual ST_StoreTransferDetail GetById(int transferDetailId)
		            {
			            return sT_StoreTransferDetailRepository.GetById(transferDetailId);      
		            }
		            
		/// <summary>
		/// The condition string goes to the repository unchanged; its syntax is the repository's
		/// concern.
		/// </summary>
		public virtual List<ST_StoreTransferDetail> Find(string conditionString)
		{
			return sT_StoreTransferDetailRepository.Find(conditionString);			
		}
		

		/// <summary>
        /// Creates a ST_StoreTransferDetail based on the values in the supplied ST_StoreTransferDetail object.
        /// </summary>
        public virtual void Insert(ST_StoreTransferDetail sT_StoreTransferDetail)
        {	
	        // The repository receives a new object rather than the argument; properties not among
	        // the fourteen copied below keep their defaults.
	        ST_StoreTransferDetail insertST_StoreTransferDetail = new ST_StoreTransferDetail();
			// TransferId links the line to its transfer and is copied as given, along with
			// Quantity and CostPrice, which are not validated or recomputed here.
			insertST_StoreTransferDetail.TransferDetailId = sT_StoreTransferDetail.TransferDetailId;		insertST_StoreTransferDetail.AccountId = sT_StoreTransferDetail.AccountId;		insertST_StoreTransferDetail.ActivityId = sT_StoreTransferDetail.ActivityId;		insertST_StoreTransferDetail.BranchId = sT_StoreTransferDetail.BranchId;		insertST_StoreTransferDetail.CompanyId = sT_StoreTransferDetail.CompanyId;		insertST_StoreTransferDetail.CostCenterId = sT_StoreTransferDetail.CostCenterId;		insertST_StoreTransferDetail.CostPrice = sT_StoreTransferDetail.CostPrice;		insertST_StoreTransferDetail.FirstAnalysisId = sT_StoreTransferDetail.FirstAnalysisId;		insertST_StoreTransferDetail.ItemId = sT_StoreTransferDetail.ItemId;		insertST_StoreTransferDetail.ProjectId = sT_StoreTransferDetail.ProjectId;		insertST_StoreTransferDetail.Quantity = sT_StoreTransferDetail.Quantity;		insertST_StoreTransferDetail.SecondAnalysisId = sT_StoreTransferDetail.SecondAnalysisId;		insertST_StoreTransferDetail.TransferId = sT_StoreTransferDetail.TransferId;		insertST_StoreTransferDetail.UnitId = sT_StoreTransferDetail.UnitId;		

	    
	      	
	    sT_StoreTransferDetailRepository.Insert(insertST_StoreTransferDetail);
	         
        }
	    
         /// <summary>
         /// Updates a ST_StoreTransferDetail based on the values in the supplied ST_StoreTransferDetail object.
         /// </summary>
         public virtual void Update(ST_StoreTransferDetail sT_StoreTransferDetail)
         {
	        // Only TransferDetailId of the argument picks the stored record; if the lookup yields
	        // null, the next assignment throws NullReferenceException before the repository is
	        // updated.
	        ST_StoreTransferDetail updateST_StoreTransferDetail = sT_StoreTransferDetailRepository.GetById(sT_StoreTransferDetail.TransferDetailId);
	        
	        
			// Every field is replaced from the argument, TransferId included, so an argument
			// carrying a different TransferId moves the stored line to that transfer.
			updateST_StoreTransferDetail.TransferDetailId = sT_StoreTransferDetail.TransferDetailId;					updateST_StoreTransferDetail.AccountId = sT_StoreTransferDetail.AccountId;					updateST_StoreTransferDetail.ActivityId = sT_StoreTransferDetail.ActivityId;					updateST_StoreTransferDetail.BranchId = sT_StoreTransferDetail.BranchId;					updateST_StoreTransferDetail.CompanyId = sT_StoreTransferDetail.CompanyId;					updateST_StoreTransferDetail.CostCenterId = sT_StoreTransferDetail.CostCenterId;					updateST_StoreTransferDetail.CostPrice = sT_StoreTransferDetail.CostPrice;					updateST_StoreTransferDetail.FirstAnalysisId = sT_StoreTransferDetail.FirstAnalysisId;					updateST_StoreTransferDetail.ItemId = sT_StoreTransferDetail.ItemId;					updateST_StoreTransferDetail.ProjectId = sT_StoreTransferDetail.ProjectId;					updateST_StoreTransferDetail.Quantity = sT_StoreTransferDetail.Quantity;					updateST_StoreTransferDetail.SecondAnalysisId = sT_StoreTransferDetail.SecondAnalysisId;					updateST_StoreTransferDetail.TransferId = sT_StoreTransferDetail.TransferId;					updateST_StoreTransferDetail.UnitId = sT_StoreTransferDetail.UnitId;				
										
			
	        // The fetched object, now holding the caller's values, is what the repository updates.
	        sT_StoreTransferDetailRepository.Update(updateST_StoreTransferDetail);
	   		   
   	
        }

        /// <summary>
        /// Deletes a ST_StoreTransferDetail based on the values in the supplied ST_StoreTransferDetail object.
        /// </summary>
        public virtual void Delete(ST_StoreTransferDetail sT_StoreTransferDetail)
        {
	        // Only the key is read from the argument; the fetched object, or null if none matched,
	        // is passed to Delete.
	        ST_StoreTransferDetail deleteST_StoreTransferDetail = sT_StoreTransferDetailRepository.GetById(sT_StoreTransferDetail.TransferDetailId);
		    sT_StoreTransferDetailRepository.Delete(deleteST_StoreTransferDetail);
	       
        }
		
		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByAccount(int companyId, string accountId)
		            {
			            // The account id is a string here, unlike the other filter ids, and it is
			            // sent before the company id: GetByAccount(3, "1101") calls the
			            // repository's GetByAccount("1101", 3).
			            return sT_StoreTransferDetailRepository.GetByAccount(accountId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByActivity(int companyId, int activityId)
		            {
			            // The company id moves from first to second place: GetByActivity(3, 9)
			            // calls the repository's GetByActivity(9, 3).
			            return sT_StoreTransferDetailRepository.GetByActivity(activityId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByBranch(int companyId, int branchId)
		            {
			            // The same swap applies: GetByBranch(3, 2) calls the repository's
			            // GetByBranch(2, 3).
			            return sT_StoreTransferDetailRepository.GetByBranch(branchId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByCompany(int companyId)
		            {
			            // Filters on the company id alone, passed through unchanged.
			            return sT_StoreTransferDetailRepository.GetByCompany(companyId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByCostCenter(int companyId, int costCenterId)
		            {
			            // The cost center id goes first to the repository and the company id
			            // second.
			            return sT_StoreTransferDetailRepository.GetByCostCenter(costCenterId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId)
		            {
			            // The ids swap places as in the other company-scoped lookups:
			            // GetByFirstAnalysis(3, 4) calls the repository's GetByFirstAnalysis(4,
			            // 3).
			            return sT_StoreTransferDetailRepository.GetByFirstAnalysis(firstAnalysisId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByProject(int companyId, int projectId)
		            {
			            // The project id is sent first, then the company id.
			            return sT_StoreTransferDetailRepository.GetByProject(projectId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId)
		            {
			            // The same swap: GetBySecondAnalysis(3, 6) calls the repository's
			            // GetBySecondAnalysis(6, 3).
			            return sT_StoreTransferDetailRepository.GetBySecondAnalysis(secondAnalysisId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByST_Item(int itemId, int companyId)
		            {
			            // Here the item id comes first and the company id second, the reverse
			            // of the repository call.
			            return sT_StoreTransferDetailRepository.GetByST_Item(companyId, itemId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByST_ItemUnit(int itemUnitId)
		            {
			            // Takes a single id with no company id, passed on unchanged; the
			            // repository decides how it is matched against the detail lines.
			            return sT_StoreTransferDetailRepository.GetByST_ItemUnit(itemUnitId);
		            }		/// <summary>
		            /// Gets List&lt;ST_StoreTransferDetail&gt; as List&lt;ST_StoreTransferDetail&gt;.
		            /// </summary>
		            public virtual List<ST_StoreTransferDetail> GetByST_StoreTransfer(int transferId)
		            {
			            // The transfer id is forwarded alone, with no company id; the repository
			            // decides which lines match it.
			            return sT_StoreTransferDetailRepository.GetByST_StoreTransfer(transferId);
		            }
		#endregion Methods
		
		
		#region CommitChanges 
		/// <summary>
		/// Forwards to the same repository object that Insert, Update and Delete on this instance
		/// passed their entities to.
		/// </summary>
		public virtual void CommitChanges()
		{	
			sT_StoreTransferDetailRepository.CommitChanges();
		}
		#endregion CommitChanges

	}
	#endregion ST_StoreTransferDetailServiceBase Class
	
	
	#region ST_StoreTransferDetailService
	/// <summary>
	/// Represents the ST_StoreTransferDetailService
	/// </summary>
	public class ST_StoreTransferDetailService : ST_StoreTransferDetailServiceBase
	{
		#region Constructors
		/// <summary>
		/// The body is empty; the base class field initializer creates the repository this object
		/// uses.
		/// </summary>
		public ST_StoreTransferDetailService()
		{
		}
		#endregion Constructors
	}
	#endregion ST_StoreTransferDetailService
}
