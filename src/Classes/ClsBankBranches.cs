/*
 * Reads and writes bank branch rows through an Entity Framework context built from
 * SQLiteAccessor's connection string, opening and disposing a new context in each method. Three
 * get overloads return branches ordered by bank ID and then branch name, either all of them, one
 * bank's, or those matching both a bank and a branch ID. addUpdateBankBranches copies each
 * incoming branch onto the stored row with the same ID, or inserts it as a new row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace OfflineCOMES.Classes
{
	public class ClsBankBranches
	{
		string strQuery;
		public ClsBankBranches()
		{
		}
		public static List<finBankBranch> get()
		{
			List<finBankBranch> NewData;
			try
			{
				using (COMESEntities torredexdb = new COMESEntities(SQLiteAccessor.EntityConnectionString))
				{
					var query = (from c in torredexdb.finBankBranches
					orderby c.BankID ascending, c.BranchName
                            select c);
					NewData = query.ToList();
				}                
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return NewData;
		}
		public static List<finBankBranch> get(long bankId)
		{
			List<finBankBranch> NewData;
			try
			{
				using (COMESEntities torredexdb = new COMESEntities(SQLiteAccessor.EntityConnectionString))
				{
					var query = (from c in torredexdb.finBankBranches
					where (c.BankID == bankId)
					orderby c.BankID ascending, c.BranchName
                            select c);
					NewData = query.ToList();
				}                
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return NewData;
		}
		public static List<finBankBranch> get(long bankId, long branchId)
		{
			List<finBankBranch> NewData;
			try
			{
				using (COMESEntities torredexdb = new COMESEntities(SQLiteAccessor.EntityConnectionString))
				{
					var query = (from c in torredexdb.finBankBranches
					where (c.BankID == bankId && c.ID == branchId)
					orderby c.BankID ascending, c.BranchName
                        select c);
					NewData = query.ToList();
				}                
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return NewData;
		}
		public static bool addUpdateBankBranches(List<finBankBranch> branches)
		{
			try
			{
				using (COMESEntities torredexdb = new COMESEntities(SQLiteAccessor.EntityConnectionString))
				{
					foreach (finBankBranch item in branches)
					{
						var bankBranch = (from t in torredexdb.finBankBranches
						where (t.ID == item.ID)
						select t).FirstOrDefault();
						// An existing row is updated only when the item also has a non-empty name
						// and a positive BankID. In every other case, even when a row with that ID
						// exists, a new row is added. BankID is never changed on update.
						if(bankBranch != null && !string.IsNullOrEmpty(item.BranchName) && item.BankID > 0)
						{
							bankBranch.BranchName = item.BranchName;
							bankBranch.SortCode = item.SortCode;
							bankBranch.Address = item.Address;
						}
						else
						{
							// The new row does not take the item's ID.
							torredexdb.finBankBranches.AddObject(
								new finBankBranch()
								{
									BankID = item.BankID,
									BranchName = item.BranchName,
									Address = item.Address,
									SortCode = item.SortCode
								});
						}
						// Saving after each item keeps earlier items committed if a later one
						// throws.
						torredexdb.SaveChanges();
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			// Failures reach the caller as exceptions, so this method never returns false.
			return true;
		}
	}
}
