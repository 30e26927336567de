/*
 * Access to PCR template types. Every call forwards to PCRTemplateTypeDA, except GetSingle, which
 * returns a new in-memory "Other" type for id 0 instead of reading storage.
 */
using Dalritro.MO.DA;
using Dalritro.MO.BO;

namespace Dalritro.MO.BL
{
	public class PCRTemplateTypeManager
	{
		public static PCRTemplateType GetSingle(byte id)
		{
			PCRTemplateType currentType = null;
			
			// The id 0 entry has no internal selection and entity type None, so callers can show
			// "Other" without a stored row.
			if (id == 0)
			{
				currentType = new PCRTemplateType();
				currentType.ID = 0;
				currentType.Description = "Other";
				currentType.InternalSelect = false;
				currentType.SelectEntityType = EntityTypeID.None;
			}
			else
			{
				currentType = PCRTemplateTypeDA.GetSingle(id);
			}

			return currentType;
		}

		public static PCRTemplateTypeList GetList(string topItemText = null, string bottomItemText = null)
		{
			return PCRTemplateTypeDA.GetList(topItemText, bottomItemText);
		}

		public static int Add(string templateTypeName)
		{
			return PCRTemplateTypeDA.Add(templateTypeName);
		}

		public static int Update(PCRTemplateType templateType)
		{
			return PCRTemplateTypeDA.Update(templateType);
		}

		public static bool CanDelete(int deleteID)
		{
			return PCRTemplateTypeDA.CanDelete(deleteID);
		}

		public static int Delete(int deleteID)
		{
			return PCRTemplateTypeDA.Delete(deleteID);
		}
	}
}
