using System.Collections.Generic;
using Dalritro.MO.DA;
using Dalritro.MO.BO;

namespace Dalritro.MO.BL
{
	/// <summary>
	/// Adds and removes worm transgenes, like InsertManager does for plasmid inserts.
	/// </summary>
	public class TransgeneManager
	{
		/// <summary>
		/// Saves the transgene with a history entry on the host worm describing it. Returns the new
		/// ID, or 0 when nothing was saved.
		/// </summary>
		public static int Add(Transgene transgene)
		{
			Entity entity = EntityManager.GetBase(transgene.HostEntityID);
			HistoryItem hi = new HistoryItem(HistoryItemType.Entity, HistoryActionType.Edit, transgene.HostEntityID, entity.Name);
			// Transgene entity ID 0 is a free-text "Other" transgene.
			if (transgene.TransgeneEntityID == 0)
			{
				hi.Details += "Transgene added: {Other | " + transgene.OtherDescription + "}\r\n";
			}
			else
			{
				Entity tgEntity = EntityManager.GetBase(transgene.TransgeneEntityID);
				hi.Details += "Transgene added: " + tgEntity.EntityTypeAndNameText + "\r\n";
			}
			return TransgeneDA.Add(transgene, hi);
		}

		public static int Delete(List<int> transgeneIDs)
		{
			return TransgeneDA.Delete(transgeneIDs);
		}
	}
}
