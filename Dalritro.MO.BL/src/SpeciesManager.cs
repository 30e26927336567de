/*
 * Reads and edits species through SpeciesDA. It adds an optional prompt entry to lists and a
 * case-insensitive check that names are unique within a species type before a save.
 */
using Dalritro.MO.DA;
using Dalritro.MO.BO;


namespace Dalritro.MO.BL
{
	public class SpeciesManager
	{
		public static SpeciesList GetList(SpeciesType type, string topItemText = null)
		{
			SpeciesList species = SpeciesDA.GetList(type);
			// The top item, with ID 0 and the same type, is added only when more than one species
			// exists and the text is not blank.
			if (species.Count > 1 && !string.IsNullOrWhiteSpace(topItemText))
				species.Insert(0, new Species(0, type, topItemText));
			return species;
		}

		public static Species GetSingle(int speciesID)
		{
			return SpeciesDA.GetSingle(speciesID);
		}

        public static bool IsUpsertAllowed(Species species)
        {
            // Only species of the same type are compared, so one name may exist under different
            // types. ID 0 is treated as new and blocked by any name match.
            SpeciesList speciesList = GetList(species.Type);
            Species t = null;
            if (species.ID == 0)
                t = speciesList.Find(s => s.Name.ToLower() == species.Name.ToLower());
            else
                t = speciesList.Find(s => s.ID != species.ID && s.Name.ToLower() == species.Name.ToLower());

            return (t == null);
        }

		public static int Add(Species species)
		{
			return SpeciesDA.Add(species);
		}

		public static int Update(Species species)
		{
			return SpeciesDA.Update(species);
		}

		public static bool IsDeleteAllowed(Species species)
		{
			return SpeciesDA.IsDeleteAllowed(species);
		}

		public static int Delete(int speciesID)
		{
			return SpeciesDA.Delete(speciesID);
		}
	}
}
