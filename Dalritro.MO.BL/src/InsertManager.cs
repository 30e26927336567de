/*
 * Adds and deletes inserts on a host entity. Add records an edit history entry for the host that
 * describes the insert and passes it with the insert to InsertDA.Add.
 */
using System.Collections.Generic;
using Dalritro.MO.DA;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
	public class InsertManager
	{
		public static int Add(Insert insert)
		{
			Entity entity = EntityManager.GetBase(insert.HostEntityID);
			HistoryItem hi = new HistoryItem(HistoryItemType.Entity, HistoryActionType.Edit, insert.HostEntityID, entity.Name);
			// An InsertEntityID of 0 records the free-text OtherDescription instead of looking up
			// an entity.
			if (insert.InsertEntityID == 0)
			{
				hi.Details += "Insert added: {Other | " + insert.OtherDescription + "}\r\n";
			}
			else
			{
				Entity insertEntity = EntityManager.GetBase(insert.InsertEntityID);
				hi.Details += "Insert added: " + insertEntity.EntityTypeAndNameText + "\r\n";
			}
			return InsertDA.Add(insert, hi);
		}

		public static int Delete(List<int> insertIDs)
		{
			return InsertDA.Delete(insertIDs);
		}
	}
}
