/*
 * Builds fixed option lists for dropdowns and other bindable controls, in two shapes:
 * StaticDataItemList collections of StaticDataItem, and anonymous-typed arrays returned as object.
 * Option IDs are usually enum values cast to int, though some lists use string keys instead. Most
 * display text goes through Translator or the Translate extension, while a few labels stay in
 * fixed English. Nothing is cached or shared between calls; each method builds a new list every
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
	/// <summary>
	/// ID and display text pair used as a dropdown option.
	/// </summary>
	public class StaticDataItem
	{
		/// <summary>
		/// Holds the option value, which the methods below usually set by casting an enum to int.
		/// </summary>
		public int ID { get; set; }
		public string Text { get; set; }

		public StaticDataItem(int id, string text)
		{
			ID = id;
			Text = text;
		}
	}

	/// <summary>
	/// Adds no members of its own; it gives the option lists a named concrete type to return.
	/// </summary>
	public class StaticDataItemList : List<StaticDataItem>
	{

	}

	public class StaticDataManager
	{
		/// <summary>
		/// Both labels are fixed English and are not passed through Translator, unlike most lists
		/// here.
		/// </summary>
		public static StaticDataItemList GetMatchFieldOptions()
		{
			StaticDataItemList items = new StaticDataItemList();
			items.Add(new StaticDataItem((int)FindMatchOptions.AnyPartOfField, "Any part of field"));
			items.Add(new StaticDataItem((int)FindMatchOptions.WholeField, "Whole field"));
			return items;
		}

		public static StaticDataItemList GetFindOwnerOptions(string currentUserName)
		{
			StaticDataItemList items = new StaticDataItemList();
			items.Add(new StaticDataItem((int)FindOwnerOptions.AnyUser, "(Any)"));
			// The name is inserted as given; a null name produces "Current user ()" because C#
			// concatenation treats null as empty.
			string cuText = "Current user (" + currentUserName + ")";
			items.Add(new StaticDataItem((int)FindOwnerOptions.CurrentUser, cuText));
			return items;
		}

		/// <summary>
		/// The anonymous-typed arrays below are returned as object so they can be bound by their ID
		/// and Text property names; renaming those properties breaks binding.
		/// </summary>
		public static object GetAuditStatuses()
		{
			// These two labels are also untranslated English, while the ID comes from the
			// AuditStatus enum.
			var statuses = new[] {
								new { ID = (int)AuditStatus.Open, Text = "Open audits" },
								new { ID = (int)AuditStatus.Closed, Text = "Closed audits" },
						};
			return statuses;
		}

		public static object GetAlertIntervals()
		{
			string daysText = Translator.GetString("DAYS_AFTER", "day(s) after");
			string monthsText = Translator.GetString("MONTHS_AFTER", "month(s) after");
			string yearsText = Translator.GetString("YEARS_AFTER", "year(s) after");
			// IDs here are the strings "Day", "Month" and "Year" rather than enum values, so
			// consumers must compare text.
			var units = new[] {
				new { ID = "Day", Text = daysText },
				new { ID = "Month", Text = monthsText },
				new { ID = "Year", Text = yearsText }
			};
			return units;
		}

		public static object GetSampleLabelDataFields()
		{
			// IDs are lower-case field keys; "Entity name" is the only entry whose text is not
			// looked up through Translator.
			var fields = new[] {
				new { ID = "batchname", Text = "Entity name" },
				new { ID = "samplenumber", Text = Translator.GetString("SAMPLE_ID", "Sample ID") },
				new { ID = "frozendate", Text = Translator.GetString("DATE_FROZEN", "Date frozen") },
				new { ID = "concentration", Text = Translator.GetString("CONCENTRATION", "Concentration") },
				new { ID = "location", Text = Translator.GetString("BOX_NAME", "Box name") },
				new { ID = "sublocation", Text = Translator.GetString("SUB_LOCATION", "Sub-location") },
				new { ID = "fulllocation", Text = Translator.GetString("FULL_LOCATION", "Full location") }
			};
			return fields;
		}

		public static object GetLocationLabelDataFields()
		{
			// Three string-keyed fields; the "location" key also appears in the sample label
			// fields, with different display text.
			var fields = new[] {
				new { ID = "locationid", Text = Translator.GetString("LOCATION_ID", "Location ID") },
				new { ID = "location", Text = Translator.GetString("LOCATION_NAME", "Location Name") },
				new { ID = "longlocation", Text = Translator.GetString("LONG_LOCATION", "Long Location") }
			};
			return fields;
		}

		/// <summary>
		/// Text holds the rotation in degrees for each index, e.g. ID 2 shows 180.
		/// </summary>
		public static object GetLabelElementRotations()
		{
			// Text is an int here, not a string, so a consumer reading Text gets the degree value
			// as a number.
			var items = new[] {
				new { ID = (int)RotationDegrees.Zero, Text = 0 },
				new { ID = (int)RotationDegrees.Ninety, Text = 90 },
				new { ID = (int)RotationDegrees.OneEighty, Text = 180 },
				new { ID = (int)RotationDegrees.TwoSeventy, Text = 270 },
			};
			return items;
		}

		public static object GetHistoryFilters()
		{
			// Seven filters in enum order, with All first.
			var hfs = new[] {
				new { ID = (int)HistoryActionFilter.All, Text = Translator.GetString("ALL", "All") },
				new { ID = (int)HistoryActionFilter.Edits, Text = Translator.GetString("HISTORY_EDIT", "Edits") },
				new { ID = (int)HistoryActionFilter.Movements, Text = Translator.GetString("HISTORY_MOVE", "Movements") },
				new { ID = (int)HistoryActionFilter.BookInOut, Text = Translator.GetString("HISTORY_BOOK", "Book In/Out") },
				new { ID = (int)HistoryActionFilter.RetireDispose, Text = Translator.GetString("HISTORY_RETIRE", "Retire/Dispose/Un-retire") },
				new { ID = (int)HistoryActionFilter.Audits, Text = Translator.GetString("AUDITS", "Audits") },
				new { ID = (int)HistoryActionFilter.LabelPrints, Text = Translator.GetString("HISTORY_LABEL", "Label prints") },
			};
			return hfs;
		}

		public static object GetScanningModes()
		{
			// These texts use the Translate extension, which is called on the English string with
			// the key as its argument; this is the reverse of the Translator.GetString argument
			// order.
			var modes = new[] {
				new { ID = (int)ScanningMode.BookIn, Text = "Book In".Translate("BOOK_IN") },
				new { ID = (int)ScanningMode.BookOut, Text = "Book Out".Translate("BOOK_OUT") },
				new { ID = (int)ScanningMode.Move, Text = "Move".Translate("MOVE") },
				new { ID = (int)ScanningMode.Retire, Text = "Retire".Translate("RETIRE") },
			};
			return modes;
		}

		/// <summary>
		/// An empty ID means no field qualifier character.
		/// </summary>
		public static object GetImportFieldQualifiers()
		{
			string none = Translator.GetString("NONE_BRACKETS", "(None)");
			string singleQuotes = Translator.GetString("SINGLE_QUOTES", "Single quotes (')");
			string doubleQuotes = Translator.GetString("DOUBLE_QUOTES", "Double quotes (\")");
			// The double-quote option's ID is a one-character string holding the quote mark
			// itself.
			var items = new[] {
				new { ID = "", Text = none },
				new { ID = "'", Text = singleQuotes },
				new { ID = "\"", Text = doubleQuotes }
			};
			return items;
		}

		public static StaticDataItemList GetAttachmentStorageOptions()
		{
			StaticDataItemList items = new StaticDataItemList();
			// If a translation lookup throws, the method returns whatever items were added before
			// the failure.
			try
			{
				// Value 1 stores the file in the database and 0 stores a file system reference;
				// the order puts the database option first.
				items.Add(new StaticDataItem((int)EntityAttachmentMethod.Database, Translator.GetString("ATTACH_STORE_DB", "Store a copy of the attachment file within the database (file size must be less than 2 megabytes)")));
				items.Add(new StaticDataItem((int)EntityAttachmentMethod.FilePath, Translator.GetString("ATTACH_STORE_FILESYSTEM", "Store a reference to the attachment file's location on the file system in the database")));
			}
			catch (Exception ex) 
			{ 
			}
			return items;
		}

		/// <summary>
		/// With addSelect, ID 0 is a "(Select)" prompt; Yes is 1 and No is 2, so 0 never means a
		/// real answer.
		/// </summary>
		public static StaticDataItemList GetOligoPhosphateOptions(bool addSelect)
		{
			// For example, addSelect false gives two items, Yes with ID 1 and No with ID 2.
			StaticDataItemList items = new StaticDataItemList();
			try
			{
				// The prompt is added first so that it heads the list whenever it is present.
				if (addSelect)
					items.Add(new StaticDataItem(0, Translator.GetString("SELECT_BRACKETS", "(Select)")));
				items.Add(new StaticDataItem(1, Translator.GetString("YES", "Yes")));
				items.Add(new StaticDataItem(2, Translator.GetString("NO", "No")));
			}
			catch (Exception ex)
			{
			}
			return items;
		}


	}
}
