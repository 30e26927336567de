/*
 * Business-layer access to DNA source types: every call forwards to DNASourceTypeDA, except
 * GetSingle, which builds an in-memory "Other" entry for id 0 instead of reading storage.
 */
using Dalritro.MO.DA;
using Dalritro.MO.BO;

namespace Dalritro.MO.BL
{
	public class DNASourceTypeManager
	{
		public static DNASourceType GetSingle(byte id)
		{
			DNASourceType currentType = null;
			// Id 0 is never looked up; the caller gets a fresh object describing "Other" with no
			// internal selection and no entity type.
			if (id == 0)
			{
				currentType = new DNASourceType();
				currentType.ID = 0;
				currentType.Description = "Other";
				currentType.InternalSelect = false;
				currentType.SelectEntityType = EntityTypeID.None;
			}
			else
			{
				currentType = DNASourceTypeDA.GetSingle(id);
			}
			return currentType;
		}
		
		public static DNASourceTypeList GetList(string topItemText = null, string bottomItemText = null)
		{
			return DNASourceTypeDA.GetList(topItemText, bottomItemText);
		}

		public static bool CheckExists(int id, string description)
		{
			return DNASourceTypeDA.CheckExists(id, description);
		}

		public static int Add(string sourceTypeName)
		{
			return DNASourceTypeDA.Add(sourceTypeName);
		}

		public static int Update(DNASourceType sourceType)
		{
			return DNASourceTypeDA.Update(sourceType);
		}

		public static bool CanDelete(int deleteID)
		{
			return DNASourceTypeDA.CanDelete(deleteID);
		}

		public static int Delete(int deleteID)
		{
			return DNASourceTypeDA.Delete(deleteID);
		}
	}
}
