/*
 * Holds a row of four integer keys and sixteen decimal amounts. The amounts fall into current,
 * initial, posted and unposted groups, each with credit, debit, local credit and local debit. Each
 * entity keeps two SecondAnalysisBalanceEntityData instances: a working one that every property
 * reads and writes, and a baseline that AcceptChanges and CancelChanges swap against. Setters act
 * only when the value differs, notify before and after the write, and move an Unchanged entity to
 * Changed. Setting a key ID drops the cached related object, while assigning a related object
 * copies its ID into the key. HasDataChanged, ChangedProperties and EqualOriginal compare working
 * values against the baseline field by field.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
   /// <summary>
   /// Represents a row of the 'SecondAnalysisBalance' table.
   /// </summary>
   public partial class SecondAnalysisBalance : EntityBase, ICloneable
   {
      #region Private data
      
      
      /// <summary>
      /// Working values: every public property getter reads from here and every property setter
      /// writes here.
      /// </summary>
      private SecondAnalysisBalanceEntityData _entityData;
      /// <summary>
      /// Baseline that the working values are compared against; within this class it is replaced by
      /// AcceptChanges, and on a new instance by Copy.
      /// </summary>
      private SecondAnalysisBalanceEntityData _originalData;
      
      #endregion Private data

      #region Constructors

      /// <summary>
      /// Default constructor
      /// </summary>
      public SecondAnalysisBalance ()
      {
         // Both data objects start with every ID and amount at zero and every related object null,
         // so a freshly built entity reports no changed data.
         _entityData = new SecondAnalysisBalanceEntityData ();
         _originalData = new SecondAnalysisBalanceEntityData ();
         
         
      } // constructor
      
      
      
      
      /// <summary>
      /// Constructs the entity with all its values.
      /// </summary>
      public SecondAnalysisBalance (int companyId, int currencyId, int fiscalYearId, int secondAnalysisId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
      {
         // The baseline is left all zero here, so until AcceptChanges is called HasDataChanged
         // returns true and ChangedProperties lists each nonzero field; for example a
         // currentCredit of 100 puts CurrentCredit in that list.
         _entityData = new SecondAnalysisBalanceEntityData ();
         _originalData = new SecondAnalysisBalanceEntityData ();
         
         // Fields are written directly rather than through the properties, so no change
         // notifications fire and the entity state is left as EntityBase set it.
         _entityData.CompanyId = companyId;
         _entityData.CurrencyId = currencyId;
         _entityData.FiscalYearId = fiscalYearId;
         _entityData.SecondAnalysisId = secondAnalysisId;
         // Amounts are stored in the order the parameters are declared; since all sixteen share
         // the decimal type, two swapped arguments still compile and land in the wrong fields.
         _entityData.CurrentCredit = currentCredit;
         _entityData.CurrentDebit = currentDebit;
         _entityData.CurrentLocalCredit = currentLocalCredit;
         _entityData.CurrentLocalDebit = currentLocalDebit;
         _entityData.InitialCredit = initialCredit;
         _entityData.InitialDebit = initialDebit;
         _entityData.InitialLocalCredit = initialLocalCredit;
         _entityData.InitialLocalDebit = initialLocalDebit;
         _entityData.PostedCredit = postedCredit;
         _entityData.PostedDebit = postedDebit;
         _entityData.PostedLocalCredit = postedLocalCredit;
         _entityData.PostedLocalDebit = postedLocalDebit;
         _entityData.UnpostedCredit = unpostedCredit;
         _entityData.UnpostedDebit = unpostedDebit;
         _entityData.UnpostedLocalCredit = unpostedLocalCredit;
         _entityData.UnpostedLocalDebit = unpostedLocalDebit;
      } // constructor with all values

      // Factory method that creates the entity with all its values
      public static SecondAnalysisBalance CreateSecondAnalysisBalance(int companyId, int currencyId, int fiscalYearId, int secondAnalysisId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
      {
         // Starts from the default constructor and then writes the working fields directly, giving
         // the same result as the all-values constructor: no notifications, no state change and a
         // zero baseline.
         SecondAnalysisBalance entity = new SecondAnalysisBalance();
         entity._entityData.CompanyId = companyId;
         entity._entityData.CurrencyId = currencyId;
         entity._entityData.FiscalYearId = fiscalYearId;
         entity._entityData.SecondAnalysisId = secondAnalysisId;
         entity._entityData.CurrentCredit = currentCredit;
         entity._entityData.CurrentDebit = currentDebit;
         entity._entityData.CurrentLocalCredit = currentLocalCredit;
         entity._entityData.CurrentLocalDebit = currentLocalDebit;
         entity._entityData.InitialCredit = initialCredit;
         entity._entityData.InitialDebit = initialDebit;
         entity._entityData.InitialLocalCredit = initialLocalCredit;
         entity._entityData.InitialLocalDebit = initialLocalDebit;
         entity._entityData.PostedCredit = postedCredit;
         entity._entityData.PostedDebit = postedDebit;
         entity._entityData.PostedLocalCredit = postedLocalCredit;
         entity._entityData.PostedLocalDebit = postedLocalDebit;
         entity._entityData.UnpostedCredit = unpostedCredit;
         entity._entityData.UnpostedDebit = unpostedDebit;
         entity._entityData.UnpostedLocalCredit = unpostedLocalCredit;
         entity._entityData.UnpostedLocalDebit = unpostedLocalDebit;
         return entity;
      } // factory method


      
      #endregion Constructors

      #region Inner class used to hold the data in a data row format

      /// <summary>
      /// Serves as a simple struct for this entity
      /// </summary>
      public class SecondAnalysisBalanceEntityData : ICloneable
      {

         #region ICloneable Members
      
        
      /// <summary>
      /// Key fields are public and can be set here without any notification; only the outer
      /// entity's properties raise notifications and track state.
      /// </summary>
      public int CompanyId;
                  
        
      public int CurrencyId;
                  
        
      public int FiscalYearId;
                  
        
      public int SecondAnalysisId;
                  
        
      /// <summary>
      /// Amounts are decimal, so the equality checks used elsewhere treat 1.0 and 1.00 as equal,
      /// and a value that only changes scale does not count as a change.
      /// </summary>
      public decimal CurrentCredit;
                  
        
      public decimal CurrentDebit;
                  
        
      public decimal CurrentLocalCredit;
                  
        
      public decimal CurrentLocalDebit;
                  
        
      public decimal InitialCredit;
                  
        
      public decimal InitialDebit;
                  
        
      public decimal InitialLocalCredit;
                  
        
      public decimal InitialLocalDebit;
                  
        
      public decimal PostedCredit;
                  
        
      public decimal PostedDebit;
                  
        
      public decimal PostedLocalCredit;
                  
        
      public decimal PostedLocalDebit;
                  
        
      public decimal UnpostedCredit;
                  
        
      public decimal UnpostedDebit;
                  
        
      public decimal UnpostedLocalCredit;
                  
        
      public decimal UnpostedLocalDebit;
            
      

// Foreign key reference private vars

      private Company _company;
      
      /// <summary>
      /// Cached related objects, held beside the key fields; each can be null while its ID is set,
      /// and the outer ID setters clear them when the ID changes.
      /// </summary>
      private Currency _currency;
      
      private FiscalYear _fiscalYear;
      
      private SecondAnalysis _secondAnalysis;
      
      
                  
                 
      /// <summary>
      /// 'Foreign key references' member field.
      /// </summary>
      public Company Company {
         // Plain accessor with no notification; the outer entity's Company property wraps this one
         // and adds notifications and ID syncing.
         get { return _company; }
         set { _company = value; }
      }             
      
                 
      /// <summary>
      /// 'Foreign key references' member field.
      /// </summary>
      public Currency Currency {
         get { return _currency; }
         set { _currency = value; }
      }             
      
                 
      /// <summary>
      /// 'Foreign key references' member field.
      /// </summary>
      public FiscalYear FiscalYear {
         get { return _fiscalYear; }
         set { _fiscalYear = value; }
      }             
      
                 
      /// <summary>
      /// 'Foreign key references' member field.
      /// </summary>
      public SecondAnalysis SecondAnalysis {
         get { return _secondAnalysis; }
         set { _secondAnalysis = value; }
      }             
            
         /// <summary>
         /// Makes a copy of the struct.
         /// </summary>
         /// <returns>The copy of the struct.</returns>
         public SecondAnalysisBalanceEntityData Copy ()
         {
            // Copies every scalar field by value, so edits to the copy's IDs and amounts do not
            // reach the source.
            SecondAnalysisBalanceEntityData data = new SecondAnalysisBalanceEntityData ();
            
            data.CompanyId = CompanyId;
            data.CurrencyId = CurrencyId;
            data.FiscalYearId = FiscalYearId;
            data.SecondAnalysisId = SecondAnalysisId;
            data.CurrentCredit = CurrentCredit;
            data.CurrentDebit = CurrentDebit;
            data.CurrentLocalCredit = CurrentLocalCredit;
            data.CurrentLocalDebit = CurrentLocalDebit;
            data.InitialCredit = InitialCredit;
            data.InitialDebit = InitialDebit;
            data.InitialLocalCredit = InitialLocalCredit;
            data.InitialLocalDebit = InitialLocalDebit;
            data.PostedCredit = PostedCredit;
            data.PostedDebit = PostedDebit;
            data.PostedLocalCredit = PostedLocalCredit;
            data.PostedLocalDebit = PostedLocalDebit;
            data.UnpostedCredit = UnpostedCredit;
            data.UnpostedDebit = UnpostedDebit;
            data.UnpostedLocalCredit = UnpostedLocalCredit;
            data.UnpostedLocalDebit = UnpostedLocalDebit;
            // The four related objects are copied as references, so the copy and the source share
            // the same instances, and a change to such an object's own state is seen through both.
            data.Company = this.Company;
            data.Currency = this.Currency;
            data.FiscalYear = this.FiscalYear;
            data.SecondAnalysis = this.SecondAnalysis;

            return data;
         }
         
         public object Clone ()
         {
            // ICloneable entry point; returns the same field-by-field copy as Copy, typed as
            // object.
            return this.Copy ();
         }

         #endregion ICloneable Members
         
      
      
         /// <summary>
         /// Produces a string representation of this struct.
         /// </summary>
         /// <returns>A string representation of this struct.</returns>
         public override string ToString ()
         {
            // Writes one tag-like line per scalar field, in declaration order, with the field name
            // as element and the value as text; related objects are left out.
            System.Text.StringBuilder result = new System.Text.StringBuilder ();
            
            // Values go through ToString() with no format or culture given, so the text follows
            // the current culture; a credit of 1.5 may print as 1,5.
            result.AppendFormat("<{0}>{1}</{0}>{2}", "CompanyId", this.CompanyId.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "CurrencyId", this.CurrencyId.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "FiscalYearId", this.FiscalYearId.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "SecondAnalysisId", this.SecondAnalysisId.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "CurrentCredit", this.CurrentCredit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "CurrentDebit", this.CurrentDebit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "CurrentLocalCredit", this.CurrentLocalCredit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "CurrentLocalDebit", this.CurrentLocalDebit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "InitialCredit", this.InitialCredit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "InitialDebit", this.InitialDebit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "InitialLocalCredit", this.InitialLocalCredit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "InitialLocalDebit", this.InitialLocalDebit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "PostedCredit", this.PostedCredit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "PostedDebit", this.PostedDebit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "PostedLocalCredit", this.PostedLocalCredit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "PostedLocalDebit", this.PostedLocalDebit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "UnpostedCredit", this.UnpostedCredit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "UnpostedDebit", this.UnpostedDebit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "UnpostedLocalCredit", this.UnpostedLocalCredit.ToString(), Environment.NewLine);
            result.AppendFormat("<{0}>{1}</{0}>{2}", "UnpostedLocalDebit", this.UnpostedLocalDebit.ToString(), Environment.NewLine);
            // The text ends with a line break after the last field.
            return result.ToString();
         } // ToString
      } // inner class

      #endregion

      #region Public Properties

      
      /// <summary>
      /// Gets or sets the value for CompanyId
      /// </summary>                        
      public int CompanyId  
      {
         get { return _entityData.CompanyId; }
         set 
         {
            // Assigning the value already held returns without notifications or a state change, so
            // re-setting a loaded value keeps the entity Unchanged.
            if (_entityData.CompanyId != value)
            {
               // The changing notification goes out before the write and carries no property name;
               // the changed notification after the write names the property.
               SendPropertyChanging();
               _entityData.CompanyId = value;
               // The cached Company no longer matches the new key, so it is dropped; the Company
               // setter depends on this and puts its object back after setting the ID.
               if (_entityData.Company != null) {
                     _entityData.Company = null;
               }
               // The changed notification is raised before the state update, so a handler that
               // reads the state at this point still sees the earlier value, such as Unchanged.
               SendPropertyChanged("CompanyId");
               // Only Unchanged moves to Changed and any other state is kept; setting the value
               // back to the original later does not return the entity to Unchanged.
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // CompanyId
      
      /// <summary>
      /// Gets or sets the value for CurrencyId
      /// </summary>                        
      public int CurrencyId  
      {
         get { return _entityData.CurrencyId; }
         set 
         {
            if (_entityData.CurrencyId != value)
            {
               SendPropertyChanging();
               _entityData.CurrencyId = value;
               // As with CompanyId, a differing key clears the cached Currency so the two cannot
               // disagree.
               if (_entityData.Currency != null) {
                     _entityData.Currency = null;
               }
               SendPropertyChanged("CurrencyId");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // CurrencyId
      
      /// <summary>
      /// Gets or sets the value for FiscalYearId
      /// </summary>                        
      public int FiscalYearId  
      {
         get { return _entityData.FiscalYearId; }
         set 
         {
            if (_entityData.FiscalYearId != value)
            {
               SendPropertyChanging();
               _entityData.FiscalYearId = value;
               // A differing key clears the cached FiscalYear in the same way.
               if (_entityData.FiscalYear != null) {
                     _entityData.FiscalYear = null;
               }
               SendPropertyChanged("FiscalYearId");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // FiscalYearId
      
      /// <summary>
      /// Gets or sets the value for SecondAnalysisId
      /// </summary>                        
      public int SecondAnalysisId  
      {
         get { return _entityData.SecondAnalysisId; }
         set 
         {
            if (_entityData.SecondAnalysisId != value)
            {
               SendPropertyChanging();
               _entityData.SecondAnalysisId = value;
               // Only this setter clears the cached SecondAnalysis; changing CompanyId leaves it
               // in place, even though the SecondAnalysis setter copies its CompanyId.
               if (_entityData.SecondAnalysis != null) {
                     _entityData.SecondAnalysis = null;
               }
               SendPropertyChanged("SecondAnalysisId");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // SecondAnalysisId
      
      /// <summary>
      /// Gets or sets the value for CurrentCredit
      /// </summary>                        
      public decimal CurrentCredit  
      {
         get { return _entityData.CurrentCredit; }
         set 
         {
            // Amount setters follow the same compare, notify, write and state steps, with no
            // related object to clear; 5.0 replacing 5.00 compares equal and raises nothing.
            if (_entityData.CurrentCredit != value)
            {
               SendPropertyChanging();
               _entityData.CurrentCredit = value;
               SendPropertyChanged("CurrentCredit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // CurrentCredit
      
      /// <summary>
      /// Gets or sets the value for CurrentDebit
      /// </summary>                        
      public decimal CurrentDebit  
      {
         get { return _entityData.CurrentDebit; }
         set 
         {
            if (_entityData.CurrentDebit != value)
            {
               SendPropertyChanging();
               _entityData.CurrentDebit = value;
               SendPropertyChanged("CurrentDebit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // CurrentDebit
      
      /// <summary>
      /// Gets or sets the value for CurrentLocalCredit
      /// </summary>                        
      public decimal CurrentLocalCredit  
      {
         get { return _entityData.CurrentLocalCredit; }
         set 
         {
            if (_entityData.CurrentLocalCredit != value)
            {
               SendPropertyChanging();
               _entityData.CurrentLocalCredit = value;
               SendPropertyChanged("CurrentLocalCredit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // CurrentLocalCredit
      
      /// <summary>
      /// Gets or sets the value for CurrentLocalDebit
      /// </summary>                        
      public decimal CurrentLocalDebit  
      {
         get { return _entityData.CurrentLocalDebit; }
         set 
         {
            if (_entityData.CurrentLocalDebit != value)
            {
               SendPropertyChanging();
               _entityData.CurrentLocalDebit = value;
               SendPropertyChanged("CurrentLocalDebit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // CurrentLocalDebit
      
      /// <summary>
      /// Gets or sets the value for InitialCredit
      /// </summary>                        
      public decimal InitialCredit  
      {
         get { return _entityData.InitialCredit; }
         set 
         {
            // Initial amounts use the same pattern, so an entity whose amounts are all re-set to
            // identical values stays Unchanged.
            if (_entityData.InitialCredit != value)
            {
               SendPropertyChanging();
               _entityData.InitialCredit = value;
               SendPropertyChanged("InitialCredit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // InitialCredit
      
      /// <summary>
      /// Gets or sets the value for InitialDebit
      /// </summary>                        
      public decimal InitialDebit  
      {
         get { return _entityData.InitialDebit; }
         set 
         {
            if (_entityData.InitialDebit != value)
            {
               SendPropertyChanging();
               _entityData.InitialDebit = value;
               SendPropertyChanged("InitialDebit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // InitialDebit
      
      /// <summary>
      /// Gets or sets the value for InitialLocalCredit
      /// </summary>                        
      public decimal InitialLocalCredit  
      {
         get { return _entityData.InitialLocalCredit; }
         set 
         {
            if (_entityData.InitialLocalCredit != value)
            {
               SendPropertyChanging();
               _entityData.InitialLocalCredit = value;
               SendPropertyChanged("InitialLocalCredit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // InitialLocalCredit
      
      /// <summary>
      /// Gets or sets the value for InitialLocalDebit
      /// </summary>                        
      public decimal InitialLocalDebit  
      {
         get { return _entityData.InitialLocalDebit; }
         set 
         {
            if (_entityData.InitialLocalDebit != value)
            {
               SendPropertyChanging();
               _entityData.InitialLocalDebit = value;
               SendPropertyChanged("InitialLocalDebit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // InitialLocalDebit
      
      /// <summary>
      /// Gets or sets the value for PostedCredit
      /// </summary>                        
      public decimal PostedCredit  
      {
         get { return _entityData.PostedCredit; }
         set 
         {
            // Posted amounts likewise change state only on a differing value.
            if (_entityData.PostedCredit != value)
            {
               SendPropertyChanging();
               _entityData.PostedCredit = value;
               SendPropertyChanged("PostedCredit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // PostedCredit
      
      /// <summary>
      /// Gets or sets the value for PostedDebit
      /// </summary>                        
      public decimal PostedDebit  
      {
         get { return _entityData.PostedDebit; }
         set 
         {
            if (_entityData.PostedDebit != value)
            {
               SendPropertyChanging();
               _entityData.PostedDebit = value;
               SendPropertyChanged("PostedDebit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // PostedDebit
      
      /// <summary>
      /// Gets or sets the value for PostedLocalCredit
      /// </summary>                        
      public decimal PostedLocalCredit  
      {
         get { return _entityData.PostedLocalCredit; }
         set 
         {
            if (_entityData.PostedLocalCredit != value)
            {
               SendPropertyChanging();
               _entityData.PostedLocalCredit = value;
               SendPropertyChanged("PostedLocalCredit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // PostedLocalCredit
      
      /// <summary>
      /// Gets or sets the value for PostedLocalDebit
      /// </summary>                        
      public decimal PostedLocalDebit  
      {
         get { return _entityData.PostedLocalDebit; }
         set 
         {
            if (_entityData.PostedLocalDebit != value)
            {
               SendPropertyChanging();
               _entityData.PostedLocalDebit = value;
               SendPropertyChanged("PostedLocalDebit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // PostedLocalDebit
      
      /// <summary>
      /// Gets or sets the value for UnpostedCredit
      /// </summary>                        
      public decimal UnpostedCredit  
      {
         get { return _entityData.UnpostedCredit; }
         set 
         {
            // Unposted amounts likewise; every amount setter raises its own pair of notifications,
            // so setting several amounts gives one pair per differing value.
            if (_entityData.UnpostedCredit != value)
            {
               SendPropertyChanging();
               _entityData.UnpostedCredit = value;
               SendPropertyChanged("UnpostedCredit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // UnpostedCredit
      
      /// <summary>
      /// Gets or sets the value for UnpostedDebit
      /// </summary>                        
      public decimal UnpostedDebit  
      {
         get { return _entityData.UnpostedDebit; }
         set 
         {
            if (_entityData.UnpostedDebit != value)
            {
               SendPropertyChanging();
               _entityData.UnpostedDebit = value;
               SendPropertyChanged("UnpostedDebit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // UnpostedDebit
      
      /// <summary>
      /// Gets or sets the value for UnpostedLocalCredit
      /// </summary>                        
      public decimal UnpostedLocalCredit  
      {
         get { return _entityData.UnpostedLocalCredit; }
         set 
         {
            if (_entityData.UnpostedLocalCredit != value)
            {
               SendPropertyChanging();
               _entityData.UnpostedLocalCredit = value;
               SendPropertyChanged("UnpostedLocalCredit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // UnpostedLocalCredit
      
      /// <summary>
      /// Gets or sets the value for UnpostedLocalDebit
      /// </summary>                        
      public decimal UnpostedLocalDebit  
      {
         get { return _entityData.UnpostedLocalDebit; }
         set 
         {
            if (_entityData.UnpostedLocalDebit != value)
            {
               SendPropertyChanging();
               _entityData.UnpostedLocalDebit = value;
               SendPropertyChanged("UnpostedLocalDebit");
               if (_entityState == EntityState.Unchanged)
                  _entityState = EntityState.Changed;
            }
         }
      } // UnpostedLocalDebit
      
      
      
      /// <summary>
      /// Gets or sets the value for Company
      /// </summary>            
      public Company Company
      {
         get { return _entityData.Company; }
         set
         {
            // Compared with !=; assigning the object that is already held does nothing.
            if (_entityData.Company != value)
            {
               // This pair of notifications covers the object swap. A differing ID raises its own
               // pair from the CompanyId setter below, so one assignment can produce two changing
               // and two changed notifications.
               SendPropertyChanging();
               _entityData.Company = value;
               SendPropertyChanged("Company");
               
               // Assigning null only drops the cached object: CompanyId keeps its value and the
               // entity state is not touched.
               if (value != null) { 
                  // Going through the property marks the entity Changed when the ID differs, but
                  // that setter also clears _entityData.Company. With CompanyId 5 and a company
                  // whose ID is 7, the reference is null after this line.
                  CompanyId = value.CompanyId;
               
                  // Puts back the object the ID setter just cleared, so the reference and key end
                  // up matching; without this line a newly assigned Company with a different ID
                  // would be lost.
                  _entityData.Company = value;
               }
            }
         }
      } // Company
      
                  
      /// <summary>
      /// Gets or sets the value for Currency
      /// </summary>            
      public Currency Currency
      {
         get { return _entityData.Currency; }
         set
         {
            if (_entityData.Currency != value)
            {
               SendPropertyChanging();
               _entityData.Currency = value;
               SendPropertyChanged("Currency");
               
               if (value != null) { 
                  // Same sequence as Company: the ID setter clears the cached Currency when the ID
                  // differs, and the next statement restores it.
                  CurrencyId = value.CurrencyId;
               
                  _entityData.Currency = value;
               }
            }
         }
      } // Currency
      
                  
      /// <summary>
      /// Gets or sets the value for FiscalYear
      /// </summary>
      public FiscalYear FiscalYear
      {
         get { return _entityData.FiscalYear; }
         set
         {
            if (_entityData.FiscalYear != value)
            {
               SendPropertyChanging();
               _entityData.FiscalYear = value;
               SendPropertyChanged("FiscalYear");
               
               if (value != null) { 
                  // Same sequence again; the restore below undoes the FiscalYearId setter's
                  // clearing.
                  FiscalYearId = value.FiscalYearId;
               
                  _entityData.FiscalYear = value;
               }
            }
         }
      } // FiscalYear
      
                  
      /// <summary>
      /// Gets or sets the value for SecondAnalysis
      /// </summary>
      public SecondAnalysis SecondAnalysis
      {
         get { return _entityData.SecondAnalysis; }
         set
         {
            if (_entityData.SecondAnalysis != value)
            {
               SendPropertyChanging();
               _entityData.SecondAnalysis = value;
               SendPropertyChanged("SecondAnalysis");
               
               if (value != null) { 
                  // SecondAnalysisId is set first, which may clear this reference. CompanyId is
                  // then copied from the same object, which may clear the cached Company but not
                  // this one. For example, a SecondAnalysis with CompanyId 3 assigned to a row
                  // with CompanyId 2 leaves Company null and CompanyId 3.
                  SecondAnalysisId = value.SecondAnalysisId;
                  CompanyId = value.CompanyId;
                 
                  // Restores the reference that the SecondAnalysisId setter may have cleared.
                  _entityData.SecondAnalysis = value;
               }
            }
         }
      } // SecondAnalysis
      

      #endregion

      /// <summary>
      /// Returns the entity data in its original state (e.g. unchanged)
      /// </summary>
      public SecondAnalysisBalanceEntityData OriginalData
      {
         // Returns the live baseline object rather than a copy. Writing to its public fields
         // changes what HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges compare
         // against, and raises no notification.
         get { return _originalData; } 
      } // originalData

      /// <summary>
      /// Makes and returns a copy of the current entity.
      /// </summary>
      /// <returns>The copy of the entity.</returns>
      public SecondAnalysisBalance Copy ()
      {
         // Starts from the default constructor, then replaces both data objects with field copies,
         // so scalar edits on the copy do not reach this entity; related objects stay shared.
         SecondAnalysisBalance copy = new SecondAnalysisBalance ();
         copy._entityData = this._entityData.Copy();
         copy._originalData = this._originalData.Copy();
         // Carries over the change state, the suspend flag and the tag held by EntityBase, so the
         // copy reports the same status as this entity.
         copy._entityState = this._entityState;
         copy._suspendEntityEvents = this._suspendEntityEvents;
         copy._tag = this._tag;

         return copy;
      }

      /// <summary>
      /// Satisfies ICloneable for the entity itself; the returned object is a
      /// SecondAnalysisBalance.
      /// </summary>
      public object Clone ()
      {
         return this.Copy();
      }


      #region Entity Methods

      /// <summary>
      /// Accepts all the current entity data as original data.
      /// </summary>
      public override void AcceptChanges ()
      {
         // The baseline is a copy rather than the same object, so later setter writes to
         // _entityData do not alter it.
         _originalData = _entityData.Copy ();
         // The state is reset directly and no notification is raised.
         _entityState = EntityState.Unchanged;
      }//AcceptChanges

      /// <summary>
      /// Refreshes the entity using the original entity data.
      /// </summary>
      public override void CancelChanges ()
      {
         // Restores every field from a baseline copy, including the related-object references held
         // when AcceptChanges last ran. No property notifications are raised, so listeners are not
         // told that the values reverted.
         _entityData = _originalData.Copy ();
         _entityState = EntityState.Unchanged;
      }//CancelChanges

      /// <summary>
      /// Returns true if any data in this entity has been changed
      /// </summary>
      /// <returns>True if entity data has been changed.</returns>
      public override bool HasDataChanged ()
      {
         
         // Starts false and ORs in one inequality per scalar field, and || skips the rest once a
         // difference is found. Related objects are not compared, and the result ignores
         // _entityState: an entity set back to its original values is Changed yet returns false.
         bool hasDataChanged = false;
         
         hasDataChanged = hasDataChanged || 
            !(_entityData.CompanyId == _originalData.CompanyId);
         hasDataChanged = hasDataChanged || 
            !(_entityData.CurrencyId == _originalData.CurrencyId);
         hasDataChanged = hasDataChanged || 
            !(_entityData.FiscalYearId == _originalData.FiscalYearId);
         hasDataChanged = hasDataChanged || 
            !(_entityData.SecondAnalysisId == _originalData.SecondAnalysisId);
         hasDataChanged = hasDataChanged || _entityData.CurrentCredit != _originalData.CurrentCredit;
         hasDataChanged = hasDataChanged || _entityData.CurrentDebit != _originalData.CurrentDebit;
         hasDataChanged = hasDataChanged || _entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit;
         hasDataChanged = hasDataChanged || _entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit;
         hasDataChanged = hasDataChanged || _entityData.InitialCredit != _originalData.InitialCredit;
         hasDataChanged = hasDataChanged || _entityData.InitialDebit != _originalData.InitialDebit;
         hasDataChanged = hasDataChanged || _entityData.InitialLocalCredit != _originalData.InitialLocalCredit;
         hasDataChanged = hasDataChanged || _entityData.InitialLocalDebit != _originalData.InitialLocalDebit;
         hasDataChanged = hasDataChanged || _entityData.PostedCredit != _originalData.PostedCredit;
         hasDataChanged = hasDataChanged || _entityData.PostedDebit != _originalData.PostedDebit;
         hasDataChanged = hasDataChanged || _entityData.PostedLocalCredit != _originalData.PostedLocalCredit;
         hasDataChanged = hasDataChanged || _entityData.PostedLocalDebit != _originalData.PostedLocalDebit;
         hasDataChanged = hasDataChanged || _entityData.UnpostedCredit != _originalData.UnpostedCredit;
         hasDataChanged = hasDataChanged || _entityData.UnpostedDebit != _originalData.UnpostedDebit;
         hasDataChanged = hasDataChanged || _entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit;
         hasDataChanged = hasDataChanged || _entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit;
         return hasDataChanged;
      }

      /// <summary>
      /// Returns a list of changed properties
      /// </summary>
      public override Collection<string> ChangedProperties()
      {
         // Names are added in field declaration order, each at most once; when nothing differs the
         // result is an empty collection, not null.
         Collection<string> changedProperties = new Collection<string> ();
                  
         // The checks cover the same twenty fields as HasDataChanged, so the list is non-empty
         // exactly when HasDataChanged returns true.
         if (_entityData.CompanyId != _originalData.CompanyId)
            changedProperties.Add("CompanyId");
         if (_entityData.CurrencyId != _originalData.CurrencyId)
            changedProperties.Add("CurrencyId");
         if (_entityData.FiscalYearId != _originalData.FiscalYearId)
            changedProperties.Add("FiscalYearId");
         if (_entityData.SecondAnalysisId != _originalData.SecondAnalysisId)
            changedProperties.Add("SecondAnalysisId");
         if (_entityData.CurrentCredit != _originalData.CurrentCredit)
            changedProperties.Add("CurrentCredit");
         if (_entityData.CurrentDebit != _originalData.CurrentDebit)
            changedProperties.Add("CurrentDebit");
         if (_entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit)
            changedProperties.Add("CurrentLocalCredit");
         if (_entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit)
            changedProperties.Add("CurrentLocalDebit");
         if (_entityData.InitialCredit != _originalData.InitialCredit)
            changedProperties.Add("InitialCredit");
         if (_entityData.InitialDebit != _originalData.InitialDebit)
            changedProperties.Add("InitialDebit");
         if (_entityData.InitialLocalCredit != _originalData.InitialLocalCredit)
            changedProperties.Add("InitialLocalCredit");
         if (_entityData.InitialLocalDebit != _originalData.InitialLocalDebit)
            changedProperties.Add("InitialLocalDebit");
         if (_entityData.PostedCredit != _originalData.PostedCredit)
            changedProperties.Add("PostedCredit");
         if (_entityData.PostedDebit != _originalData.PostedDebit)
            changedProperties.Add("PostedDebit");
         if (_entityData.PostedLocalCredit != _originalData.PostedLocalCredit)
            changedProperties.Add("PostedLocalCredit");
         if (_entityData.PostedLocalDebit != _originalData.PostedLocalDebit)
            changedProperties.Add("PostedLocalDebit");
         if (_entityData.UnpostedCredit != _originalData.UnpostedCredit)
            changedProperties.Add("UnpostedCredit");
         if (_entityData.UnpostedDebit != _originalData.UnpostedDebit)
            changedProperties.Add("UnpostedDebit");
         if (_entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit)
            changedProperties.Add("UnpostedLocalCredit");
         if (_entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit)
            changedProperties.Add("UnpostedLocalDebit");
        
         return changedProperties;
      }
      
      #endregion

      #region Public data checking methods
      /// <summary>
      /// Returns true if the two entities have equal data
      /// </summary>
      /// <param name="obj">Entity to compare to this one.</param>
      /// <returns>True if data is the same.</returns>
      public bool Equals (SecondAnalysisBalance obj)
      {
        // Compares obj's working values with this entity's working values and returns false at the
        // first mismatch. obj must not be null, as its properties are read at once. Baselines,
        // related objects and entity state are ignored, and a call with an object-typed argument
        // does not bind to this overload.
        if (obj.CompanyId != this.CompanyId) return false;
        if (obj.CurrencyId != this.CurrencyId) return false;
        if (obj.FiscalYearId != this.FiscalYearId) return false;
        if (obj.SecondAnalysisId != this.SecondAnalysisId) return false;
        if (obj.CurrentCredit != this.CurrentCredit) return false;
        if (obj.CurrentDebit != this.CurrentDebit) return false;
        if (obj.CurrentLocalCredit != this.CurrentLocalCredit) return false;
        if (obj.CurrentLocalDebit != this.CurrentLocalDebit) return false;
        if (obj.InitialCredit != this.InitialCredit) return false;
        if (obj.InitialDebit != this.InitialDebit) return false;
        if (obj.InitialLocalCredit != this.InitialLocalCredit) return false;
        if (obj.InitialLocalDebit != this.InitialLocalDebit) return false;
        if (obj.PostedCredit != this.PostedCredit) return false;
        if (obj.PostedDebit != this.PostedDebit) return false;
        if (obj.PostedLocalCredit != this.PostedLocalCredit) return false;
        if (obj.PostedLocalDebit != this.PostedLocalDebit) return false;
        if (obj.UnpostedCredit != this.UnpostedCredit) return false;
        if (obj.UnpostedDebit != this.UnpostedDebit) return false;
        if (obj.UnpostedLocalCredit != this.UnpostedLocalCredit) return false;
        if (obj.UnpostedLocalDebit != this.UnpostedLocalDebit) return false;
         
         // Reached only when all twenty values match.
         return true;
      } // Equals

      /// <summary>
      /// Returns true if the two entities have equal data to the original data
      /// </summary>
      /// <param name="obj">Entity to compare to this one.</param>
      /// <returns>True if data is the same.</returns>
      public bool EqualOriginal (SecondAnalysisBalance obj)
      {
        // Compares obj's working values with this entity's baseline. Passing this entity itself
        // tells whether its current values still match the original ones, which is the exact
        // inverse of HasDataChanged.
        if (obj.CompanyId != _originalData.CompanyId) return false;
        if (obj.CurrencyId != _originalData.CurrencyId) return false;
        if (obj.FiscalYearId != _originalData.FiscalYearId) return false;
        if (obj.SecondAnalysisId != _originalData.SecondAnalysisId) return false;
        if (obj.CurrentCredit != _originalData.CurrentCredit) return false;
        if (obj.CurrentDebit != _originalData.CurrentDebit) return false;
        if (obj.CurrentLocalCredit != _originalData.CurrentLocalCredit) return false;
        if (obj.CurrentLocalDebit != _originalData.CurrentLocalDebit) return false;
        if (obj.InitialCredit != _originalData.InitialCredit) return false;
        if (obj.InitialDebit != _originalData.InitialDebit) return false;
        if (obj.InitialLocalCredit != _originalData.InitialLocalCredit) return false;
        if (obj.InitialLocalDebit != _originalData.InitialLocalDebit) return false;
        if (obj.PostedCredit != _originalData.PostedCredit) return false;
        if (obj.PostedDebit != _originalData.PostedDebit) return false;
        if (obj.PostedLocalCredit != _originalData.PostedLocalCredit) return false;
        if (obj.PostedLocalDebit != _originalData.PostedLocalDebit) return false;
        if (obj.UnpostedCredit != _originalData.UnpostedCredit) return false;
        if (obj.UnpostedDebit != _originalData.UnpostedDebit) return false;
        if (obj.UnpostedLocalCredit != _originalData.UnpostedLocalCredit) return false;
        if (obj.UnpostedLocalDebit != _originalData.UnpostedLocalDebit) return false;
         
         return true;
      } //EqualOriginal

      #endregion

      /// <summary>
      /// Returns a string that represents the current entity
      /// </summary>
      /// <returns>A string that contains this objects data</returns>
      public override string ToString ()
      {
         // Delegates to the working data, so only current values appear and the baseline is not
         // shown.
         return _entityData.ToString();
      } // ToString
   }
}
