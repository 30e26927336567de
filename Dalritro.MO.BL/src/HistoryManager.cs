/*
 * Builds readable change logs for edited entities and reads back filtered history records.
 * GetEditActivity compares an edited entity with its earlier state field by field. It hands each
 * pair of values to one of the GetChange overloads, which return either an empty string or one
 * line of text from Translator ending in CRLF, and joins the lines into one text. Linked records
 * such as parents, templates, primers and hosts are fetched through EntityManager.GetBase only
 * when their ids differ, and the fetched objects are stored back on the entities passed in.
 * GetHistory loads history through HistoryDA and filters it by words found in each item's action
 * text.
 */
using System;
using System.Linq;
using System.Text;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
    /// <summary>
    /// Every member is static and no fields are kept, so calls share no state.
    /// </summary>
    public class HistoryManager
    {
        /// <summary>
        /// Returns every change line for one edit. The common fields come first, then those of the
        /// concrete type chosen by newEntity.EntityTypeID. A type with no case below gets only the
        /// common fields. Project and Owner are compared through their Name and UserName, so both
        /// entities need those objects loaded before the call. An empty result means no compared
        /// field differed.
        /// </summary>
        internal static String GetEditActivity(
            Entity newEntity, Entity oldEntity)
        {
            // Plain concatenation on a String; each GetChange call returns either an empty string
            // or one finished line.
            String changes = String.Empty;

            // If any step throws, such as a lookup or a cast of oldEntity to a type it does not
            // have, the error is logged by the catch below. The method then returns whatever lines
            // were built before the failing step.
            try
            {
            // Example with the default texts: a name going from "A" to "B" adds "Name changed from
            // A to B", while a name going from null to an empty string adds nothing.
            changes += GetChange("Name", oldEntity.Name, newEntity.Name);
            changes += GetChange("Trivial name", oldEntity.TrivialName, newEntity.TrivialName);
            changes += GetChange("Project", oldEntity.Project.Name, newEntity.Project.Name);
            changes += GetChange("Owner", oldEntity.Owner.UserName, newEntity.Owner.UserName);
            changes += GetChange("Description", oldEntity.Description, newEntity.Description);
            changes += GetChange("Lab book name", oldEntity.LabBookName, newEntity.LabBookName);
            changes += GetChange("Lab book page", oldEntity.LabBookPage, newEntity.LabBookPage);
            changes += GetChange("Lab book date", oldEntity.LabBookDate, newEntity.LabBookDate);
            // Both entities are cast to the type named by the new entity's type id, so the old
            // entity is expected to be of that same type.
            switch (newEntity.EntityTypeID)
            {
                case EntityTypeID.Oligo:
                    Oligo oligo = (Oligo)newEntity;
                    Oligo oldOligo = (Oligo)oldEntity;
                    changes += GetChange("Sequence 5' - 3'", oldOligo.Sequence, oligo.Sequence);
                    changes += GetChange("5' Phosphate",
                                   oldOligo.HasPhosphate, oligo.HasPhosphate);
                    break;
                case EntityTypeID.Vector:
                    Vector vector = (Vector)newEntity;
                    Vector oldVector = (Vector)oldEntity;
                    changes += GetChange("Markers",
                                   oldVector.MarkersShortNames, vector.MarkersShortNames);
                    break;
                case EntityTypeID.Plasmid:
                     Plasmid plasmid = (Plasmid)newEntity;
                     Plasmid oldPlasmid = (Plasmid)oldEntity;
                     // The parent is looked up only when its id changed, and an id of 0 or below
                     // is shown as "N/A". Example: parent id 0 becoming 12 logs "Construction
                     // changed from N/A to" followed by the type and name text of record 12.
                     if (plasmid.ParentEntityID != oldPlasmid.ParentEntityID)
                     {
                         String parentEntityText = "N/A";
                         if (oldPlasmid.ParentEntityID > 0) 
                         {
                             // The fetched parent is assigned to the old plasmid object itself, so
                             // the caller's instance keeps it after this method returns.
                             oldPlasmid.ParentEntity = 
                                 EntityManager.GetBase(oldPlasmid.ParentEntityID);
                             parentEntityText = oldPlasmid.ParentEntity.EntityTypeAndNameText;
                         }
                         String newParentEntityText = "N/A";
                         if (plasmid.ParentEntityID > 0)
                         {
                             plasmid.ParentEntity =
                                 EntityManager.GetBase(plasmid.ParentEntityID);
                             newParentEntityText = plasmid.ParentEntity.EntityTypeAndNameText;
                         }
                         // Two different parent ids whose records have the same display text write
                         // nothing, because GetChange compares the texts and not the ids.
                         changes += GetChange("Construction", parentEntityText, newParentEntityText);
                     }
                    changes += GetChange("Markers", 
                        oldPlasmid.MarkersShortNames, plasmid.MarkersShortNames);

                    // Inserts are compared in two passes. This pass reports new-list items that
                    // have no match in the old list, and the next pass reports old items that have
                    // no match in the new list. Only presence is checked, so an insert present on
                    // both sides is never reported. A repeated entry also counts as present as
                    // soon as Find locates its first match.
                    foreach (InsertDisplayItem editInsert in plasmid.InsertList)
                    {
                        // Id 0 marks a free-text "Other" insert with no record, and it is matched
                        // by its description. Any other id is matched by id and fetched for its
                        // display text. Example: an Other insert whose description changed from
                        // "X" to "Y" shows up as an added {Other | Y} here and as a deleted {Other
                        // | X} in the next pass.
                        if (editInsert.InsertEntityID == 0)
                        {
                            // Find returns the first matching item or null, and null here means no
                            // old insert has this description.
                            InsertDisplayItem oldEntry = oldPlasmid.InsertList.Find(
                                delegate(InsertDisplayItem ins)
                                {
                                    return ins.InsertEntityDescription == editInsert.InsertEntityDescription;
                                });
                            if (oldEntry == null)
                                changes += "Insert added: {Other | " + 
                                    editInsert.InsertEntityDescription + "}" + "\r\n";
                        }
                        else
                        {
                            InsertDisplayItem oldEntry = oldPlasmid.InsertList.Find(
                                delegate(InsertDisplayItem ins)
                                {
                                    return ins.InsertEntityID == editInsert.InsertEntityID;
                                });
                            if (oldEntry == null)
                            {
                                // Only ids missing from the old list cause a fetch, so inserts
                                // kept unchanged cost no lookup.
                                Entity entry = EntityManager.GetBase(editInsert.InsertEntityID);
                                changes += "Insert added: " +
                                    entry.EntityTypeAndNameText + "\r\n";
                            }
                        }
                    }
                    // Mirrors the loop above with the lists swapped, so within a plasmid's lines
                    // every deletion follows every addition.
                    foreach (InsertDisplayItem oldInsert in oldPlasmid.InsertList)
                    {
                        if (oldInsert.InsertEntityID == 0)
                        {
                            InsertDisplayItem editEntry = plasmid.InsertList.Find(
                                delegate(InsertDisplayItem ins)
                                {
                                    return ins.InsertEntityDescription == oldInsert.InsertEntityDescription;
                                });
                            if (editEntry == null)
                                changes += "Insert deleted: {Other | " +
                                    oldInsert.InsertEntityDescription + "}" + "\r\n";
                        }
                        else
                        {
                            InsertDisplayItem editEntry = plasmid.InsertList.Find(
                                delegate(InsertDisplayItem ins)
                                {
                                    return ins.InsertEntityID == oldInsert.InsertEntityID;
                                });
                            if (editEntry == null)
                            {
                                Entity entry = EntityManager.GetBase(oldInsert.InsertEntityID);
                                changes += "Insert deleted: " +
                                    entry.EntityTypeAndNameText + "\r\n";
                            }
                        }
                    }
                    break;
                case EntityTypeID.PCRProduct:
                    PCRProduct pcrProduct = (PCRProduct)newEntity;
                    PCRProduct oldPCRProduct = (PCRProduct)oldEntity;
                     // TemplateTypeID 0 means a free-text template type held in
                     // TemplateTypeNameOther. Any other id is a stored type. When that type's
                     // InternalSelect is set, the template is a record fetched by
                     // TemplateEntityID.
                     if (pcrProduct.TemplateTypeID == oldPCRProduct.TemplateTypeID)
                     {
                         // When both sides share a free-text type, only the typed names are
                         // compared.
                         if (pcrProduct.TemplateTypeID == 0)
                         {
                              changes += GetChange("Template Type",
                                             oldPCRProduct.TemplateTypeNameOther, pcrProduct.TemplateTypeNameOther);
                         }
                         else
                         {
                             // When both sides share a stored type, a line is written only if that
                             // type is internal and the template record id changed. For a
                             // non-internal stored type nothing about the template is compared.
                             pcrProduct.TemplateType = PCRTemplateTypeManager.GetSingle(pcrProduct.TemplateTypeID);
                             if (pcrProduct.TemplateType.InternalSelect)
                             {
                                 if (pcrProduct.TemplateEntityID != oldPCRProduct.TemplateEntityID)
                                 {
                                     // Both records are fetched and stored on the PCR product
                                     // objects passed in, and then their type-and-name texts are
                                     // compared.
                                     pcrProduct.TemplateEntity =
                                         EntityManager.GetBase(pcrProduct.TemplateEntityID);
                                     oldPCRProduct.TemplateEntity =
                                         EntityManager.GetBase(oldPCRProduct.TemplateEntityID);
                                     changes += GetChange("Template",
                                         oldPCRProduct.TemplateEntity.EntityTypeAndNameText,
                                         pcrProduct.TemplateEntity.EntityTypeAndNameText);
                                 }
                             }
                         }
                     }
                     else
                     {
                         // The type changed, and three cases follow: stored to free-text,
                         // free-text to stored, and stored to stored. The label is "Template" when
                         // a record appears on either side and "Template Type" when only type
                         // texts are compared.
                         if (pcrProduct.TemplateTypeID == 0 && oldPCRProduct.TemplateTypeID > 0)
                         {
                             // Example: if the old type was internal with template record 40 and
                             // the new type is 0 with the name "Other text", the log reads
                             // "Template changed from" the type and name of record 40 "to Other
                             // text".
                             oldPCRProduct.TemplateType = PCRTemplateTypeManager.GetSingle(oldPCRProduct.TemplateTypeID);
                             if (oldPCRProduct.TemplateType.InternalSelect)
                             {
                                oldPCRProduct.TemplateEntity =
                                           EntityManager.GetBase(oldPCRProduct.TemplateEntityID);
                                changes += GetChange("Template",
                                    oldPCRProduct.TemplateEntity.EntityTypeAndNameText,
                                    pcrProduct.TemplateTypeNameOther);
                             }
                             else
                             {
                                 changes += GetChange("Template Type",
                                    oldPCRProduct.TemplateType.Description, 
                                    pcrProduct.TemplateTypeNameOther);
                             }
                        }
                         else if(pcrProduct.TemplateTypeID > 0 && oldPCRProduct.TemplateTypeID == 0)
                         {
                             // From free-text to stored: the new side shows its record when the
                             // new type is internal, and otherwise the type's description.
                             pcrProduct.TemplateType = PCRTemplateTypeManager.GetSingle(pcrProduct.TemplateTypeID);
                             if (pcrProduct.TemplateType.InternalSelect)
                             {
                                 pcrProduct.TemplateEntity =
                                            EntityManager.GetBase(pcrProduct.TemplateEntityID);
                                 changes += GetChange("Template",
                                     oldPCRProduct.TemplateTypeNameOther,
                                     pcrProduct.TemplateEntity.EntityTypeAndNameText);
                             }
                             else
                             {
                                 changes += GetChange("Template Type",
                                                    oldPCRProduct.TemplateTypeNameOther, 
                                                    pcrProduct.TemplateType.Description);
                             }
                         }
                         else
                         {
                             // Both types are non-zero and differ, so both are looked up. When
                             // neither type is internal, the type descriptions are logged instead
                             // of template records.
                             oldPCRProduct.TemplateType = PCRTemplateTypeManager.GetSingle(oldPCRProduct.TemplateTypeID);
                             pcrProduct.TemplateType = PCRTemplateTypeManager.GetSingle(pcrProduct.TemplateTypeID);
                             // Only a side whose type is internal has its template record fetched.
                             // When both types are internal and point to the same record, the
                             // texts are equal and no line is written, even though the type
                             // changed.
                             if (oldPCRProduct.TemplateType.InternalSelect && !pcrProduct.TemplateType.InternalSelect)
                             {
                                 oldPCRProduct.TemplateEntity =
                                         EntityManager.GetBase(oldPCRProduct.TemplateEntityID);
                                 changes += GetChange("Template",
                                                    oldPCRProduct.TemplateEntity.EntityTypeAndNameText,
                                                    pcrProduct.TemplateType.Description);
                             }
                             else if (!oldPCRProduct.TemplateType.InternalSelect && pcrProduct.TemplateType.InternalSelect)
                             {
                                 pcrProduct.TemplateEntity =
                                         EntityManager.GetBase(pcrProduct.TemplateEntityID);
                                 changes += GetChange("Template",
                                                    oldPCRProduct.TemplateType.Description,
                                                    pcrProduct.TemplateEntity.EntityTypeAndNameText);
                             }
                             else if (oldPCRProduct.TemplateType.InternalSelect)
                             {
                                 oldPCRProduct.TemplateEntity =
                                         EntityManager.GetBase(oldPCRProduct.TemplateEntityID);
                                 pcrProduct.TemplateEntity =
                                         EntityManager.GetBase(pcrProduct.TemplateEntityID);
                                 changes += GetChange("Template",
                                                    oldPCRProduct.TemplateEntity.EntityTypeAndNameText,
                                                    pcrProduct.TemplateEntity.EntityTypeAndNameText);
                             }
                             else
                             {
                                 changes += GetChange("Template Type",
                                                    oldPCRProduct.TemplateType.Description,
                                                    pcrProduct.TemplateType.Description);
                             }
                         }
                     }
                     // Primers are fetched on both sides and cast to Oligo only when their ids
                     // differ. The reverse primer below follows the same rule.
                     if (pcrProduct.FwdPrimerEntityID != oldPCRProduct.FwdPrimerEntityID)
                     {
                         pcrProduct.FwdPrimerEntity =
                             (Oligo)EntityManager.GetBase(pcrProduct.FwdPrimerEntityID);
                         oldPCRProduct.FwdPrimerEntity =
                             (Oligo)EntityManager.GetBase(oldPCRProduct.FwdPrimerEntityID);
                         changes += GetChange("Fwd Primer",
                                            oldPCRProduct.FwdPrimerEntity.EntityTypeAndNameText,
                                            pcrProduct.FwdPrimerEntity.EntityTypeAndNameText);
                     }
                     if (pcrProduct.RevPrimerEntityID != oldPCRProduct.RevPrimerEntityID)
                     {
                         pcrProduct.RevPrimerEntity =
                             (Oligo)EntityManager.GetBase(pcrProduct.RevPrimerEntityID);
                         oldPCRProduct.RevPrimerEntity =
                             (Oligo)EntityManager.GetBase(oldPCRProduct.RevPrimerEntityID);
                         changes += GetChange("Rev Primer",
                                            oldPCRProduct.RevPrimerEntity.EntityTypeAndNameText,
                                            pcrProduct.RevPrimerEntity.EntityTypeAndNameText);
                     }
                    break;
                case EntityTypeID.DNA:
                    DNA dna = (DNA)newEntity;
                    DNA oldDna = (DNA)oldEntity;
                     // The DNA source follows the PCR template logic using the Source fields. Its
                     // lines use the same "Template" and "Template Type" labels.
                     if (dna.SourceTypeID == oldDna.SourceTypeID)
                     {
                         if (oldDna.SourceTypeID == 0)
                         {
                              changes += GetChange("Template Type",
                                             oldDna.SourceTypeNameOther, dna.SourceTypeNameOther);
                         }
                         else
                         {
                             // When both sides share a stored source type, a line is written only
                             // if the type is internal and the source record id changed.
                             dna.SourceType = DNASourceTypeManager.GetSingle(dna.SourceTypeID);
                             if (dna.SourceType.InternalSelect)
                             {
                                 if (dna.SourceEntityID != oldDna.SourceEntityID)
                                 {
                                     dna.SourceEntity =
                                         EntityManager.GetBase(dna.SourceEntityID);
                                     oldDna.SourceEntity =
                                         EntityManager.GetBase(oldDna.SourceEntityID);
                                     changes += GetChange("Template",
                                         oldDna.SourceEntity.EntityTypeAndNameText,
                                         dna.SourceEntity.EntityTypeAndNameText);
                                 }
                             }
                         }
                     }
                     else
                     {
                         // The source type changed: this branch handles stored to free-text, the
                         // next handles free-text to stored, and the last handles both stored.
                         if (dna.SourceTypeID == 0 && oldDna.SourceTypeID > 0)
                         {
                             oldDna.SourceType = DNASourceTypeManager.GetSingle(oldDna.SourceTypeID);
                             if (oldDna.SourceType.InternalSelect)
                             {
                                oldDna.SourceEntity =
                                           EntityManager.GetBase(oldDna.SourceEntityID);
                                changes += GetChange("Template",
                                    oldDna.SourceEntity.EntityTypeAndNameText,
                                    dna.SourceTypeNameOther);
                             }
                             else
                             {
                                 changes += GetChange("Template Type",
                                    oldDna.SourceType.Description,
                                    dna.SourceTypeNameOther);
                             }
                        }
                         else if (dna.SourceTypeID > 0 && oldDna.SourceTypeID == 0)
                         {
                             dna.SourceType = DNASourceTypeManager.GetSingle(dna.SourceTypeID);
                             if (dna.SourceType.InternalSelect)
                             {
                                 dna.SourceEntity =
                                            EntityManager.GetBase(dna.SourceEntityID);
                                 changes += GetChange("Template",
                                     oldDna.SourceTypeNameOther,
                                     dna.SourceEntity.EntityTypeAndNameText);
                             }
                             else
                             {
                                 changes += GetChange("Template Type",
                                                    oldDna.SourceTypeNameOther,
                                                    dna.SourceType.Description);
                             }
                         }
                         else
                         {
                             oldDna.SourceType = DNASourceTypeManager.GetSingle(oldDna.SourceTypeID);
                             dna.SourceType = DNASourceTypeManager.GetSingle(dna.SourceTypeID);
                             // As with PCR products, two internal types pointing to the same
                             // source record give equal texts and write no line.
                             if (oldDna.SourceType.InternalSelect && !dna.SourceType.InternalSelect)
                             {
                                 oldDna.SourceEntity =
                                         EntityManager.GetBase(oldDna.SourceEntityID);
                                 changes += GetChange("Template",
                                                    oldDna.SourceEntity.EntityTypeAndNameText,
                                                    dna.SourceType.Description);
                             }
                             else if (!oldDna.SourceType.InternalSelect && dna.SourceType.InternalSelect)
                             {
                                 dna.SourceEntity =
                                         EntityManager.GetBase(dna.SourceEntityID);
                                 changes += GetChange("Template",
                                                    oldDna.SourceType.Description,
                                                    dna.SourceEntity.EntityTypeAndNameText);
                             }
                             else if (oldDna.SourceType.InternalSelect)
                             {
                                 oldDna.SourceEntity =
                                         EntityManager.GetBase(oldDna.SourceEntityID);
                                 dna.SourceEntity =
                                         EntityManager.GetBase(dna.SourceEntityID);
                                 changes += GetChange("Template",
                                                    oldDna.SourceEntity.EntityTypeAndNameText,
                                                    dna.SourceEntity.EntityTypeAndNameText);
                             }
                             else
                             {
                                 changes += GetChange("Template Type",
                                                    oldDna.SourceType.Description,
                                                    dna.SourceType.Description);
                             }
                         }
                     }
                    break;
                case EntityTypeID.Bacteria:
                    Bacteria bacteria = (Bacteria)newEntity;
                    Bacteria oldBacteria = (Bacteria)oldEntity;

                    changes += GetChange("Genotype", 
                                   oldBacteria.Genotype, bacteria.Genotype);
                    changes += GetChange("Markers", 
                        oldBacteria.MarkersShortNames, bacteria.MarkersShortNames);

                    break;
                case EntityTypeID.GlycerolStock:
                    GlycerolStock glycerolStock = (GlycerolStock)newEntity;
                    GlycerolStock oldGlycerolStock = (GlycerolStock)oldEntity;
                     // Whenever the host ids differ, both hosts are fetched and cast to Bacteria.
                     // This field has no "N/A" case for an id of 0.
                     if (glycerolStock.HostEntityID != oldGlycerolStock.HostEntityID)
                     {
                         glycerolStock.HostEntity =
                             (Bacteria)EntityManager.GetBase(glycerolStock.HostEntityID);
                         oldGlycerolStock.HostEntity =
                             (Bacteria)EntityManager.GetBase(oldGlycerolStock.HostEntityID);
                         changes += GetChange("Host",
                                            oldGlycerolStock.HostEntity.EntityTypeAndNameText,
                                            glycerolStock.HostEntity.EntityTypeAndNameText);
                     }
                    break;
                case EntityTypeID.Worm:
                    Worm worm = (Worm)newEntity;
                    Worm oldWorm = (Worm)oldEntity;
                     // The parent worm is resolved only on change. An id of 0 or below means no
                     // parent and is shown as "N/A".
                     if (worm.ParentWormID != oldWorm.ParentWormID)
                     {
                         String parentWormText = "N/A";
                         String newParentWormText = "N/A";
                         if (worm.ParentWormID > 0)
                         {
                             worm.ParentWorm =
                                 (Worm)EntityManager.GetBase(worm.ParentWormID);
                             newParentWormText = worm.ParentWorm.EntityTypeAndNameText;
                         }
                         if (oldWorm.ParentWormID > 0)
                         {
                             oldWorm.ParentWorm =
                                 (Worm)EntityManager.GetBase(oldWorm.ParentWormID);
                             parentWormText = oldWorm.ParentWorm.EntityTypeAndNameText;
                         }
                         // Example: parent id 7 replaced by id 0 logs "Parent changed from" the
                         // type and name of record 7 "to N/A".
                         changes += GetChange("Parent",
                                            parentWormText,
                                            newParentWormText);
                     }
                     // OutcrossCount is cast to double? to reach the numeric overload, which makes
                     // the same equality test first. Example: 2 changing to 5 logs "OutX changed
                     // from 2 to 5".
                     if (worm.OutcrossCount != oldWorm.OutcrossCount)
                     {
                         changes += GetChange("OutX",
                             (double?)oldWorm.OutcrossCount,
                             (double?)worm.OutcrossCount);
                     }
                     // Genotype has no outer check and goes straight to GetChange, which returns
                     // empty when nothing differs.
                     changes += GetChange("Genotype", oldWorm.Genotype, worm.Genotype);
                    // Transgenes follow the same two-pass rule as plasmid inserts. Id 0 is a
                    // free-text entry matched by description, other ids are matched by id and
                    // fetched for display, and only presence in each list is checked.
                    foreach (TransgeneDisplayItem editTransgene in worm.TransgeneList)
                    {
                        if (editTransgene.TransgeneEntityID == 0)
                        {
                            TransgeneDisplayItem oldTransgene = oldWorm.TransgeneList.Find(
                                delegate(TransgeneDisplayItem tg)
                                {
                                    return tg.TransgeneEntityDescription == editTransgene.TransgeneEntityDescription;
                                });
                            if (oldTransgene == null)
                                changes += "Transgene added: {Other | " + 
                                    editTransgene.TransgeneEntityDescription + "}" + "\r\n";
                        }
                        else
                        {
                            TransgeneDisplayItem oldEntry = oldWorm.TransgeneList.Find(
                                delegate(TransgeneDisplayItem tg)
                                {
                                    return tg.TransgeneEntityID == editTransgene.TransgeneEntityID;
                                });
                            if (oldEntry == null)
                            {
                                Entity entry = EntityManager.GetBase(editTransgene.TransgeneEntityID);
                                changes += "Transgene added: " +
                                    entry.EntityTypeAndNameText + "\r\n";
                            }
                        }
                    }
                    // This is the deletion pass for transgenes. It runs after the addition pass,
                    // so added lines come first.
                    foreach (TransgeneDisplayItem oldTransgene in oldWorm.TransgeneList)
                    {
                        if (oldTransgene.TransgeneEntityID == 0)
                        {
                            TransgeneDisplayItem editTransgene = worm.TransgeneList.Find(
                                delegate(TransgeneDisplayItem tg)
                                {
                                    return tg.TransgeneEntityDescription == oldTransgene.TransgeneEntityDescription;
                                });
                            if (editTransgene == null)
                                changes += "Transgene deleted: {Other | " +
                                    oldTransgene.TransgeneEntityDescription + "}" + "\r\n";
                        }
                        else
                        {
                            TransgeneDisplayItem editTransgene = worm.TransgeneList.Find(
                                delegate(TransgeneDisplayItem tg)
                                {
                                    return tg.TransgeneEntityID == oldTransgene.TransgeneEntityID;
                                });
                            if (editTransgene == null)
                            {
                                Entity entry = EntityManager.GetBase(oldTransgene.TransgeneEntityID);
                                changes += "Transgene deleted: " +
                                    entry.EntityTypeAndNameText + "\r\n";
                            }
                        }
                    }
                    break;
            }
            }
            catch(Exception ex)
            {
                // The string names the method in the log entry. The exception is not rethrown, so
                // the method returns normally.
                LogsDA.WriteErrorLog(ex, "HistoryManager.GetEditActivity(batch, oldBatch)");
            }

            return changes;
        }

        /// <summary>
        /// Null and empty count as equal, so a value moving between them writes no line. Any other
        /// difference, including case or whitespace, is reported. Example with the default texts:
        /// "" becoming "abc" gives "Description changed from (Empty) to abc".
        /// </summary>
        private static String GetChange(String fieldName, String oldVal, String newVal)
        {
            if (oldVal == newVal || ((oldVal == null && newVal == String.Empty) ||
                (oldVal == String.Empty && newVal == null)))
                return String.Empty;

            // Empty sides are replaced only after the equality test. This keeps null-to-empty
            // silent while still showing the EMPTY text when the other side has a value.
            if (String.IsNullOrEmpty(oldVal))
                oldVal = Translator.GetString("EMPTY", "(Empty)");

            if(String.IsNullOrEmpty(newVal))
                newVal = Translator.GetString("EMPTY", "(Empty)");

            // The field name and both values fill the {0}, {1} and {2} slots of the
            // DATA_CHANGED_FROM text. CRLF is appended so callers can join the lines by plain
            // concatenation.
            return Translator.GetString("DATA_CHANGED_FROM",
                    "{0} changed from {1} to {2}", new String[] { fieldName, oldVal, newVal }, null)  + "\r\n";
        }

        /// <summary>
        /// Null and DateTime.MinValue both mean no date, so a move between them writes nothing, and
        /// either one prints as the EMPTY text. A set date prints through DateTime.ToString in the
        /// current culture, which includes the time part.
        /// </summary>
        private static String GetChange(String fieldName,
            DateTime? oldDate, DateTime? newDate)
        {
            if (oldDate == newDate || 
                ((oldDate == null && newDate == DateTime.MinValue) ||
                (oldDate == DateTime.MinValue && newDate == null)))
                return String.Empty;

            // Both texts start as the EMPTY text and are replaced only for a real date.
            String valOld = Translator.GetString("EMPTY", "(Empty)");
            String valNew = Translator.GetString("EMPTY", "(Empty)");
            
            if (oldDate != null && oldDate != DateTime.MinValue)
                valOld = oldDate.ToString();

            if (newDate != null && newDate != DateTime.MinValue)
                valNew = newDate.ToString();

            return 
                Translator.GetString("DATA_CHANGED_FROM",
                    "{0} changed from {1} to {2}", new String[] { fieldName, valOld, valNew }, null)  + "\r\n";
        }

        /// <summary>
        /// Unlike the string and date overloads, only null counts as empty here. So null becoming 0
        /// is reported as "(Empty)" to "0" with the default text. Numbers print through ToString in
        /// the current culture, so the decimal separator follows that culture.
        /// </summary>
        private static String GetChange(String fieldName,
            double? oldNum, double? newNum)
        {
            if (oldNum == newNum)
                return String.Empty;

            String valOld = Translator.GetString("EMPTY", "(Empty)");
            String valNew = Translator.GetString("EMPTY", "(Empty)");
            
            if (oldNum != null)
                valOld = oldNum.ToString();

            if (newNum != null)
                valNew = newNum.ToString();

            return 
                Translator.GetString("DATA_CHANGED_FROM",
                    "{0} changed from {1} to {2}", new String[] { fieldName, valOld, valNew }, null)  + "\r\n";
        }

        /// <summary>
        /// Only null counts as empty. True and false print as "True" and "False", and null becoming
        /// false is reported as a change.
        /// </summary>
        private static String GetChange(String fieldName,
            bool? oldVal, bool? newVal)
        {
            if (oldVal == newVal)
                return String.Empty;

            String valOld = Translator.GetString("EMPTY", "(Empty)");
            String valNew = Translator.GetString("EMPTY", "(Empty)");

            if (oldVal != null)
                valOld = oldVal.ToString();

            if (newVal != null)
                valNew = newVal.ToString();

            return
                Translator.GetString("DATA_CHANGED_FROM",
                    "{0} changed from {1} to {2}", new String[] { fieldName,
                    valOld, valNew }, null) + "\r\n";
        }

        /// <summary>
        /// Loads every history item for the given type and id through HistoryDA, then keeps the
        /// items whose ActionType contains the filter's word. The test is a case-sensitive
        /// substring match, so one item can pass more than one filter. A filter value with no case
        /// below gives an empty list.
        /// </summary>
        public static HistoryDisplayItemList GetHistory(HistoryItemType type, int itemID,
            HistoryActionFilter filter = HistoryActionFilter.All)
        {
            HistoryDisplayItemList list = HistoryDA.GetHistory(type, itemID);
            // All returns the fetched list object itself, while every other filter builds a new
            // list.
            if (filter == HistoryActionFilter.All) return list;

            HistoryDisplayItemList filteredList = new HistoryDisplayItemList();
            foreach (HistoryDisplayItem hitem in list)
            {
                switch (filter)
                {
                    case HistoryActionFilter.Edits:
                        // Edits keeps any action text containing "Edit". Each other case works the
                        // same way with its own word.
                        if (hitem.ActionType.Contains("Edit")) filteredList.Add(hitem);
                        break;
                    case HistoryActionFilter.Movements:
                        if (hitem.ActionType.Contains("Movement")) filteredList.Add(hitem);
                        break;
                    case HistoryActionFilter.BookInOut:
                        if (hitem.ActionType.Contains("Book")) filteredList.Add(hitem);
                        break;
                    case HistoryActionFilter.RetireDispose:
                        // RetireDispose keeps items whose action text contains either "Retired" or
                        // "Disposed".
                        if (hitem.ActionType.Contains("Retired") ||
                            hitem.ActionType.Contains("Disposed")) filteredList.Add(hitem);
                        break;
                    case HistoryActionFilter.Audits:
                        if (hitem.ActionType.Contains("Audited")) filteredList.Add(hitem);
                        break;
                    case HistoryActionFilter.LabelPrints:
                        if (hitem.ActionType.Contains("Label")) filteredList.Add(hitem);
                        break;
                }
            }
            return filteredList;
        }
    }
}
