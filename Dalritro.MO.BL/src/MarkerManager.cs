/*
 * Lists markers from MarkerDA and prepares them for selection screens. GetGStockMarkers gathers
 * markers from a vector or plasmid and from one level of its parent. GetSelectionList flags the
 * source markers that are already selected and filters them by mode. The check, add, update and
 * delete methods forward to MarkerDA.
 */
using System.Collections.Generic;
using Dalritro.MO.DA;
using Dalritro.MO.BO;
using Dalritro.MO.BL;
using Obledor.Globalizer;


namespace Dalritro.MO.BL
{
	public class MarkerManager
	{
		public static MarkerList GetList(string topItemText = null)
		{
			return MarkerDA.GetList(topItemText);
		}

		public static MarkerList GetBatchMarkers(int batchID)
		{
			return MarkerDA.GetBatchMarkers(batchID);
		}

		/// <summary>
		/// A vector gives only its own markers. A plasmid gives its own plus its direct parent's,
		/// and parentIsVector is true only when that parent is a vector. Any other entity gives an
		/// empty list. Duplicates are not removed, so a marker shared by plasmid and parent appears
		/// twice.
		/// </summary>
		public static MarkerList GetGStockMarkers(Entity constructBatch, out bool parentIsVector)
		{
			parentIsVector = false;
			MarkerList markers = new MarkerList();
			if (constructBatch is Vector)
			{
				Vector vec = (Vector)constructBatch;
				markers.AddRange(vec.Markers);
			}
			else if (constructBatch is Plasmid)
			{
				Plasmid pls = (Plasmid)constructBatch;
				markers.AddRange(pls.Markers);
				if (pls.ParentEntity is Vector)
				{
					parentIsVector = true;
					Vector vec2 = (Vector)pls.ParentEntity;
					markers.AddRange(vec2.Markers);
				}
				else if (pls.ParentEntity is Plasmid)
				{
					Plasmid pls2 = (Plasmid)pls.ParentEntity;
					markers.AddRange(pls2.Markers);
				}
			}
			return markers;
		}

		/// <summary>
		/// Sets IsSelected on every source marker as a side effect. EditNew mode drops inherited
		/// markers; the other two modes return every source marker. selectedMarkers must not be
		/// null.
		/// </summary>
		public static MarkerList GetSelectionList(MarkerSelectionMode mode, MarkerList sourceMarkers, MarkerList selectedMarkers, MarkerList inheritedMarkers)
		{
			MarkerList selectionList = new MarkerList();

			// A null source falls back to the full marker list with no top item.
			if (sourceMarkers == null)
				sourceMarkers = GetList();

			// check if already been selected (e.g. plasmid selection)
			foreach (Marker mkr in sourceMarkers)
			{
				mkr.IsSelected = (selectedMarkers.Find(m => m.ID == mkr.ID) != null);

				if (mode == MarkerSelectionMode.EditInherited)
				{
					selectionList.Add(mkr);
				}
				else if (mode == MarkerSelectionMode.EditNew)
				{
					// With null inheritedMarkers nothing counts as inherited, so EditNew returns
					// every source marker.
					bool isInherited = false;
					if (inheritedMarkers != null)
						isInherited = (inheritedMarkers.Find(m => m.ID == mkr.ID) != null); ;
					if (!isInherited)
						selectionList.Add(mkr);
				}
				else if (mode == MarkerSelectionMode.All)
				{
					selectionList.Add(mkr);
				}
			}

			return selectionList;
		}

		public static bool CheckExists(int id, string description)
		{
			return MarkerDA.CheckExists(id, description);
		}

		public static int Add(string markerName)
		{
			return MarkerDA.Add(markerName);
		}

		public static int Update(Marker marker)
		{
			return MarkerDA.Update(marker);
		}

		public static bool CanDelete(int markerID)
		{
			return MarkerDA.CanDelete(markerID);
		}

		public static int Delete(int markerID)
		{
			return MarkerDA.Delete(markerID);
		}
	}
}
