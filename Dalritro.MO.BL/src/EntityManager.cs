/*
 * Business rules for lab entities such as oligos, plasmids, PCR products and worms, mostly
 * forwarded to EntityDA. Saving a new entity names glycerol stocks from the last stored name and
 * copies the type's sample concentration unit. After a successful insert it writes a history
 * record listing the entity's details, loading linked entities to get their display text. Edits
 * instead compare the stored copy with the edited one and pass that history to the save. Other
 * methods filter selector lists, validate sequences and build confirmation messages for plasmid
 * construction changes.
 */
using System;
using System.Linq;
using System.Text;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
	public class EntityManager
	{
		/// <summary>
		/// Each GetFindList_ method forwards its filters to the EntityDA method of the same name
		/// and passes the total record count back through totalRecs.
		/// </summary>
		public static OligoDisplayList GetFindList_Oligo(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
		{
			return EntityDA.GetFindList_Oligo(currentUser, projectID, owner, findText, findOption, status, out totalRecs);
		}

		public static VectorDisplayList GetFindList_Vector(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
		{
			return EntityDA.GetFindList_Vector(currentUser, projectID, owner, findText, findOption, status, out totalRecs);
		}

		public static PlasmidDisplayList GetFindList_Plasmid(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
		{
			return EntityDA.GetFindList_Plasmid(currentUser, projectID, owner, findText, findOption, status, out totalRecs);
		}

		public static PCRDisplayList GetFindList_PCR(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
		{
			return EntityDA.GetFindList_PCR(currentUser, projectID, owner, findText, findOption, status, out totalRecs);
		}

		public static DNADisplayList GetFindList_DNA(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
		{
			return EntityDA.GetFindList_DNA(currentUser, projectID, owner, findText, findOption, status, out totalRecs);
		}

		public static BacteriaDisplayList GetFindList_Bacteria(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
		{
			return EntityDA.GetFindList_Bacteria(currentUser, projectID, owner, findText, findOption, status, out totalRecs);
		}

		public static GStockDisplayList GetFindList_GStock(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
		{
			return EntityDA.GetFindList_GStock(currentUser, projectID, owner, findText, findOption, status, out totalRecs);
		}

		public static WormDisplayList GetFindList_Worm(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
		{
			return EntityDA.GetFindList_Worm(currentUser, projectID, owner, findText, findOption, status, out totalRecs);
		}

		public static EntitySelectorDisplayList GetSelectorList(EntityTypeID typeID, int projectID, FindOwnerOptions owner, int excludeBatchID = 0, bool excludePlasmidDescendants = false)
		{
			EntitySelectorDisplayList list = EntityDA.GetSelectorList(typeID, projectID, owner, excludeBatchID);

			// Without the descendant option, or with no batch to exclude, the data-layer list is
			// returned as it is.
			if (!excludePlasmidDescendants || excludeBatchID == 0)
			{
				return list;
			}

			// excludeBatchID is read as a plasmid here, so the descendant option needs it to name
			// a plasmid.
			Plasmid excludedPlasmid = (Plasmid)EntityDA.GetSingle(EntityTypeID.Plasmid, excludeBatchID);
			EntitySelectorDisplayList filteredList = new EntitySelectorDisplayList();

			// Items whose ID matches a descendant of the excluded plasmid are dropped; for
			// descendants {5, 9} and items {3, 5, 7}, the result is {3, 7}. A plasmid with no
			// descendants keeps every item.
			foreach (EntitySelectorDisplayItem batch in list)
			{
				if (excludedPlasmid.DescendantEntities != null && excludedPlasmid.DescendantEntities.Count > 0)
				{
					Entity descendant = excludedPlasmid.DescendantEntities.Find(b => b.ID == batch.ID);
					if (descendant == null)
					{
						filteredList.Add(batch);
					}
				}
				else
				{
					filteredList.Add(batch);
				}
			}

			return filteredList;
		}

		public static Entity GetSingle(EntityTypeID type, int entityID)
		{
			return EntityDA.GetSingle(type, entityID);
		}

		public static Entity GetBase(int entityID)
		{
			return EntityDA.GetBase(entityID);
		}

		public static Entity GetSingle(int entityID)
		{
			return EntityDA.GetSingle(entityID);
		}

		public static Entity GetBaseFromSampleID(int sampleID)
		{
			return EntityDA.GetBaseFromSampleID(sampleID);
		}

		public static bool IDExists(Entity entity, out string errorMessage)
		{
			errorMessage = null;
			bool exists = EntityDA.IDExists(entity);
			if (exists)
			{
				errorMessage = "The batch name you entered has already been used.".Translate("BATCH_NAME_EXISTS", null, null);
			}
			return exists;
		}

		public static int Save(Entity batch)
		{
			int result = 0;
			// The entity type is loaded first because a new entity copies its sample concentration
			// unit from it.
			batch.EntityType = EntityTypeManager.GetSingle(batch.EntityTypeID);

			// ID 0 marks an entity that is not yet stored.
			if (batch.ID == 0)
			{
				if (batch.EntityTypeID == EntityTypeID.GlycerolStock)
				{
					batch.Name = GetGStockEntityName();
				}
				// A glycerol stock whose name could not be generated arrives here with a null name
				// and throws; a blank name on any other type throws the same exception.
				if (string.IsNullOrWhiteSpace(batch.Name))
				{
					throw new NullReferenceException("Failed to generate glycerol stock name.");
				}

				batch.SampleConcentrationUnit = batch.EntityType.SampleConcentrationUnit;
				result = EntityDA.Save(batch, null);
				// History is added only when the insert returns a positive result.
				if (result > 0)
				{
					AddNewEntityHistory(batch);
				}
			}
			else
			{
				// The stored copy is read before saving so HistoryManager can describe what
				// changed; that history goes to EntityDA.Save along with the entity.
				Entity oldBatch = GetSingle(batch.EntityTypeID, batch.ID);
				HistoryItem history = new HistoryItem(HistoryItemType.Entity, HistoryActionType.Edit, batch.ID, batch.Name);
				history.Details = HistoryManager.GetEditActivity(batch, oldBatch);
				result = EntityDA.Save(batch, history);
			}

			return result;
		}

		private static string GetGStockEntityName()
		{
			// Returns null when there is no previous name or when parsing fails, which makes Save
			// throw.
			string name = null;
			try
			{
				int number = 0;
				string lastName = EntityDA.GetLastGStockName();
				if (!string.IsNullOrWhiteSpace(lastName))
				{
					// The number is the run of digits that ends the stored name, whatever the
					// length of the prefix before it.
					number = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(lastName, @"\d+$").Value);
					// If the last name ends in 0041, number becomes 42, and with a number format
					// of "0000" the new name is the prefix followed by 0042.
					number++;
					name = Config.GStockNamePrefix + number.ToString(Config.GStockNameNumberFormat);
				}
			}
			catch (Exception ex)
			{
				// A name with no trailing digits yields an empty match, so Convert.ToInt32 throws
				// a FormatException that lands here and the name stays null.
				LogsDA.WriteErrorLog(ex, "BatchManager.GetGStockBatchName()");
				name = null;
			}
			return name;
		}

		/// <summary>
		/// Builds the new-entity history: shared fields first, then fields for the entity's type.
		/// Linked IDs are resolved with GetBase or GetSingle, and the loaded objects are stored
		/// back on the entity. Types outside the switch get only the shared lines.
		/// </summary>
		private static void AddNewEntityHistory(Entity entity)
		{
			HistoryItem history = new HistoryItem(HistoryItemType.Entity, HistoryActionType.NewEntity, entity.ID, entity.Name);
			history.AppendDetails("Project: " + entity.Project.Name, true);
			history.AppendDetails("Owner: " + entity.Owner.UserName, true);
			history.AppendDetails("Trivial name: " + (string.IsNullOrWhiteSpace(entity.TrivialName) ? "(Unspecified)" : entity.TrivialName), true);
			history.AppendDetails("Lab book name: " + (string.IsNullOrWhiteSpace(entity.LabBookName) ? "(Unspecified)" : entity.LabBookName), true);
			history.AppendDetails("Lab book page: " + (string.IsNullOrWhiteSpace(entity.LabBookPage) ? "(Unspecified)" : entity.LabBookPage), true);
			// Unset lab book fields are shown as (Unspecified) rather than left blank.
			history.AppendDetails("Lab book date: " + (entity.LabBookDate.HasValue ? Convert.ToString(DBHelpers.ToDBDateTimeFormat(entity.LabBookDate)) : "(Unspecified)"), true);

			string markers;

			switch (entity.EntityTypeID)
			{
				case EntityTypeID.Oligo:
					Oligo oligo = (Oligo)entity;
					history.AppendDetails("Sequence 5' - 3': " + oligo.Sequence, true);
					history.AppendDetails("5' Phosphate: " + oligo.HasPhosphate.ToString(), false);
					break;

				case EntityTypeID.Vector:
					Vector vector = (Vector)entity;
					history.AppendDetails("Markers: " + vector.MarkersShortNames, false);
					break;

				case EntityTypeID.Plasmid:
					Plasmid plasmid = (Plasmid)entity;
					// The parent is reloaded only for a positive ID. Otherwise any ParentEntity
					// already on the plasmid is used, and N/A is written when there is none.
					if (plasmid.ParentEntityID > 0)
					{
						plasmid.ParentEntity = GetBase(plasmid.ParentEntityID);
					}
					if (plasmid.ParentEntity != null)
					{
						history.AppendDetails("Construction: " + plasmid.ParentEntity.EntityTypeAndNameText, true);
					}
					else
					{
						history.AppendDetails("Construction: N/A", true);
					}

					markers = string.IsNullOrWhiteSpace(plasmid.MarkersShortNames) ? "None" : plasmid.MarkersShortNames;
					history.AppendDetails("Markers: " + markers, true);

					if (plasmid.Inserts != null && plasmid.Inserts.Count > 0)
					{
						foreach (Insert insert in plasmid.Inserts)
						{
							// An insert ID of 0 marks a free-text insert described by
							// OtherDescription instead of a stored entity.
							if (insert.InsertEntityID == 0)
							{
								history.AppendDetails("Insert: {Other | " + insert.OtherDescription + "}", true);
							}
							else
							{
								insert.InsertEntity = GetBase(insert.InsertEntityID);
								history.AppendDetails("Insert: " + insert.InsertEntity.EntityTypeAndNameText, true);
							}
						}
					}
					else
					{
						history.AppendDetails("Inserts: None", false);
					}
					break;

				case EntityTypeID.PCRProduct:
					PCRProduct pcr = (PCRProduct)entity;
					// Template type 0 means a free-text type. Otherwise the type's InternalSelect
					// flag decides between naming the linked template entity and giving the type's
					// description.
					if (pcr.TemplateTypeID == 0)
					{
						history.AppendDetails("Template type: " + pcr.TemplateTypeNameOther, true);
					}
					else
					{
						pcr.TemplateType = PCRTemplateTypeManager.GetSingle(pcr.TemplateTypeID);
						if (pcr.TemplateType.InternalSelect)
						{
							pcr.TemplateEntity = GetBase(pcr.TemplateEntityID);
							history.AppendDetails("Template: " + pcr.TemplateEntity.EntityTypeAndNameText, true);
						}
						else
						{
							history.AppendDetails("Template type: " + pcr.TemplateType.Description, true);
						}
					}

					// Both primers are loaded as full oligos through GetSingle, so each primer ID
					// must name an oligo.
					pcr.FwdPrimerEntity = (Oligo)GetSingle(EntityTypeID.Oligo, pcr.FwdPrimerEntityID);
					pcr.RevPrimerEntity = (Oligo)GetSingle(EntityTypeID.Oligo, pcr.RevPrimerEntityID);
					history.AppendDetails("Fwd Primer: " + pcr.FwdPrimerEntity.EntityTypeAndNameText, true);
					history.AppendDetails("Rev Primer: " + pcr.RevPrimerEntity.EntityTypeAndNameText, false);
					break;

				case EntityTypeID.DNA:
					DNA dna = (DNA)entity;
					// The DNA source follows the same rules as the PCR template: 0 means free
					// text, otherwise InternalSelect picks between the linked entity and the
					// type's description.
					if (dna.SourceTypeID == 0)
					{
						history.AppendDetails("Source type: " + dna.SourceTypeNameOther, false);
					}
					else
					{
						dna.SourceType = DNASourceTypeManager.GetSingle(dna.SourceTypeID);
						if (dna.SourceType.InternalSelect)
						{
							dna.SourceEntity = GetBase(dna.SourceEntityID);
							history.AppendDetails("Source: " + dna.SourceEntity.EntityTypeAndNameText, false);
						}
						else
						{
							history.AppendDetails("Source type: " + dna.SourceType.Description, false);
						}
					}
					break;

				case EntityTypeID.Bacteria:
					Bacteria bacteria = (Bacteria)entity;
					history.AppendDetails("Genotype: " + bacteria.Genotype, true);
					markers = string.IsNullOrWhiteSpace(bacteria.MarkersShortNames) ? "None" : bacteria.MarkersShortNames;
					history.AppendDetails("Markers: " + markers, false);
					break;

				case EntityTypeID.GlycerolStock:
					GlycerolStock gstock = (GlycerolStock)entity;
					// The construct and host lines are written only when GetBase returns an
					// entity.
					gstock.ConstructEntity = GetBase(gstock.ConstructEntityID);
					if (gstock.ConstructEntity != null)
					{
						history.AppendDetails("Construct: " + gstock.ConstructEntity.EntityTypeAndNameText, true);
					}
					gstock.HostEntity = (Bacteria)GetBase(gstock.HostEntityID);
					if (gstock.HostEntity != null)
					{
						history.AppendDetails("Host: " + gstock.HostEntity.EntityTypeAndNameText, false);
					}
					break;

				case EntityTypeID.Worm:
					Worm worm = (Worm)entity;
					// Parent ID 0 means there is no parent worm.
					if (worm.ParentWormID == 0)
					{
						history.AppendDetails("Parent: None", true);
					}
					else
					{
						worm.ParentWorm = (Worm)GetBase(worm.ParentWormID);
						history.AppendDetails("Parent: " + worm.ParentWorm.EntityTypeAndNameText, true);
					}

					history.AppendDetails("OutX: " + worm.OutcrossCount.ToString(), true);
					history.AppendDetails("Genotype: " + worm.Genotype, true);

					if (worm.Transgenes != null && worm.Transgenes.Count > 0)
					{
						foreach (Transgene transgene in worm.Transgenes)
						{
							// Transgene ID 0 marks a free-text transgene, as with plasmid inserts.
							if (transgene.TransgeneEntityID == 0)
							{
								history.AppendDetails("Transgene: {Other | " + transgene.OtherDescription + "}", true);
							}
							else
							{
								transgene.TransgeneEntity = GetBase(transgene.TransgeneEntityID);
								history.AppendDetails("Transgene: " + transgene.TransgeneEntity.EntityTypeAndNameText, true);
							}
						}
					}
					else
					{
						history.AppendDetails("Transgenes: None", false);
					}
					break;
			}

			// The history is written once, after every detail line has been appended.
			HistoryDA.AddHistory(history);
		}

		/// <summary>
		/// Returns true at the first character outside the IUPAC nucleotide codes, in either case;
		/// a null or empty sequence returns false. For "ATGX" it returns true at X, and "atgn"
		/// returns false; spaces and U also count as illegal.
		/// </summary>
		public static bool SequenceContainsIllegalChars(string sequence)
		{
			if (string.IsNullOrEmpty(sequence))
			{
				return false;
			}

			for (int i = 0; i < sequence.Length; i++)
			{
				string character = sequence.Substring(i, 1);
				if (!"GATCRYMKSWHBVDNgatcrymkswhbvdn".Contains(character))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the confirmation text for an edit that changes a plasmid's construction, or null
		/// when no confirmation is needed. A change of construction kind is checked first, and only
		/// moves away from Plasmid or Vector get a message, so a move from None returns null. When
		/// the kind is unchanged, a new ParentEntityID under Plasmid or Vector gets the change
		/// message, for example old Vector 12 to new Vector 15.
		/// </summary>
		public static string GetPlasmidConstructionChangeMessage(Plasmid oldPlasmid, Plasmid editedPlasmid)
		{
			string message = null;

			if (editedPlasmid.Construction != oldPlasmid.Construction)
			{
				if (oldPlasmid.Construction == EntityTypeID.Plasmid && editedPlasmid.Construction == EntityTypeID.Vector)
				{
					message = "Are you sure you want to replace this plasmid's parent plasmid with a base vector?\r\n\r\nAll ancestor plasmids (and their inherited base vector if there is one) will be disinherited from any descendant constructs and the new base vector will be inherited by all descendant constructs.";
				}
				else if (oldPlasmid.Construction == EntityTypeID.Vector && editedPlasmid.Construction == EntityTypeID.Plasmid)
				{
					message = "Are you sure you want to replace this plasmid's base vector with a parent plasmid? \r\n\r\nThe inherited base vector will be disinherited from all descendant constructs and the new parent plasmid (and its inherited base vector if it has one) will be inherited by any descendant constructs.";
				}
				else if (oldPlasmid.Construction == EntityTypeID.Plasmid && editedPlasmid.Construction == EntityTypeID.None)
				{
					message = "Are you sure you want to delete this plasmid's parent plasmid?\r\n\r\nAll ancestor plasmids (and the inherited base vector if there is one) will be disinherited from any descendant constructs.";
				}
				else if (oldPlasmid.Construction == EntityTypeID.Vector && editedPlasmid.Construction == EntityTypeID.None)
				{
					message = "Are you sure you want to delete this plasmid's base vector?\r\n\r\nThe base vector will also be disinherited from all descendant constructs.”";
				}
			}
			else if (editedPlasmid.Construction == EntityTypeID.Plasmid && editedPlasmid.ParentEntityID != oldPlasmid.ParentEntityID)
			{
				message = "Are you sure you want to change this plasmid's parent plasmid?\r\n\r\nIf the new parent plasmid has an inherited base vector, this will also be inherited by all descendant constructs.";
			}
			else if (editedPlasmid.Construction == EntityTypeID.Vector && editedPlasmid.ParentEntityID != oldPlasmid.ParentEntityID)
			{
				message = "Are you sure you want to change this plasmid's base vector?\r\n\r\nIf you do the new base vector will be inherited by all descendant constructs.";
			}

			return message;
		}

		public static EntityDisposeCheckResult CheckDispose(int entityID)
		{
			return EntityDA.CheckDispose(entityID);
		}

		public static bool Dispose(Entity entity, Reason disposalReason = null)
		{
			HistoryItem history = new HistoryItem(HistoryItemType.Entity, HistoryActionType.Disposed, entity.ID, entity.Name);
			// When a reason is given, its text is added to the history details after a translated
			// Reason label.
			if (disposalReason != null)
			{
				history.Details = history.Details + ". " + Translator.GetString("REASON", "Reason") + ": " + disposalReason.Text;
			}
			return EntityDA.Dispose(entity.ID, history);
		}

		public static int Delete(int entityID)
		{
			return EntityDA.Delete(entityID);
		}
	}
}
