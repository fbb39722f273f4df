/*
 * Puts a service layer over item groups, each identified by companyId and itemGroupId together.
 * Insert sends a new object carrying both keys and the two names. Update and Delete first load the
 * stored group by that key pair. Reads pass through to one repository created per service
 * instance, and committing waits for CommitChanges.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public abstract class ST_ItemGroupServiceBase : IST_ItemGroupService
    {
		#region Constructor
		/// <summary>
		/// Created during field initialization for each service instance and shared by all methods;
		/// protected so subclasses can replace it.
		/// </summary>
		protected IST_ItemGroupRepository sT_ItemGroupRepository = new ST_ItemGroupRepository();
         
        protected ST_ItemGroupServiceBase()
        {
		}
		#endregion 
		
		#region CommonMethods

		virtual public List<ST_ItemGroup> GetAll()
        {
			return sT_ItemGroupRepository.GetAll();
        }

		virtual public ST_ItemGroup GetById(int companyId, int itemGroupId)
        {
			return sT_ItemGroupRepository.GetById(companyId, itemGroupId);

        }

		virtual public List<ST_ItemGroup> Find(string conditionString)
        {
			return sT_ItemGroupRepository.Find(conditionString); ;
        }

		/// <summary>
		/// A new instance carries only the two keys and the two names, so nothing else on the
		/// argument reaches the repository.
		/// </summary>
		virtual public void Insert(ST_ItemGroup sT_ItemGroup)
        {
			//Create Object not come from Front End to prevent override any value 
			ST_ItemGroup myNewST_ItemGroup = new ST_ItemGroup();
			
			myNewST_ItemGroup.CompanyId = sT_ItemGroup.CompanyId ; 
			myNewST_ItemGroup.ItemGroupId = sT_ItemGroup.ItemGroupId ; 
			myNewST_ItemGroup.ItemGroupNameAr = sT_ItemGroup.ItemGroupNameAr ; 
			myNewST_ItemGroup.ItemGroupNameEn = sT_ItemGroup.ItemGroupNameEn ; 


			sT_ItemGroupRepository.Insert(myNewST_ItemGroup);
        }
		/// <summary>
		/// Reloads by (CompanyId, ItemGroupId) and writes those same ids back, so only the two
		/// names change in effect. Example: sending company 2, group 15 with a new English name
		/// alters only that name on the stored group. A null lookup throws on the first assignment.
		/// </summary>
		virtual public void Update(ST_ItemGroup sT_ItemGroup)
        {
            //Create Instance From Old Object defind in database
			ST_ItemGroup myST_ItemGroup = sT_ItemGroupRepository.GetById(sT_ItemGroup.CompanyId, sT_ItemGroup.ItemGroupId);
			//And change just intended data come from Front end 

			myST_ItemGroup.CompanyId = sT_ItemGroup.CompanyId ; 
			myST_ItemGroup.ItemGroupId = sT_ItemGroup.ItemGroupId ; 
			myST_ItemGroup.ItemGroupNameAr = sT_ItemGroup.ItemGroupNameAr ; 
			myST_ItemGroup.ItemGroupNameEn = sT_ItemGroup.ItemGroupNameEn ; 


            sT_ItemGroupRepository.Update(myST_ItemGroup);
        }

		/// <summary>
		/// Both key parts select the stored group; the names on the argument are ignored.
		/// </summary>
		virtual public void Delete(ST_ItemGroup sT_ItemGroup)
        {
            //Create Instance From Old Object defind in database
            ST_ItemGroup myST_ItemGroup = sT_ItemGroupRepository.GetById(sT_ItemGroup.CompanyId, sT_ItemGroup.ItemGroupId);
			sT_ItemGroupRepository.Delete(myST_ItemGroup);
        }
		virtual public List<ST_ItemGroup> GetByCompany(int companyId)
        {
			return sT_ItemGroupRepository.GetByCompany(companyId);
        }
        
		/// <summary>
		/// Insert, Update and Delete do not call this; invoke it after them.
		/// </summary>
		virtual public void CommitChanges()
        {
			sT_ItemGroupRepository.CommitChanges();
        }


		#endregion


	}
}
