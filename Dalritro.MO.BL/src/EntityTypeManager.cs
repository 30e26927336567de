/*
 * Pass-through layer over EntityTypeDA for entity types. Each method forwards its arguments to the
 * data-access call of the same name and returns that result unchanged, with no added checks. A
 * null typeIDs in GetList is passed through as null.
 */
using Dalritro.MO.DA;
using Dalritro.MO.BO;

namespace Dalritro.MO.BL
{
	public class EntityTypeManager
	{
		public static EntityType GetSingle(EntityTypeID typeID)
		{
			return EntityTypeDA.GetSingle(typeID);
		}

		public static EntityTypeList GetList(EntityTypeIDList typeIDs = null)
		{
			return EntityTypeDA.GetList(typeIDs);
		}

		public static EntityTypeList GetPCRTemplateTypes(string topItemText = null, string bottomItemText = null)
		{
			return EntityTypeDA.GetPCRTemplateTypes(topItemText, bottomItemText);
		}

		public static int UpdateImportProfile(EntityType entity)
		{
			return EntityTypeDA.UpdateImportProfile(entity);
		}

		public static int Update(EntityTypeList entities)
		{
			return EntityTypeDA.Update(entities);
		}
	}
}
