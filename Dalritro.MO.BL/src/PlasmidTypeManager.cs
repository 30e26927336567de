/*
 * Reads and edits plasmid types through PlasmidTypeDA. It adds an optional prompt entry to lists
 * and a case-insensitive check that names are unique before a save.
 */
using Dalritro.MO.DA;
using Dalritro.MO.BO;


namespace Dalritro.MO.BL
{
	public class PlasmidTypeManager
	{
		public static PlasmidTypeList GetList(string topItemText = null)
		{
			PlasmidTypeList types = PlasmidTypeDA.GetList();
			// The top item, with ID 0, is inserted only when more than one type exists and the
			// text is not blank. A single type comes back on its own.
			if (types.Count > 1 && !string.IsNullOrWhiteSpace(topItemText))
				types.Insert(0, new PlasmidType(0, topItemText));
			return types;
		}

		public static PlasmidType GetSingle(int typeID)
		{
			return PlasmidTypeDA.GetSingle(typeID);
		}

        public static bool IsUpsertAllowed(PlasmidType type)
        {
            PlasmidTypeList types = GetList();
            PlasmidType t = null;
            // ID 0 means a new type, so any matching name blocks it. An existing type is blocked
            // only by a different type with the same name, which lets it keep its own name.
            if (type.ID == 0)
                t = types.Find(s => s.Name.ToLower() == type.Name.ToLower());
            else
                t = types.Find(s => s.ID != type.ID && s.Name.ToLower() == type.Name.ToLower());

            return (t == null);
        }

		public static int Add(PlasmidType type)
		{
			return PlasmidTypeDA.Add(type);
		}

		public static int Update(PlasmidType type)
		{
			return PlasmidTypeDA.Update(type);
		}

		public static bool IsDeleteAllowed(PlasmidType type)
		{
			return PlasmidTypeDA.IsDeleteAllowed(type);
		}

		public static int Delete(int typeID)
		{
			return PlasmidTypeDA.Delete(typeID);
		}
	}
}
