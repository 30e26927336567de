/*
 * Reads, searches, saves, soft-disposes and hard-deletes the rows of the batches table and maps
 * them to typed entity objects: oligos, vectors, plasmids, PCR products, DNA, bacteria, glycerol
 * stocks and worms. Each find method first counts the rows the user may see, then builds one
 * SELECT from a shared template plus per-type columns and joins, appends project, owner and text
 * filters, and turns each row into a display item with hyperlinks. Full loads read the base
 * columns through GetSingleBase and FillBase, then attach related objects by type, recursing into
 * linked entities on the same open connection. Saves run in one transaction that writes the
 * batches row first and then replaces its insert, transgene and marker child rows. Parent,
 * ancestor and descendant lookups are issued only after the current reader has been closed.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Dalritro.MO.BO;
using Dynamite.Extensions;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Holds only constants and static methods, so it keeps no state between calls. Every public
    /// method that touches the database opens its own connection through DBHelpers.GetConnection.
    /// The private overloads take an already open connection, and some also take a transaction, so
    /// that one load or one save can share them across many queries.
    /// </summary>
    public class EntityDA
    {
        #region Constants

        /// <summary>
        /// Base column list for loading one entity, with no FROM clause. GetSingleBase appends the
        /// per-type columns and then the FROM and WHERE. The aliases (entityconcunit, typeconcunit,
        /// entitycolor, batchstatus and so on) are the names FillBase reads, so renaming an alias
        /// here means renaming it in FillBase too. GetBase repeats the same list inline.
        /// </summary>
        private const string SELECT_SINGLE_BASE_SQL = "SELECT batches.ID,projectid,ownerid,entitytypeid,batches.name,trivialname,description,labbookname,labbookpage,labbookdate,batches.concentrationunit AS entityconcunit,entitytypes.name AS entitytypename, entitytypes.optional AS entityoptional, entitytypes.displaycolor AS entitycolor,entitytypes.concentrationunit AS typeconcunit,attachmap,attachgel,attachsequence,attachother,labelid,batches.status AS batchstatus";
        private const string SELECT_FIND_BASE_SQL = "SELECT batches.ID, batches.name, batches.trivialname, batches.description, projects.projectname, users.username AS owner{0}, projectusers.allowedit,batches.status AS batchstatus FROM batches INNER JOIN projects ON batches.projectid = projects.ID INNER JOIN projectusers ON projects.ID = projectusers.projectid INNER JOIN users ON batches.ownerid = users.ID {1} WHERE (projectusers.userid = @UserID) AND (batches.entitytypeid=@Type) AND (batches.status=@Status) ";
        /// <summary>
        /// Open column list for a new batches row. Save appends the type's own columns, the closing
        /// parenthesis and a complete VALUES clause. Those placeholders must line up one-to-one, in
        /// order, with the columns listed here.
        /// </summary>
        private const string INSERT_BASE_SQL = "INSERT INTO batches (projectid,ownerid,entitytypeid,name,trivialname,description,labbookname,labbookpage,labbookdate,concentrationunit";
        private const string VALUES_BASE_SQL = "VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU";
        private const string UPDATE_BASE_SQL = "UPDATE batches SET projectid=@PID,ownerid=@OID,entitytypeid=@Type,name=@Name,trivialname=@TrivName,description=@Desc,labbookname=@LBName,labbookpage=@LBPage,labbookdate=@LBDate,concentrationunit=@CTU";

        #endregion

        #region Find Methods

        /// <summary>
        /// Returns the oligo rows that match the filters. totalRecs counts all oligos the user can
        /// see under the project, owner and status filters but ignores the text filter, so it can
        /// be larger than the list. On any error the method logs and rethrows, so a caller never
        /// receives a partly filled list.
        /// </summary>
        public static OligoDisplayList GetFindList_Oligo(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
        {
            OligoDisplayList dList = new OligoDisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    totalRecs = GetFindTotalRecordCount(EntityTypeID.Oligo, currentUser, projectID, owner, status, conn);
                    // The total count is taken before this early return, so totalRecs is set even
                    // when no search runs. When a match option other than ShowAll has blank text, an
                    // empty list comes back instead of every record.
                    if(findOption != FindMatchOptions.ShowAll && string.IsNullOrWhiteSpace(findText))
                        return dList;

                    // Oligo columns go into {0}. The empty second argument leaves {1} blank, so no
                    // extra join is added.
                    var sql = String.Format(SELECT_FIND_BASE_SQL, ",batches.oligo_sequence,oligo_sequenceformat,oligo_phosphate", "");
                    // The project and owner clauses must be added first. AddFindWhereClause
                    // finishes the statement with ORDER BY and a semicolon, so anything appended
                    // after it would fall outside the WHERE clause.
                    AddProjectOwnerWhereClauses(projectID, owner, ref sql);
                    // findText is passed by ref because AnyPartOfField wraps it in % wildcards.
                    // The changed value is what AddCommonParameters binds below. The oligo
                    // sequence column is searched in addition to name, trivial name and
                    // description.
                    AddFindWhereClause(ref findText, findOption, ref sql, "batches.oligo_sequence");

                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        // All five parameters are bound every time, including @ProjectID when no
                        // project clause was appended and @FindText for ShowAll.
                        AddCommonParameters(currentUser, projectID, EntityTypeID.Oligo, findText, status, cmd);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                OligoDisplayItem di = new OligoDisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                // The name cell is a hyperlink that carries the batch ID with the
                                // OpenBatchFromFindList action, so opening the batch needs no
                                // further lookup here.
                                di.Name = new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, DBHelpers.ToString(rdr, "name"), di.ID);
                                di.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                                // The description is shortened by GetTruncatedDisplayDescription:
                                // it is cut at the configured length or the first carriage return,
                                // and " (...)" is added when a cut happened.
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                // allowedit comes from the projectusers row of the current user,
                                // so the edit link is filled in only for projects where that user
                                // may edit.
                                di.EditLink = GetEditHyperlink(EntityTypeID.Oligo, di.ID, DBHelpers.ToBoolean(rdr, "allowedit"));
                                // The sequence is shortened by GetTruncatedOligoSequence to
                                // Config.TruncateOligoSequenceLength characters, unless that
                                // setting is 0.
                                di.Sequence = GetTruncatedOligoSequence(DBHelpers.ToString(rdr, "oligo_sequence"));
                                di.SequenceFormat = DBHelpers.ToString(rdr, "oligo_sequenceformat");
                                di.HasPhosphate = DBHelpers.ToBoolean(rdr, "oligo_phosphate");
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindList_Oligo()");
                dList = null;
                throw;
            }
            return dList;
        }

        /// <summary>
        /// Follows the same flow as the oligo search. With no additional search field, only name,
        /// trivial name and description are matched, and the marker short names are shown as
        /// stored.
        /// </summary>
        public static VectorDisplayList GetFindList_Vector(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
        {
            VectorDisplayList dList = new VectorDisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    totalRecs = GetFindTotalRecordCount(EntityTypeID.Vector, currentUser, projectID, owner, status, conn);
                    if(findOption != FindMatchOptions.ShowAll && string.IsNullOrWhiteSpace(findText))
                        return dList;
                
                    // Only the marker short names column is added, and no extra join is used.
                    var sql = String.Format(SELECT_FIND_BASE_SQL, ",batches.markersshortnames", "");
                    AddProjectOwnerWhereClauses(projectID, owner, ref sql);
                    AddFindWhereClause(ref findText, findOption, ref sql);

                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        AddCommonParameters(currentUser, projectID, EntityTypeID.Vector, findText, status, cmd);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                VectorDisplayItem di = new VectorDisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                di.Name = new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, DBHelpers.ToString(rdr, "name"), di.ID);
                                di.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                di.EditLink = GetEditHyperlink(EntityTypeID.Vector, di.ID, DBHelpers.ToBoolean(rdr, "allowedit"));
                                di.MarkersShortNames = DBHelpers.ToString(rdr, "markersshortnames");
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindList_Vector()");
                dList = null;
                throw;
            }
            return dList;
        }

        /// <summary>
        /// Works in two phases. First it reads all rows and notes which items have a plasmid as
        /// parent. After the reader is closed, it walks each of those chains up to the base vector
        /// to fill in VectorEntityName.
        /// </summary>
        public static PlasmidDisplayList GetFindList_Plasmid(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
        {
            PlasmidDisplayList dList = new PlasmidDisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    totalRecs = GetFindTotalRecordCount(EntityTypeID.Plasmid, currentUser, projectID, owner, status, conn);
                    if(findOption != FindMatchOptions.ShowAll && string.IsNullOrWhiteSpace(findText))
                        return dList;
                    
                    // The INNER JOIN to plasmidtypes drops any plasmid whose type row is missing.
                    // The LEFT OUTER self-join keeps plasmids without a parent, and for those the
                    // parent name column is NULL.
                    var sql = String.Format(SELECT_FIND_BASE_SQL, ",batches.plas_parentid,batches.plas_parenttype,batch_plas_parent.name AS plas_parent_name,batches.markersshortnames,plasmidtypes.name AS typename", "INNER JOIN plasmidtypes ON batches.plas_typeid = plasmidtypes.ID LEFT OUTER JOIN batches AS batch_plas_parent ON batches.plas_parentid = batch_plas_parent.ID");
                    AddProjectOwnerWhereClauses(projectID, owner, ref sql);
                    AddFindWhereClause(ref findText, findOption, ref sql);

                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        AddCommonParameters(currentUser, projectID, EntityTypeID.Plasmid, findText, status, cmd);
                        // Maps each display item to its parent plasmid ID. Every item is a new
                        // instance and is added at most once, so no key can repeat.
                        var plasmidParents = new Dictionary<PlasmidDisplayItem, int>();

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                PlasmidDisplayItem di = new PlasmidDisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                di.Name = new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, DBHelpers.ToString(rdr, "name"), di.ID);
                                di.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                di.EditLink = GetEditHyperlink(EntityTypeID.Plasmid, di.ID, DBHelpers.ToBoolean(rdr, "allowedit"));
                                di.TypeName = DBHelpers.ToString(rdr, "typename");
                                // plas_parenttype holds the entity type of the parent batch as a
                                // byte, which is why it is cast to EntityTypeID.
                                EntityTypeID pType = (EntityTypeID)DBHelpers.ToByte(rdr, "plas_parenttype");
                                string pName = DBHelpers.ToString(rdr, "plas_parent_name");
                                if (pType == EntityTypeID.Plasmid)
                                {
                                    di.ParentEntityName = pName;
                                    int pPid = DBHelpers.ToInt32(rdr, "plas_parentid");
                                    // Only a plasmid parent needs the walk up the chain to its
                                    // base vector (read below, once this reader is closed). For any
                                    // other parent type, the parent itself is shown as the vector.
                                    plasmidParents.Add(di, pPid);
                                }
                                else
                                {
                                    // When the parent is not a plasmid, for example a vector, the
                                    // parent's own name is shown directly as the vector name and
                                    // no chain walk is queued.
                                    di.VectorEntityName = pName;
                                }
                                di.MarkersShortNames = DBHelpers.ToString(rdr, "markersshortnames");
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                        // MySQL allows one open reader per connection.
                        foreach (var parent in plasmidParents)
                            parent.Key.VectorEntityName = GetPlasmidBaseVectorName(parent.Value, conn);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindList_Plasmid()");
                dList = null;
                throw;
            }
            return dList;
        }

        /// <summary>
        /// Uses a hand-written query because of its nested joins. The RIGHT OUTER JOIN from
        /// pcrtemplatetypes keeps batches with no lookup-type row. The LEFT OUTER JOIN group ending
        /// "ON batches.pcr_templateid" keeps batches with no template batch. The two primer joins
        /// are INNER, so a PCR product is listed only when both primer rows exist.
        /// </summary>
        public static PCRDisplayList GetFindList_PCR(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
        {
            PCRDisplayList dList = new PCRDisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    totalRecs = GetFindTotalRecordCount(EntityTypeID.PCRProduct, currentUser, projectID, owner, status, conn);
                    if (findOption != FindMatchOptions.ShowAll && string.IsNullOrWhiteSpace(findText))
                        return dList;

                    // template_type_name comes from the entity type of the template batch, while
                    // template_type_name_external comes from the pcrtemplatetypes lookup. The row
                    // mapping below chooses between them.
                    var sql = "SELECT batches.ID, batches.name, batches.trivialname, batches.description, projects.projectname, users.username AS owner, projectusers.allowedit, batches.status AS batchstatus, batches.pcr_templatetypeid, entitytypes.name AS template_type_name, pcrtemplatetypes.name AS template_type_name_external, batch_template.name AS template_batch_name, batches.pcr_templatetypename_other, batch_fwd_primer.name AS fwd_primer_name, batch_rev_primer.name AS rev_primer_name FROM pcrtemplatetypes RIGHT OUTER JOIN batches INNER JOIN projects ON batches.projectid = projects.ID INNER JOIN projectusers ON projects.ID = projectusers.projectid INNER JOIN users ON batches.ownerid = users.ID INNER JOIN batches AS batch_fwd_primer ON batches.pcr_fwdprimerid = batch_fwd_primer.ID INNER JOIN batches AS batch_rev_primer ON batches.pcr_revprimerid = batch_rev_primer.ID ON pcrtemplatetypes.ID = batches.pcr_templatetypeid LEFT OUTER JOIN entitytypes INNER JOIN batches AS batch_template ON entitytypes.ID = batch_template.entitytypeid ON batches.pcr_templateid = batch_template.ID WHERE (projectusers.userid = @UserID) AND (batches.entitytypeid=@Type) AND (batches.status=@Status) ";
                    AddProjectOwnerWhereClauses(projectID, owner, ref sql);
                    // No additional search field is passed, so the text filter matches only name,
                    // trivial name and description.
                    AddFindWhereClause(ref findText, findOption, ref sql);

                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        AddCommonParameters(currentUser, projectID, EntityTypeID.PCRProduct, findText, status, cmd);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                PCRDisplayItem di = new PCRDisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                di.Name = new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, DBHelpers.ToString(rdr, "name"), di.ID);
                                di.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                di.EditLink = GetEditHyperlink(EntityTypeID.PCRProduct, di.ID, DBHelpers.ToBoolean(rdr, "allowedit"));
                                // The template type ID picks the name source. A value of 0 uses
                                // the free-text name in pcr_templatetypename_other. IDs at or
                                // above Config.CustomLookupIDStart take the name from the
                                // pcrtemplatetypes lookup. Lower IDs take the name from the
                                // template batch's entity type, along with that batch's name.
                                // TemplateBatchName is set only in that last case.
                                byte templateTypeID = DBHelpers.ToByte(rdr, "pcr_templatetypeid");
                                if (templateTypeID == 0)
                                {
                                    di.TemplateTypeName = DBHelpers.ToString(rdr, "pcr_templatetypename_other");
                                }
                                else if (templateTypeID >= Config.CustomLookupIDStart)
                                {
                                    di.TemplateTypeName = DBHelpers.ToString(rdr, "template_type_name_external");
                                }
                                else
                                { 
                                    di.TemplateTypeName = DBHelpers.ToString(rdr, "template_type_name"); 
                                    di.TemplateBatchName = DBHelpers.ToString(rdr, "template_batch_name");
                                }
                                // Both primer names are always present because the primer joins in
                                // the query are INNER joins.
                                di.FwdPrimerEntityName = DBHelpers.ToString(rdr, "fwd_primer_name");
                                di.RevPrimerEntityName = DBHelpers.ToString(rdr, "rev_primer_name");
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindList_PCR()");
                dList = null;
                throw;
            }
            return dList;
        }



        /// <summary>
        /// Follows the same three-way type handling as the PCR search, but with dnasourcetypes and
        /// a source batch. It has no primer joins, so a DNA row needs only its project, membership
        /// and owner joins to appear.
        /// </summary>
        public static DNADisplayList GetFindList_DNA(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
        {
            DNADisplayList dList = new DNADisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    totalRecs = GetFindTotalRecordCount(EntityTypeID.DNA, currentUser, projectID, owner, status, conn);
                    if (findOption != FindMatchOptions.ShowAll && string.IsNullOrWhiteSpace(findText))
                        return dList;

                    // The RIGHT OUTER JOIN from dnasourcetypes and the LEFT OUTER JOIN to the
                    // source batch keep DNA rows that have only a free-text source or no source
                    // batch.
                    var sql = "SELECT batches.ID, batches.name, batches.trivialname, batches.description, projects.projectname, users.username AS owner, projectusers.allowedit, batches.status AS batchstatus, batches.dna_sourcetypeid, entitytypes.name AS source_type_name, dnasourcetypes.name AS source_type_name_external, batch_source.name AS strain_batch_name, batches.dna_sourcetypename_other FROM dnasourcetypes RIGHT OUTER JOIN batches INNER JOIN projects ON batches.projectid = projects.ID INNER JOIN projectusers ON projects.ID = projectusers.projectid INNER JOIN users ON batches.ownerid = users.ID ON dnasourcetypes.ID = batches.dna_sourcetypeid LEFT OUTER JOIN entitytypes INNER JOIN batches AS batch_source ON entitytypes.ID = batch_source.entitytypeid ON batches.dna_sourceid = batch_source.ID WHERE (projectusers.userid = @UserID) AND (batches.entitytypeid=@Type) AND (batches.status=@Status) ";
                    AddProjectOwnerWhereClauses(projectID, owner, ref sql);
                    // The lookup table's source type name is searched as the extra field, so
                    // matching covers lookup source names. It does not cover free-text "other"
                    // names or the entity type names of internal sources.
                    AddFindWhereClause(ref findText, findOption, ref sql, "dnasourcetypes.name");

                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        AddCommonParameters(currentUser, projectID, EntityTypeID.DNA, findText, status, cmd);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                DNADisplayItem di = new DNADisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                di.Name = new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, DBHelpers.ToString(rdr, "name"), di.ID);
                                di.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                di.EditLink = GetEditHyperlink(EntityTypeID.DNA, di.ID, DBHelpers.ToBoolean(rdr, "allowedit"));
                                // A source type ID of 0 means free text in
                                // dna_sourcetypename_other. IDs at or above
                                // Config.CustomLookupIDStart use the dnasourcetypes name. Lower
                                // IDs use the source batch's entity type name and fill
                                // StrainEntityName with the source batch's name.
                                byte sourceTypeID = DBHelpers.ToByte(rdr, "dna_sourcetypeid");
                                if (sourceTypeID == 0)
                                {
                                    di.SourceTypeName = DBHelpers.ToString(rdr, "dna_sourcetypename_other");
                                }
                                else if (sourceTypeID >= Config.CustomLookupIDStart)
                                {
                                    di.SourceTypeName = DBHelpers.ToString(rdr, "source_type_name_external");
                                }
                                else
                                {
                                    di.SourceTypeName = DBHelpers.ToString(rdr, "source_type_name");
                                    di.StrainEntityName = DBHelpers.ToString(rdr, "strain_batch_name");
                                }
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindList_PCR()");
                dList = null;
                throw;
            }
            return dList;
        }


        /// <summary>
        /// Follows the same flow as the oligo search, with a species join and genotype as the extra
        /// search field. Genotype goes through the description truncation rule before display.
        /// </summary>
        public static BacteriaDisplayList GetFindList_Bacteria(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
        {
            BacteriaDisplayList dList = new BacteriaDisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    totalRecs = GetFindTotalRecordCount(EntityTypeID.Bacteria, currentUser, projectID, owner, status, conn);
                    if(findOption != FindMatchOptions.ShowAll && string.IsNullOrWhiteSpace(findText))
                        return dList;
                
                    // The INNER JOIN to species drops any bacteria row whose bacteria_speciesid
                    // has no species row.
                    var sql = String.Format(SELECT_FIND_BASE_SQL, ",batches.genotype,batches.markersshortnames,species.name AS speciesname", "INNER JOIN species ON batches.bacteria_speciesid = species.ID");
                    AddProjectOwnerWhereClauses(projectID, owner, ref sql);
                    // The column is passed unqualified as "genotype" and is inserted as-is into
                    // the OR group that AddFindWhereClause builds.
                    AddFindWhereClause(ref findText, findOption, ref sql, "genotype");

                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        AddCommonParameters(currentUser, projectID, EntityTypeID.Bacteria, findText, status, cmd);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                BacteriaDisplayItem di = new BacteriaDisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                di.Name = new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, DBHelpers.ToString(rdr, "name"), di.ID);
                                di.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                di.EditLink = GetEditHyperlink(EntityTypeID.Bacteria, di.ID, DBHelpers.ToBoolean(rdr, "allowedit"));
                                di.SpeciesName = DBHelpers.ToString(rdr, "speciesname");
                                // Genotype gets the same length and first-line cut as
                                // descriptions, including the " (...)" marker.
                                di.Genotype = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "genotype"));
                                di.MarkersShortNames = DBHelpers.ToString(rdr, "markersshortnames");
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindList_EColi()");
                dList = null;
                throw;
            }
            return dList;
        }

        /// <summary>
        /// Builds its own text filter instead of calling AddFindWhereClause. Each item gets a fixed
        /// "open" link instead of a name link.
        /// </summary>
        public static GStockDisplayList GetFindList_GStock(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
        {
            GStockDisplayList dList = new GStockDisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    totalRecs = GetFindTotalRecordCount(EntityTypeID.GlycerolStock, currentUser, projectID, owner, status, conn);
                    if(findOption != FindMatchOptions.ShowAll && string.IsNullOrWhiteSpace(findText))
                        return dList;
                
                    // Both joins are INNER, so a stock is listed only when its construct batch and
                    // its host batch both exist.
                    var sql = String.Format(SELECT_FIND_BASE_SQL, ",batch_construct.name AS constructname, batch_host.name AS hostname", "INNER JOIN batches AS batch_construct ON batches.gs_constructid = batch_construct.ID INNER JOIN batches AS batch_host ON batches.gs_hostid = batch_host.ID");
                    AddProjectOwnerWhereClauses(projectID, owner, ref sql);
                    // Glycerol stocks have no name column in the display, so this filter searches
                    // description, construct name and host name instead of the shared name fields.
                    // Here, ShowAll or an empty text both mean no filter.
                    if (string.IsNullOrEmpty(findText) || findOption == FindMatchOptions.ShowAll)
                    {
                        // The query still has to end with ORDER BY and a semicolon, just as
                        // AddFindWhereClause would end it.
                        sql += " ORDER BY name;";
                    }
                    else
                    {
                        // {0} occurs three times and is filled with the same operator. For
                        // example, AnyPartOfField with "ab" produces "batches.description Like
                        // @FindText ..." and binds "%ab%".
                        var nameFilter = "AND ((batches.description {0} @FindText) OR (batch_construct.name {0} @FindText) OR (batch_host.name {0} @FindText)) ";
                        // Any option other than AnyPartOfField, ShowAll excepted, compares for
                        // exact equality.
                        var findStr = (findOption == FindMatchOptions.AnyPartOfField) ? "Like" : "=";
                        nameFilter = String.Format(nameFilter, findStr);
                        // The text goes through DBHelpers.CleanLike before the surrounding %
                        // wildcards are added. The result is what AddCommonParameters binds below.
                        if (findOption == FindMatchOptions.AnyPartOfField)
                            findText = "%" + DBHelpers.CleanLike(findText) + "%";
                        sql += nameFilter + " ORDER BY name;";
                    }
                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        // @FindText is bound even on the no-filter path, where the SQL does not
                        // reference it.
                        AddCommonParameters(currentUser, projectID, EntityTypeID.GlycerolStock, findText, status, cmd);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                GStockDisplayItem di = new GStockDisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                // The open link uses the fixed text in
                                // Config.FindBatchOpenLinkText with the batch ID as its tag,
                                // because stocks have no name column here.
                                di.OpenLink = new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, Config.FindBatchOpenLinkText, di.ID);
                                di.EditLink = GetEditHyperlink(EntityTypeID.GlycerolStock, di.ID, DBHelpers.ToBoolean(rdr, "allowedit"));
                                di.ConstructName = DBHelpers.ToString(rdr, "constructname");
                                di.HostName = DBHelpers.ToString(rdr, "hostname");
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindList_GStock()");
                dList = null;
                throw;
            }
            return dList;
        }


        /// <summary>
        /// Follows the same flow as the oligo search, with a species join, an optional parent worm
        /// and genotype as the extra search field.
        /// </summary>
        public static WormDisplayList GetFindList_Worm(SystemUser currentUser, int projectID, FindOwnerOptions owner, string findText, FindMatchOptions findOption, BatchStatus status, out int totalRecs)
        {
            WormDisplayList dList = new WormDisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    totalRecs = GetFindTotalRecordCount(EntityTypeID.Worm, currentUser, projectID, owner, status, conn);
                    if(findOption != FindMatchOptions.ShowAll && string.IsNullOrWhiteSpace(findText))
                        return dList;
                
                    // The INNER JOIN to species requires a species row. The LEFT OUTER self-join
                    // keeps worms without a parent, leaving parentname NULL.
                    var sql = String.Format(SELECT_FIND_BASE_SQL, ",batches.genotype,batches.cele_outcrosscount,batch_cele_parent.name AS parentname,species.name AS speciesname", "INNER JOIN species ON batches.worm_speciesid = species.ID LEFT OUTER JOIN batches AS batch_cele_parent ON batches.cele_parentid = batch_cele_parent.ID");
                    AddProjectOwnerWhereClauses(projectID, owner, ref sql);
                    AddFindWhereClause(ref findText, findOption, ref sql, "batches.genotype");

                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        AddCommonParameters(currentUser, projectID, EntityTypeID.Worm, findText, status, cmd);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                WormDisplayItem di = new WormDisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                di.Name = new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, DBHelpers.ToString(rdr, "name"), di.ID);
                                di.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                di.EditLink = GetEditHyperlink(EntityTypeID.Worm, di.ID, DBHelpers.ToBoolean(rdr, "allowedit"));
                                di.SpeciesName = DBHelpers.ToString(rdr, "speciesname");
                                // The outcross count is read as an integer and then turned into
                                // text for display.
                                di.OutcrossCount = DBHelpers.ToInt32(rdr, "cele_outcrosscount").ToString();
                                di.ParentName = DBHelpers.ToString(rdr, "parentname");
                                di.Genotype = DBHelpers.ToString(rdr, "genotype");
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindList_EColi()");
                dList = null;
                throw;
            }
            return dList;
        }

        /// <summary>
        /// Counts the batches of one type that the user can see, using the project, owner and
        /// status filters. It uses only the batches, projects and projectusers joins: no per-type
        /// joins and no text filter. It runs on the caller's open connection. Errors are logged and
        /// rethrown.
        /// </summary>
        private static int GetFindTotalRecordCount(EntityTypeID type, SystemUser currentUser, int projectID, FindOwnerOptions owner, BatchStatus status, DbConnection conn)
        {
            int result = 0;

            try
            {
                // Ends with a space, so AddProjectOwnerWhereClauses can append its AND clauses
                // directly. There is no ORDER BY, since only a count is read.
                var sql = "SELECT COUNT(*) AS RecordCount FROM batches INNER JOIN projects ON batches.projectid = projects.ID INNER JOIN projectusers ON projects.ID = projectusers.projectid WHERE (projectusers.userid=@UserID) AND (batches.entitytypeid=@Type) AND (batches.status=@Status) ";
                AddProjectOwnerWhereClauses(projectID, owner, ref sql);

                using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                {
                    // Only the four parameters this query can reference are bound. @ProjectID is
                    // bound even when the project clause was not appended.
                    DBHelpers.AddParameterWithValue(cmd, "@UserID", currentUser.ID, System.Data.DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, System.Data.DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Type", type, System.Data.DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@Status", status, System.Data.DbType.Byte);

                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        // A COUNT query returns one row. The default of 0 would remain only if no
                        // row came back.
                        if (rdr.Read())
                            result = DBHelpers.ToInt32(rdr, "RecordCount");
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetFindTotalRecordCount()");
                result = -1;
                throw;
            }

            return result;
        }

        /// <summary>
        /// Always returns a Hyperlink, never null. Without edit rights the link has null text and a
        /// tag of EntityTypeID.None with ID 0, which gives it nothing to point at.
        /// </summary>
        private static Hyperlink GetEditHyperlink(EntityTypeID typeID, int itemID, bool showEditLink)
        {
            Hyperlink link;
            if (showEditLink)
                link = new Hyperlink(HyperlinkActionType.EditBatch, Config.FindBatchEditLinkText, new HyperlinkEditBatchTag(typeID, itemID));
            else
                link = new Hyperlink(HyperlinkActionType.EditBatch, null, new HyperlinkEditBatchTag(EntityTypeID.None, 0));
            return link;
        }

        private static void AddProjectOwnerWhereClauses(int projectID, FindOwnerOptions owner, ref string sql)
        {
            if (projectID > 0)
                sql += "AND (batches.projectid=@ProjectID) ";
            if (owner == FindOwnerOptions.CurrentUser)
                sql += "AND (batches.ownerid=@UserID) ";
        }

        private static void AddFindWhereClause(ref string findText, FindMatchOptions findOption, ref string sql, string additionalSearchField = null)
        {
            if (findOption == FindMatchOptions.ShowAll)
            {
                sql += " ORDER BY batches.name;";
            }
            else
            {
                // The outer parenthesis opened here is left open on purpose. The optional extra
                // field may be OR-ed in first, and the group is closed when the ORDER BY is
                // appended.
                var nameFilter = "AND ((batches.name {0} @FindText) OR (batches.trivialname {0} @FindText) OR (batches.description {0} @FindText) ";
                var findStr = (findOption == FindMatchOptions.AnyPartOfField) ? "Like" : "=";
                nameFilter = String.Format(nameFilter, findStr);
                // The field name is inserted as SQL text, not as a parameter. Callers pass column
                // names written directly in this class.
                if (!string.IsNullOrEmpty(additionalSearchField))
                    nameFilter += String.Format("OR ({0} {1} @FindText)", additionalSearchField, findStr);
                sql += nameFilter + ") ORDER BY batches.name;";
                // Only AnyPartOfField changes findText. For every other option, including ShowAll
                // with null text, the value is bound unchanged.
                if (findOption == FindMatchOptions.AnyPartOfField)
                    findText = "%" + DBHelpers.CleanLike(findText) + "%";
            }
        }

        /// <summary>
        /// Binds the five parameters that the find SQL may reference. Type and status are sent as
        /// bytes, and the find text goes through as a string, which may be null for ShowAll.
        /// </summary>
        private static void AddCommonParameters(SystemUser currentUser, int projectID, EntityTypeID type, string findText, BatchStatus status, DbCommand cmd)
        {
            DBHelpers.AddParameterWithValue(cmd, "@UserID", currentUser.ID, System.Data.DbType.Int32);
            DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, System.Data.DbType.Int32);
            DBHelpers.AddParameterWithValue(cmd, "@Type", type, System.Data.DbType.Byte);
            DBHelpers.AddParameterWithValue(cmd, "@Status", status, System.Data.DbType.Byte);
            DBHelpers.AddParameterWithValue(cmd, "@FindText", findText, System.Data.DbType.String);
        }

        /// <summary>
        /// Returns an empty string for null or empty input. A TruncateDescriptionLength of 0 turns
        /// off the length cut. The text is then cut at its first '\r', unless that is the first
        /// character, and " (...)" is added after either cut. For example, with a limit of 10,
        /// "Line one\r\nmore" is cut to "Line one\r\n", then to "Line one", and becomes "Line one
        /// (...)".
        /// </summary>
        internal static string GetTruncatedDisplayDescription(string description)
        {
            var desc = string.Empty;
            if (!string.IsNullOrEmpty(description))
            {
                bool trimmed = false;
                if (Config.TruncateDescriptionLength == 0 || description.Length <= Config.TruncateDescriptionLength)
                {
                    desc = description;
                }
                else
                {
                    desc = description.Substring(0, Config.TruncateDescriptionLength);
                    trimmed = true;
                }
                // Only '\r' is looked for, so text that breaks lines with a bare '\n' is not cut
                // at the break.
                var newLineIdx = desc.IndexOf('\r');
                if (newLineIdx > 0)
                {
                    desc = desc.Substring(0, newLineIdx);
                    trimmed = true;
                }
                if (trimmed)
                    desc = desc + " (...)";
            }
            return desc;
        }

        /// <summary>
        /// Null or empty input gives an empty string. A limit of 0 or a short sequence is returned
        /// unchanged, and anything longer is cut and marked. For example, with a limit of 5,
        /// "ACGTACGT" becomes "ACGTA (...)". No line-break handling is done here.
        /// </summary>
        internal static string GetTruncatedOligoSequence(string sequence)
        {
            if (string.IsNullOrEmpty(sequence)) 
                return string.Empty;
            else if (Config.TruncateOligoSequenceLength == 0 || sequence.Length <= Config.TruncateOligoSequenceLength)
                return sequence;
            else
            {
                return sequence.Substring(0, Config.TruncateOligoSequenceLength) + " (...)";   
            }
        }


        #endregion

        #region Selector Methods

        /// <summary>
        /// Lists active batches of one type for a picker. It reuses the find template with an
        /// optional species column and always filters by Config.CurrentUser, not by a passed user.
        /// Unlike the find methods, it logs errors and returns null instead of rethrowing. A
        /// positive excludeBatchID leaves out that one batch.
        /// </summary>
        public static EntitySelectorDisplayList GetSelectorList(EntityTypeID typeID, int projectID, FindOwnerOptions owner, int excludeBatchID=0)
        {
            EntitySelectorDisplayList dList = new EntitySelectorDisplayList();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    // Only Bacteria and Worm fill these two strings. For every other type both
                    // stay empty, so {0} and {1} of the template add nothing.
                    string speciesJoin = "", speciesField="";
                    if (typeID == EntityTypeID.Bacteria)
                    {
                        speciesField = ",species.name AS speciesname";
                        speciesJoin = "INNER JOIN species ON batches.bacteria_speciesid = species.ID";
                    }
                    else if (typeID == EntityTypeID.Worm)
                    {
                        speciesField = ",species.name AS speciesname";
                        speciesJoin = "INNER JOIN species ON batches.worm_speciesid = species.ID";
                    }
                    
                    var sql = String.Format(SELECT_FIND_BASE_SQL, speciesField, speciesJoin);
                    // Applies the same project and owner rules as AddProjectOwnerWhereClauses,
                    // written inline so that the exclusion clause can be added before the single
                    // ORDER BY.
                    if (projectID > 0)
                        sql += "AND (batches.projectid=@ProjectID) ";
                    if (owner == FindOwnerOptions.CurrentUser)
                        sql += "AND (batches.ownerid=@UserID) ";
                    if (excludeBatchID > 0)
                        sql += "AND (batches.ID <> @ExcludeBatchID) ";

                    sql += "ORDER BY batches.name;";

                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@UserID", Config.CurrentUser.ID, System.Data.DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, System.Data.DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@Type", typeID, System.Data.DbType.Byte);
                        // Status is fixed to Active, so disposed batches never appear in a
                        // selector.
                        DBHelpers.AddParameterWithValue(cmd, "@Status", BatchStatus.Active, System.Data.DbType.Byte);
                        DBHelpers.AddParameterWithValue(cmd, "@ExcludeBatchID", excludeBatchID, System.Data.DbType.Int32);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                EntitySelectorDisplayItem di = new EntitySelectorDisplayItem();
                                di.ID = DBHelpers.ToInt32(rdr, "ID");
                                di.Name = DBHelpers.ToString(rdr, "name");
                                di.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                                // speciesname is read only for the two types whose query includes
                                // that column. Reading it for other types would name a column that
                                // is not in the result.
                                if (typeID == EntityTypeID.Bacteria || typeID == EntityTypeID.Worm)
                                    di.SpeciesName = DBHelpers.ToString(rdr, "speciesname");
                                di.Description = GetTruncatedDisplayDescription(DBHelpers.ToString(rdr, "description"));
                                di.ProjectName = DBHelpers.ToString(rdr, "projectname");
                                di.OwnerName = DBHelpers.ToString(rdr, "owner");
                                dList.Add(di);
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetSelectorList()");
                dList = null;
            }

            return dList;
        }


        #endregion

        #region Get Methods

        /// <summary>
        /// Reads the stored type first and then loads the full entity. The ID must exist: GetBase
        /// returns null for an unknown ID or an unrecognized type, and reading EntityTypeID from
        /// null then throws.
        /// </summary>
        public static Entity GetSingle(int entityID)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                // Both lookups share this one connection, which is disposed when the full load
                // returns.
                var baseEntity = GetBase(entityID, conn);
                return GetSingle(baseEntity.EntityTypeID, entityID, conn);
            }
        }

        /// <summary>
        /// The type passed in decides which extra columns are read and which subclass is built, so
        /// it must match the type stored on the row.
        /// </summary>
        public static Entity GetSingle(EntityTypeID type, int entityID)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetSingle(type, entityID, conn);
            }
        }


        /// <summary>
        /// Builds the full object graph on one connection. It calls itself for the PCR template and
        /// primers, the DNA source, the glycerol construct and host, and the worm parent, and it
        /// walks plasmid ancestors. Every nested load brings its own dependencies too, so the work
        /// fans out along all references. GetSingleBase returns null for a missing row, and the
        /// next line then throws.
        /// </summary>
        private static Entity GetSingle(EntityTypeID type, int entityID, DbConnection conn)
        {
            // Get the base entity information for all entity types:
            var entity = GetSingleBase(type, entityID, conn);
            // Add further information based on the entity type:
            entity.Project = ProjectDA.GetSingle(entity.ProjectID, conn);
            // Owner, active samples and attachments are loaded for every type, before the
            // type-specific part below.
            entity.Owner = SecurityDA.GetUser(entity.OwnerID, conn);
            entity.SamplesGridList = SampleDA.GetGridList(entityID, SampleGridListFilter.Active, conn);
            entity.Attachments = AttachmentDA.GetBatchAttachments(entityID, conn);

            // Types not listed here, such as None, keep only the common parts loaded above.
            switch (type)
            {
                case EntityTypeID.Oligo:
                    Oligo oligo = (Oligo)entity;
                    oligo.PCRDependencies = DependencyDA.GetPCROligoDependencies(entityID, conn);
                    oligo.ClonedDependencies = DependencyDA.GetClonedDependencies(entityID, conn);
                    entity = oligo;
                    break;
                case EntityTypeID.Vector:
                    Vector vector = (Vector)entity;
                    vector.Markers = MarkerDA.GetBatchMarkers(entityID, conn);
                    vector.GStockSamplesGridList = SampleDA.GetGStockSamplesGridList(entityID, SampleGridListFilter.Active, conn);
                    vector.PCRDependencies = DependencyDA.GetPCRTemplateDependencies(entityID, conn);
                    vector.ClonedDependencies = DependencyDA.GetClonedDependencies(entityID, conn);
                    // Descendants are collected from generation 0, starting with this vector's
                    // name, and then ordered by generation and then by descendant name.
                    vector.DescendantDependencies = DependencyDA.GetVectorDescendantDependencies(entityID, conn, 0, vector.Name);
                    vector.DescendantDependencies.Sort("Generation, DescendantEntityNameText");
                    entity = vector;
                    break;
                case EntityTypeID.Plasmid:
                    Plasmid plasmid = (Plasmid)entity;
                    plasmid.Type = PlasmidTypeDA.GetSingle(plasmid.TypeID, conn);
                    // Marker rows are split into the plasmid's own markers and inherited markers,
                    // each kept in its own list.
                    SetPlasmidMarkers(plasmid, conn);
                    // Ancestors and descendants are read only for a plasmid that has a parent.
                    // GetPlasmidAncestors adds the direct parent first, which is why index 0
                    // becomes ParentEntity.
                    if (plasmid.ParentEntityID > 0)
                    {
                        plasmid.AncestorEntities = GetPlasmidAncestors(plasmid, conn);
                        plasmid.DescendantEntities = GetPlasmidDescendants(entity.ID, conn);
                        plasmid.ParentEntity = plasmid.AncestorEntities[0];
                    }
                    plasmid.GStockSamplesGridList = SampleDA.GetGStockSamplesGridList(entityID, SampleGridListFilter.Active, conn);
                    plasmid.PCRDependencies = DependencyDA.GetPCRTemplateDependencies(entityID, conn);
                    plasmid.ClonedDependencies = DependencyDA.GetClonedDependencies(entityID, conn);
                    plasmid.InsertList = DependencyDA.GetInsertList(entityID, conn);
                    plasmid.DaughterDependencies = DependencyDA.GetPlasmidDaughterDependencies(entityID, conn);
                    plasmid.TransgeneDependencies = DependencyDA.GetTransgeneDependencies(entityID, conn);
                    entity = plasmid;
                    break;
                case EntityTypeID.PCRProduct:
                    PCRProduct pcrProduct = (PCRProduct)entity;
                    pcrProduct.TemplateType = PCRTemplateTypeDA.GetSingle(pcrProduct.TemplateTypeID, conn);
                    // InternalSelect marks a template that is another batch. Its template type ID
                    // is cast straight to EntityTypeID to choose the load. Otherwise
                    // TemplateEntity is left unset.
                    if (pcrProduct.TemplateType.InternalSelect)
                        pcrProduct.TemplateEntity = GetSingle((EntityTypeID)pcrProduct.TemplateTypeID, pcrProduct.TemplateEntityID, conn);
                    // Both primers are always loaded as full oligos, each with its own dependency
                    // lists.
                    pcrProduct.FwdPrimerEntity = (Oligo)GetSingle(EntityTypeID.Oligo, pcrProduct.FwdPrimerEntityID, conn);
                    pcrProduct.RevPrimerEntity = (Oligo)GetSingle(EntityTypeID.Oligo, pcrProduct.RevPrimerEntityID, conn);
                    pcrProduct.PCRDependencies = DependencyDA.GetPCRTemplateDependencies(entityID, conn);
                    pcrProduct.ClonedDependencies = DependencyDA.GetClonedDependencies(entityID, conn);
                    pcrProduct.TransgeneDependencies = DependencyDA.GetTransgeneDependencies(entityID, conn);
                    entity = pcrProduct;
                    break;
                case EntityTypeID.DNA:
                    DNA dnaEntity = (DNA)entity;
                    dnaEntity.SourceType = DNASourceTypeDA.GetSingle(dnaEntity.SourceTypeID, conn);
                    // Unlike PCR, DNA takes the source's entity type from
                    // SourceType.SelectEntityType rather than casting the lookup ID.
                    if (dnaEntity.SourceType.InternalSelect)
                        dnaEntity.SourceEntity = GetSingle(dnaEntity.SourceType.SelectEntityType, dnaEntity.SourceEntityID, conn);
                    dnaEntity.PCRDependencies = DependencyDA.GetPCRTemplateDependencies(entityID, conn);
                    entity = dnaEntity;
                    break;
                case EntityTypeID.Bacteria:
                    Bacteria bacteria = (Bacteria)entity;
                    bacteria.Species = SpeciesDA.GetSingle(bacteria.SpeciesID, conn);
                    bacteria.Markers = MarkerDA.GetBatchMarkers(bacteria.ID, conn);
                    bacteria.DNADependencies = DependencyDA.GetDNADependencies(entityID, conn);
                    bacteria.GStockDependencies = DependencyDA.GetGStockDependencies(entityID, conn);
                    entity = bacteria;
                    break;
                case EntityTypeID.GlycerolStock:
                    GlycerolStock gStockEntity = (GlycerolStock)entity;
                    // The construct can be any type, so GetBase first reads its stored type. The
                    // next line replaces that bare object with the full load for that type.
                    gStockEntity.ConstructEntity = GetBase(gStockEntity.ConstructEntityID, conn);
                    gStockEntity.ConstructEntity = GetSingle(gStockEntity.ConstructEntity.EntityTypeID, gStockEntity.ConstructEntityID, conn);
                    // The host is always loaded as a full Bacteria entity.
                    gStockEntity.HostEntity = (Bacteria)GetSingle(EntityTypeID.Bacteria, gStockEntity.HostEntityID, conn);
                    entity = gStockEntity;
                    break;
                case EntityTypeID.Worm:
                    Worm worm = (Worm)entity;
                    worm.Species = SpeciesDA.GetSingle(worm.SpeciesID, conn);
                    // A parent is loaded only when its ID is positive. Because each parent loads
                    // its own parent in turn, the whole ancestry is read.
                    if(worm.ParentWormID > 0)
                        worm.ParentWorm = (Worm)GetSingle(EntityTypeID.Worm, worm.ParentWormID, conn);
                    worm.TransgeneList = DependencyDA.GetTransgeneList(entityID, conn);
                    worm.DaughterStrainDependencies = DependencyDA.GetCelegansDaughterDependencies(entityID, conn);
                    worm.DNADependencies = DependencyDA.GetDNADependencies(entityID, conn);
                    entity = worm;
                    break;
            }

            return entity;
        }


        /// <summary>
        /// Loads only the base columns plus the columns of one type into a new subclass instance.
        /// It returns null when no row matches, when the type is not in the switch, or on any
        /// error; errors are logged and not rethrown. The optional transaction is passed to the
        /// command.
        /// </summary>
        private static Entity GetSingleBase(EntityTypeID type, int entityID, DbConnection conn, DbTransaction trans=null)
        {
            Entity entity = null;
            try
            {
                using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, null, trans))
                {
                    cmd.CommandText = SELECT_SINGLE_BASE_SQL;

                    // Vector adds no columns, and a type not listed adds none, so those queries
                    // select only the base list.
                    switch (type)
                    {
                        case EntityTypeID.Oligo:
                            cmd.CommandText += ",oligo_sequence,oligo_sequenceformat,oligo_phosphate";
                            break;
                        case EntityTypeID.Vector:
                            break;
                        case EntityTypeID.Plasmid:
                            cmd.CommandText += ",plas_typeid,plas_parenttype,plas_parentid,plas_constructionnote";
                            break;
                        
                        case EntityTypeID.PCRProduct:
                            cmd.CommandText += ",batches.pcr_templatetypeid,pcr_templateid,pcr_templatetypename_other,pcr_fwdprimerid,pcr_revprimerid";
                            break;
                        case EntityTypeID.DNA:
                            cmd.CommandText += ",batches.dna_sourcetypeid,dna_sourcetypename_other,batches.dna_sourceid";
                            break;
                        case EntityTypeID.Bacteria:
                            cmd.CommandText += ",bacteria_speciesid,genotype";
                            break;
                        case EntityTypeID.GlycerolStock:
                            cmd.CommandText += ",gs_constructid,gs_hostid";
                            break;
                        case EntityTypeID.Worm:
                            cmd.CommandText += ",worm_speciesid,genotype,cele_outcrosscount,cele_parentid";
                            break;
                    }
                    // The INNER JOIN to entitytypes supplies the type name, color and attachment
                    // flags. A batch whose type row is missing yields no row, and null is
                    // returned.
                    cmd.CommandText += " FROM batches INNER JOIN entitytypes ON batches.entitytypeid = entitytypes.ID WHERE batches.ID=@ID;";

                    DBHelpers.AddParameterWithValue(cmd, "@ID", entityID, System.Data.DbType.String);
                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        // Only the first row is read. FillBase runs while this reader is still
                        // open and does not use the connection itself.
                        if (rdr.Read())
                        {
                            switch (type)
                            {
                                case EntityTypeID.Oligo:
                                    Oligo oligo = new Oligo();
                                    FillBase(oligo, rdr, conn);
                                    oligo.Sequence = DBHelpers.ToString(rdr, "oligo_sequence");
                                    oligo.SequenceFormat = DBHelpers.ToString(rdr, "oligo_sequenceformat");
                                    oligo.HasPhosphate = DBHelpers.ToBoolean(rdr, "oligo_phosphate");
                                    entity = oligo;
                                    break;
                                case EntityTypeID.Vector:
                                    Vector vector = new Vector();
                                    FillBase(vector, rdr, conn);
                                    entity = vector;
                                    break;
                                case EntityTypeID.Plasmid:
                                    Plasmid plasmid = new Plasmid();
                                    FillBase(plasmid, rdr, conn);
                                    plasmid.TypeID = DBHelpers.ToInt32(rdr, "plas_typeid");
                                    // Construction holds the entity type of the parent batch, and
                                    // ParentEntityID holds the parent's ID.
                                    plasmid.Construction = (EntityTypeID)DBHelpers.ToByte(rdr, "plas_parenttype");
                                    plasmid.ConstructionNote = DBHelpers.ToString(rdr, "plas_constructionnote");
                                    plasmid.ParentEntityID = DBHelpers.ToInt32(rdr, "plas_parentid");
                                    entity = plasmid;
                                    break;
                                
                                case EntityTypeID.PCRProduct:
                                    PCRProduct pcrProduct = new PCRProduct();
                                    FillBase(pcrProduct, rdr, conn);
                                    pcrProduct.TemplateTypeID = DBHelpers.ToByte(rdr, "pcr_templatetypeid");
                                    pcrProduct.TemplateTypeNameOther = DBHelpers.ToString(rdr, "pcr_templatetypename_other");
                                    pcrProduct.TemplateEntityID = DBHelpers.ToInt32(rdr, "pcr_templateid");
                                    pcrProduct.FwdPrimerEntityID = DBHelpers.ToInt32(rdr, "pcr_fwdprimerid");
                                    pcrProduct.RevPrimerEntityID = DBHelpers.ToInt32(rdr, "pcr_revprimerid");
                                    entity = pcrProduct;
                                    break;
                                case EntityTypeID.DNA:
                                    DNA dnaEntity = new DNA();
                                    FillBase(dnaEntity, rdr, conn);
                                    dnaEntity.SourceTypeID = DBHelpers.ToByte(rdr, "dna_sourcetypeid");
                                    dnaEntity.SourceTypeNameOther = DBHelpers.ToString(rdr, "dna_sourcetypename_other");
                                    dnaEntity.SourceEntityID = DBHelpers.ToInt32(rdr, "dna_sourceid");
                                    entity = dnaEntity;
                                    break;
                                case EntityTypeID.Bacteria:
                                    Bacteria bacteria = new Bacteria();
                                    FillBase(bacteria, rdr, conn);
                                    bacteria.SpeciesID = DBHelpers.ToInt32(rdr, "bacteria_speciesid");
                                    bacteria.Genotype = DBHelpers.ToString(rdr, "genotype");
                                    entity = bacteria;
                                    break;
                                case EntityTypeID.GlycerolStock:
                                    GlycerolStock glyceral = new GlycerolStock();
                                    FillBase(glyceral, rdr, conn);
                                    glyceral.ConstructEntityID = DBHelpers.ToInt32(rdr, "gs_constructid");
                                    glyceral.HostEntityID = DBHelpers.ToInt32(rdr, "gs_hostid");
                                    entity = glyceral;
                                    break;
                                case EntityTypeID.Worm:
                                    Worm worm = new Worm();
                                    FillBase(worm, rdr, conn);
                                    worm.SpeciesID = DBHelpers.ToInt32(rdr, "worm_speciesid");
                                    worm.ParentWormID = DBHelpers.ToInt32(rdr, "cele_parentid");
                                    worm.OutcrossCount = DBHelpers.ToInt32(rdr, "cele_outcrosscount");
                                    worm.Genotype = DBHelpers.ToString(rdr, "genotype");
                                    entity = worm;
                                    break;
                            }
                        }
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetSingle(type, id, conn, trans)");
                entity = null;
            }
            return entity;
        }


        /// <summary>
        /// Public wrapper that opens its own connection and returns only base fields; the
        /// type-specific fields are not loaded.
        /// </summary>
        public static Entity GetBase(int entityID)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetBase(entityID, conn);
            }
        }

        private static Entity GetBase(int entityID, DbConnection conn, DbTransaction trans=null)
        {
            Entity entity = null;
            try
            {
                using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, null, trans))
                {
                    cmd.CommandText = "SELECT entitytypeid FROM batches WHERE batches.ID=@ID;";
                    DBHelpers.AddParameterWithValue(cmd, "@ID", entityID, System.Data.DbType.String);
                    EntityTypeID type = EntityTypeID.None;
                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read())
                            type = (EntityTypeID)DBHelpers.ToByte(rdr, "entitytypeid");
                        rdr.Close();
                    }

                    switch (type)
                    {
                        case EntityTypeID.Oligo:
                            entity = new Oligo();
                            break;
                        case EntityTypeID.Vector:
                            entity = new Vector();
                            break;
                        case EntityTypeID.Plasmid:
                            entity = new Plasmid();
                            break;
                        case EntityTypeID.PCRProduct:
                            entity = new PCRProduct();
                            break;
                        case EntityTypeID.DNA:
                            entity = new DNA();
                            break;
                        case EntityTypeID.Bacteria:
                            entity = new Bacteria();
                            break;
                        case EntityTypeID.GlycerolStock:
                            entity = new GlycerolStock();
                            break;
                        case EntityTypeID.Worm:
                            entity = new Worm();
                            break;
                        // None or any type without a subclass ends here with a null entity,
                        // without querying the base columns.
                        default:
                            return entity;
                    }

                    // Only CommandText changes: the @ID parameter added for the type query is
                    // still attached and is reused. The column list matches
                    // SELECT_SINGLE_BASE_SQL, which FillBase relies on.
                    cmd.CommandText = "SELECT batches.ID,projectid,ownerid,entitytypeid,batches.name,trivialname,description,labbookname,labbookpage,labbookdate,batches.concentrationunit AS entityconcunit,entitytypes.name AS entitytypename, entitytypes.optional AS entityoptional, entitytypes.displaycolor AS entitycolor,entitytypes.concentrationunit AS typeconcunit,attachmap,attachgel,attachsequence,attachother,labelid,batches.status AS batchstatus FROM batches INNER JOIN entitytypes ON batches.entitytypeid = entitytypes.ID WHERE batches.ID=@ID;";
                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        // If the row vanished between the two queries, the entity comes back as a
                        // bare subclass instance with unset fields rather than null.
                        if (rdr.Read())
                            FillBase(entity, rdr, conn);
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetBase(id, conn, trans)");
                entity = null;
            }
            return entity;
        }


        /// <summary>
        /// Finds the batch that owns a sample and returns its base entity. If the sample is
        /// missing, batchID stays 0 and GetBase(0) usually returns null. Errors in the sample query
        /// propagate, while GetBase logs and swallows its own.
        /// </summary>
        public static Entity GetBaseFromSampleID(int sampleID)
        {
            int batchID = 0;
            using (var conn = DBHelpers.GetConnection())
            {
                string sql = "SELECT batchid FROM samples WHERE id=@SID";
                using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@SID", sampleID, System.Data.DbType.String);
                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read())
                            batchID = DBHelpers.ToInt32(rdr, "batchid");
                        rdr.Close();
                    }
                }
                return GetBase(batchID, conn);
            }
        }

        /// <summary>
        /// Returns the stored parent ID of a batch. It returns 0 when no row is read and -1 on
        /// error.
        /// </summary>
        private static int GetPlasmidParentID(int entityID, DbConnection conn)
        {
            int id = 0;
            try
            {
                using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text))
                {
                    cmd.CommandText = "SELECT plas_parentid FROM batches WHERE batches.ID=@ID;";
                    DBHelpers.AddParameterWithValue(cmd, "@ID", entityID, System.Data.DbType.Int32);
                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read())
                            id = DBHelpers.ToInt32(rdr, "plas_parentid");
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetPlasmidParentID(id, conn)");
                id = -1;
            }
            return id;
        }

        /// <summary>
        /// Returns a batch's name, or null when the row is missing or the query fails.
        /// </summary>
        private static string GetEntityName(int entityID, DbConnection conn)
        {
            string name = null;
            try
            {
                using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text))
                {
                    cmd.CommandText = "SELECT name FROM batches WHERE batches.ID=@ID;";
                    DBHelpers.AddParameterWithValue(cmd, "@ID", entityID, System.Data.DbType.Int32);
                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read())
                            name = DBHelpers.ToString(rdr, "name");
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetBatchName(id, conn)");
                name = null;
            }
            return name;
        }

        /// <summary>
        /// Walks a plasmid's parent chain up to its base vector. At each step GetBase reads the
        /// type: a plasmid moves to its own parent, a vector ends the walk with its name, and any
        /// other type, a zero ID or a missing row ends it with null. For example, starting at
        /// plasmid 12 whose parent is vector 7, the walk reads 12, moves to 7 and returns the name
        /// of batch 7.
        /// </summary>
        private static string GetPlasmidBaseVectorName(int parentID, DbConnection conn)
        {
            string name = null;
            try
            {
                Entity entity = null;
                // The loop has no depth limit. It ends only at a zero parent, a vector, another
                // non-plasmid type, a row that GetBase cannot load, or an error.
                do
                {
                    entity = (parentID == 0) ? null : GetBase(parentID, conn);
                    if (entity != null)
                    {
                        if (entity.EntityTypeID == EntityTypeID.Plasmid)
                        {
                            // A failure here yields -1, and GetBase then finds no row for that ID,
                            // which ends the loop.
                            parentID = GetPlasmidParentID(parentID, conn);
                        }
                        else if (entity.EntityTypeID == EntityTypeID.Vector)
                        {
                            name = GetEntityName(parentID, conn);
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                } while (entity != null);
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetPlasmidBaseVectorName(id, conn)");
                name = null;
            }
            return name;
        }
        
        /// <summary>
        /// Returns the chain of parents, direct parent first, ending with the base vector when one
        /// is reached; it also sets pm.BaseVector. Each plasmid ancestor is loaded through the full
        /// GetSingle, which builds its own ancestor list in turn. For example, P3 with parent P2
        /// and grandparent V1 gives [P2, V1], while P2's own list is [V1]. Errors give a null list.
        /// </summary>
        private static EntityList GetPlasmidAncestors(Plasmid pm, DbConnection conn)
        {
            EntityList eList = new EntityList();
            try
            {
                Entity entity = null;
                int parentID = pm.ParentEntityID;
                do
                {
                    // A parentID of 0 makes entity null, which is the only way the do-while loop
                    // ends.
                    entity = (parentID == 0) ? null : GetBase(parentID, conn);
                    if (entity != null)
                    {
                        if (entity.EntityTypeID == EntityTypeID.Plasmid)
                        {
                            Plasmid pmp = (Plasmid)GetSingle(EntityTypeID.Plasmid, parentID, conn);
                            eList.Add(pmp);
                            parentID = pmp.ParentEntityID;
                        }
                        else if (entity.EntityTypeID == EntityTypeID.Vector)
                        {
                            Vector vector = (Vector)GetSingle(EntityTypeID.Vector, parentID, conn);
                            eList.Add(vector);
                            // Setting parentID to 0 after a vector stops the walk on the next
                            // pass, because the base vector is the top of the chain.
                            pm.BaseVector = vector;
                            parentID = 0;
                        }
                        else
                        {
                            // A parent that is neither plasmid nor vector ends the walk without
                            // being added to the list.
                            parentID = 0;
                        }
                    }
                } while (entity != null);
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetAncestors(plasmid, conn)");
                eList = null;
            }
            return eList;
        }

        /// <summary>
        /// Collects every batch whose plas_parentid is the given ID, then recurses into each of
        /// them. The list is therefore direct children first, followed by each child's subtree in
        /// turn. Each entry is a Plasmid carrying only its ID. Errors give a null list.
        /// </summary>
        private static EntityList GetPlasmidDescendants(int parentBatchID, DbConnection conn)
        {
            EntityList eList = new EntityList();
            try
            {
                using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text))
                {
                    cmd.CommandText = "SELECT ID FROM batches WHERE batches.plas_parentid=@ParentID;";
                    DBHelpers.AddParameterWithValue(cmd, "@ParentID", parentBatchID, System.Data.DbType.String);
                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            // Only the ID is set, through the Plasmid(int) constructor. No other
                            // columns are read for descendants.
                            Plasmid pm = new Plasmid(DBHelpers.ToInt32(rdr, "ID"));
                            eList.Add(pm);
                        }
                        rdr.Close();
                    }
                }
                // Each daughter's descendants are read once the reader is closed (MySQL allows one
                // open reader per connection).
                foreach (Entity pm in eList.ToArray())
                    eList.AddRange(GetPlasmidDescendants(pm.ID, conn));
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetPlasmidDescendants(parentBatchID, conn)");
                eList = null;
            }
            return eList;
        }

        /// <summary>
        /// Replaces both marker lists with new ones, then sorts the batch's marker rows into them
        /// by IsInherited. Any markers previously held on the object are discarded.
        /// </summary>
        private static void SetPlasmidMarkers(Plasmid pm, DbConnection conn)
        {
            pm.Markers = new MarkerList();
            pm.InheritedMarkers = new MarkerList();
            MarkerList allMarkers = MarkerDA.GetBatchMarkers(pm.ID, conn);
            foreach (Marker m in allMarkers)
            {
                if (m.IsInherited)
                    pm.InheritedMarkers.Add(m);
                else
                    pm.Markers.Add(m);
            }
        }

        /// <summary>
        /// Copies the base columns into an existing entity. The reader must contain every alias of
        /// the base select, and Project, Owner and EntityType must already be non-null objects,
        /// because their IDs are assigned here. Errors are logged and rethrown, so GetSingleBase
        /// and GetBase turn them into a null result.
        /// </summary>
        private static void FillBase(Entity entity, DbDataReader rdr, DbConnection conn)
        {
            try
            {
                entity.ID = DBHelpers.ToInt32(rdr, "ID");
                entity.ProjectID = DBHelpers.ToInt32(rdr, "projectid");
                entity.Project.ID = entity.ProjectID;
                entity.OwnerID = DBHelpers.ToInt32(rdr, "ownerid");
                entity.Owner.ID = entity.OwnerID;
                entity.Status = (BatchStatus)DBHelpers.ToByte(rdr, "batchstatus");
                entity.EntityTypeID = (EntityTypeID)DBHelpers.ToByte(rdr, "entitytypeid");
                entity.EntityType.ID = entity.EntityTypeID;
                entity.EntityType.Name = DBHelpers.ToString(rdr, "entitytypename");
                entity.EntityType.SampleConcentrationUnit = DBHelpers.ToString(rdr, "typeconcunit");
                entity.EntityType.IsOptional = DBHelpers.ToBoolean(rdr, "entityoptional");
                int colorInt = DBHelpers.ToInt32(rdr, "entitycolor");
                // The stored integer is read as a packed 32-bit ARGB value, with alpha in the top
                // byte.
                entity.EntityType.DisplayColor = System.Drawing.Color.FromArgb(colorInt);
                entity.EntityType.AttachMap = DBHelpers.ToBoolean(rdr, "attachmap");
                entity.EntityType.AttachGel = DBHelpers.ToBoolean(rdr, "attachgel");
                entity.EntityType.AttachSequence = DBHelpers.ToBoolean(rdr, "attachsequence");
                entity.EntityType.AttachOther = DBHelpers.ToBoolean(rdr, "attachother");
                entity.EntityType.LabelID = DBHelpers.ToInt32(rdr, "labelid");
                entity.Name = DBHelpers.ToString(rdr, "name");
                entity.TrivialName = DBHelpers.ToString(rdr, "trivialname");
                entity.Description = DBHelpers.ToString(rdr, "description");
                entity.SampleConcentrationUnit = DBHelpers.ToString(rdr, "entityconcunit");
                entity.LabBookName = DBHelpers.ToString(rdr, "labbookname");
                entity.LabBookPage = DBHelpers.ToString(rdr, "labbookpage");
                // The lab book date is kept as a nullable DateTime, so a missing date does not
                // become a default date value.
                entity.LabBookDate = DBHelpers.ToNullableDateTime(rdr, "labbookdate");

                // Empty trivial name, lab book name and lab book page are replaced with
                // Config.NoneString for display. AddBaseSaveParameters turns that placeholder back
                // into null before saving.
                entity.TrivialName = string.IsNullOrEmpty(entity.TrivialName) ? Config.NoneString : entity.TrivialName;
                entity.LabBookName = string.IsNullOrEmpty(entity.LabBookName) ? Config.NoneString : entity.LabBookName;
                entity.LabBookPage = string.IsNullOrEmpty(entity.LabBookPage) ? Config.NoneString : entity.LabBookPage;
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.FillBase()");
                throw;
            }
        }


        #endregion

        #region Common Non-Find/Get methods - (Save, Delete)

        /// <summary>
        /// Returns the name of the glycerol stock with the highest ID. When none exist it returns
        /// Config.GStockNamePrefix followed by "0", and on error it returns null.
        /// </summary>
        public static string GetLastGStockName()
        {
            string gsName = null;
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    // Highest ID is used as "last", so the result depends on insertion order, not
                    // on name order.
                    string sql = "SELECT TOP (1) name FROM batches WHERE(entitytypeid = @GS) ORDER BY ID DESC; ";
                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@GS", EntityTypeID.GlycerolStock, System.Data.DbType.Byte);
                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            if (rdr.Read())
                                gsName = DBHelpers.ToString(rdr, "name");
                            else
                                gsName = Config.GStockNamePrefix + "0";
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.GetLastGStockName()");
                gsName = null;
            }
            return gsName;
        }


        /// <summary>
        /// Despite its name, this checks whether the entity's name is already taken. For a new
        /// entity (ID 0) any batch with that name counts; for an existing one, any other batch
        /// does. On error it returns true, so a failure reports the name as taken.
        /// </summary>
        public static bool IDExists(Entity entity)
        {
            var result = true;
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    // Excluding the entity's own ID keeps an unchanged name from clashing with
                    // itself when an existing record is saved.
                    var sql = entity.ID == 0 ? "SELECT ID FROM batches WHERE name=@Name;" : "SELECT ID FROM batches WHERE (name=@Name) AND (ID <> @ID);";
                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@Name", entity.Name, System.Data.DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@ID", entity.ID, System.Data.DbType.String);
                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            result = rdr.Read();
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.IDExists(batch)");
                result = true;
            }
            return result;
        }


        /// <summary>
        /// Returns the main statement's affected-row count when the save commits, and 0 otherwise.
        /// History is written only after a successful save and in the same transaction, so both
        /// commit or both roll back. Errors from the private Save arrive as -1 and cause a
        /// rollback. For a new entity, ID and the placeholder fields have already been changed on
        /// the object even if the save is rolled back.
        /// </summary>
        public static int Save(Entity entity, HistoryItem history=null)
        {
            var result = 0;
            using (var conn = DBHelpers.GetConnection())
            {
                using (var trans = conn.BeginTransaction())
                {
                    // Called with the transaction, so the main row and all child rows form one
                    // unit.
                    result = Save(entity, conn, trans);
                    if (result > 0)
                    {
                        if (history != null)
                            HistoryDA.AddHistory(history, conn, trans);
                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            // A failed commit is rolled back and logged, and the method returns 0
                            // instead of throwing.
                            trans.Rollback();
                            result = 0;
                            LogsDA.WriteErrorLog(ex, "BatchDA.Save(entity).Commit()");
                        }
                    }
                    else
                    {
                        // Also covers -1 from a caught error inside the private Save.
                        trans.Rollback();
                        result = 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reuses one command for the whole save. It binds the base parameters, picks INSERT or
        /// UPDATE from ID 0 or not, adds the type's columns and parameters, executes, takes the new
        /// ID, then rewrites child inserts, transgenes and markers. Errors are logged and -1 is
        /// returned so the caller rolls back.
        /// </summary>
        private static int Save(Entity entity, DbConnection conn, DbTransaction trans)
        {
            var result = 0;
            try
            {
                using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, null, trans))
                {
                    // These lists stay null for types that do not carry them, and a null list
                    // leaves that child table untouched.
                    InsertList inserts = null;
                    TransgeneList transgenes = null;
                    MarkerList markers = null;

                    // @ID is bound even for INSERT, where the SQL does not reference it.
                    AddBaseSaveParameters(entity, cmd);
                    cmd.CommandText = entity.ID == 0 ? INSERT_BASE_SQL : UPDATE_BASE_SQL;
                    switch (entity.EntityTypeID)
                    {
                        case EntityTypeID.Oligo:
                            // The VALUES list repeats the ten base placeholders and then adds the
                            // type's own, in the same order as the columns. For oligos that is
                            // @Seq, @Fmt and @Phos.
                            if (entity.ID == 0)
                                cmd.CommandText += ",oligo_sequence,oligo_sequenceformat,oligo_phosphate) VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU,@Seq,@Fmt,@Phos);";
                            else
                                cmd.CommandText += ",oligo_sequence=@Seq,oligo_sequenceformat=@Fmt,oligo_phosphate=@Phos WHERE ID=@ID;";

                            Oligo oligo = (Oligo)entity;
                            DBHelpers.AddParameterWithValue(cmd, "@Seq", DBHelpers.DBNullIfNullOrEmpty(oligo.Sequence), System.Data.DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@Fmt", DBHelpers.DBNullIfNullOrEmpty(oligo.SequenceFormat), System.Data.DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@Phos", DBHelpers.DBNullIfNull(oligo.HasPhosphate), System.Data.DbType.Boolean);
                            break;
                        case EntityTypeID.Vector:
                            Vector vector = (Vector)entity;
                            // The vector's markers are kept aside and rewritten into markerdetails
                            // after the main statement.
                            markers = vector.Markers;
                            if (entity.ID == 0)
                                cmd.CommandText += ",markersshortnames) VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU,@MSN);";
                            else
                                cmd.CommandText += ",markersshortnames=@MSN WHERE ID=@ID;";

                            DBHelpers.AddParameterWithValue(cmd, "@MSN", DBHelpers.DBNullIfNullOrEmpty(vector.MarkersShortNames), System.Data.DbType.String);
                            break;
                        case EntityTypeID.Plasmid:
                            if (entity.ID == 0)
                                cmd.CommandText += ",plas_typeid,plas_parenttype,plas_parentid,plas_constructionnote,markersshortnames) VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU,@TID,@PPT,@PPI,@PCN,@MSN);";
                            else
                                cmd.CommandText += ",plas_typeid=@TID,plas_parenttype=@PPT,plas_parentid=@PPI,plas_constructionnote=@PCN,markersshortnames=@MSN WHERE ID=@ID;";

                            Plasmid plasmid = (Plasmid)entity;
                            DBHelpers.AddParameterWithValue(cmd, "@TID", plasmid.Type.ID, System.Data.DbType.Int32);
                            // With no parent, both parent type and parent ID are stored as NULL.
                            // Construction is stored only when a parent exists.
                            if (plasmid.ParentEntityID == 0)
                                DBHelpers.AddParameterWithValue(cmd, "@PPT", System.DBNull.Value, System.Data.DbType.Byte);
                            else
                                DBHelpers.AddParameterWithValue(cmd, "@PPT", plasmid.Construction, System.Data.DbType.Byte);
                            DBHelpers.AddParameterWithValue(cmd, "@PPI", DBHelpers.DBNullIfZero(plasmid.ParentEntityID), System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@PCN", DBHelpers.DBNullIfNullOrEmpty(plasmid.ConstructionNote), System.Data.DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@MSN", DBHelpers.DBNullIfNullOrEmpty(plasmid.MarkersShortNames), System.Data.DbType.String);

                            // Plasmids save AllMarkers, and each row records the marker's
                            // IsInherited flag. Plasmids also carry an inserts list.
                            markers = plasmid.AllMarkers;
                            inserts = plasmid.Inserts;
                            break;
                        case EntityTypeID.PCRProduct:
                            if (entity.ID == 0)
                                cmd.CommandText += ",pcr_templatetypeid,pcr_templateid,pcr_templatetypename_other,pcr_fwdprimerid,pcr_revprimerid) VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU,@TT,@TID,@TNO,@FID,@RID);";
                            else
                                cmd.CommandText += ",pcr_templatetypeid=@TT,pcr_templateid=@TID,pcr_templatetypename_other=@TNO,pcr_fwdprimerid=@FID,pcr_revprimerid=@RID WHERE ID=@ID;";

                            PCRProduct pcrProd = (PCRProduct)entity;
                            DBHelpers.AddParameterWithValue(cmd, "@TT", pcrProd.TemplateTypeID, System.Data.DbType.Byte);
                            // A template ID of 0 is stored as NULL. The primer IDs are stored as
                            // given.
                            DBHelpers.AddParameterWithValue(cmd, "@TID", DBHelpers.DBNullIfZero(pcrProd.TemplateEntityID), System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@TNO", DBHelpers.DBNullIfNullOrEmpty(pcrProd.TemplateTypeNameOther), System.Data.DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@FID", pcrProd.FwdPrimerEntityID, System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@RID", pcrProd.RevPrimerEntityID, System.Data.DbType.Int32);
                            break;
                        case EntityTypeID.DNA:
                            if (entity.ID == 0)
                                cmd.CommandText += ",dna_sourcetypeid,dna_sourceid,dna_sourcetypename_other) VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU,@STID,@SID,@STNO);";
                            else
                                cmd.CommandText += ",dna_sourcetypeid=@STID,dna_sourceid=@SID,dna_sourcetypename_other=@STNO WHERE ID=@ID;";

                            DNA dnaEntity = (DNA)entity;
                            DBHelpers.AddParameterWithValue(cmd, "@STID", dnaEntity.SourceTypeID, System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@SID", DBHelpers.DBNullIfZero(dnaEntity.SourceEntityID), System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@STNO", DBHelpers.DBNullIfNullOrEmpty(dnaEntity.SourceTypeNameOther), System.Data.DbType.String);
                            break;
                        case EntityTypeID.Bacteria:
                            if (entity.ID == 0)
                                cmd.CommandText += ",bacteria_speciesid,genotype,markersshortnames) VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU,@SID,@GT,@MSN);";
                            else
                                cmd.CommandText += ",bacteria_speciesid=@SID,genotype=@GT,markersshortnames=@MSN WHERE ID=@ID;";

                            Bacteria bacteria = (Bacteria)entity;
                            DBHelpers.AddParameterWithValue(cmd, "@SID", bacteria.SpeciesID, System.Data.DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@GT", DBHelpers.DBNullIfNullOrEmpty(bacteria.Genotype), System.Data.DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@MSN", DBHelpers.DBNullIfNullOrEmpty(bacteria.MarkersShortNames), System.Data.DbType.String);

                            markers = bacteria.Markers;
                            break;
                        case EntityTypeID.Worm:
                            if (entity.ID == 0)
                                cmd.CommandText += ",worm_speciesid,genotype,cele_outcrosscount,cele_parentid) VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU,@SID,@GT,@OCC,@BID);";
                            else
                                cmd.CommandText += ",worm_speciesid=@SID,genotype=@GT,cele_outcrosscount=@OCC,cele_parentid=@BID WHERE ID=@ID;";

                            Worm worm = (Worm)entity;
                            DBHelpers.AddParameterWithValue(cmd, "@SID", worm.SpeciesID, System.Data.DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@BID", DBHelpers.DBNullIfZero(worm.ParentWormID), System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@GT", DBHelpers.DBNullIfNullOrEmpty(worm.Genotype), System.Data.DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@OCC", worm.OutcrossCount, System.Data.DbType.Int32);

                            // Worms carry transgene child rows but no markers.
                            transgenes = worm.Transgenes;
                            break;
                        case EntityTypeID.GlycerolStock:
                            if (entity.ID == 0)
                                cmd.CommandText += ",gs_constructid,gs_hostid) VALUES (@PID,@OID,@Type,@Name,@TrivName,@Desc,@LBName,@LBPage,@LBDate,@CTU,@CID,@HID);";
                            else
                                cmd.CommandText += ",gs_constructid=@CID,gs_hostid=@HID WHERE ID=@ID;";

                            GlycerolStock gs = (GlycerolStock)entity;
                            DBHelpers.AddParameterWithValue(cmd, "@CID", gs.ConstructEntityID, System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@HID", gs.HostEntityID, System.Data.DbType.Int32);
                            break;
                    }

                    result = DBHelpers.ExecuteCmd(cmd, true);

                    // This must be read before GetInsertID replaces the ID. Otherwise a new entity
                    // would look like an existing one, and the child logic below would delete rows
                    // instead of setting host IDs.
                    bool newEntity = entity.ID == 0;
                    // Reads the key generated for the new batches row through the same command,
                    // inside the transaction.
                    if (newEntity)
                        entity.ID = DBHelpers.GetInsertID(cmd, "batches");
                   
                    // For a new entity, each insert gets the new host ID. For an existing one, all
                    // stored inserts of the host are deleted and the list is added again, so the
                    // list must be the complete set.
                    if (inserts != null)
                    {
                        if (newEntity)
                        {
                            foreach (Insert i in inserts)
                                i.HostEntityID = entity.ID;
                        }
                        else
                        {
                            cmd.CommandText = "DELETE FROM inserts WHERE hostbatchid=@HID;";
                            // Clearing is needed because the command still carries every base and
                            // type parameter from the main statement.
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@HID", entity.ID, System.Data.DbType.Int32);
                            DBHelpers.ExecuteCmd(cmd, true);
                        }
                        foreach (Insert i in inserts)
                            InsertDA.Add(i, null, conn, trans);
                    }

                    // Same replace-all rule as the inserts: set host IDs for a new entity, or
                    // delete and re-add for an existing one.
                    if (transgenes != null)
                    {
                        if (newEntity)
                        {
                            foreach (Transgene t in transgenes)
                                t.HostEntityID = entity.ID;
                        }
                        else
                        {
                            cmd.CommandText = "DELETE FROM transgenes WHERE hostbatchid=@HID;";
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@HID", entity.ID, System.Data.DbType.Int32);
                            DBHelpers.ExecuteCmd(cmd, true);
                        }

                        foreach (Transgene t in transgenes)
                            TransgeneDA.Add(t, null, conn, trans);
                    }

                    // Marker rows are always deleted and re-added, whether the entity is new or
                    // existing; for a new entity the delete finds nothing. An empty list removes
                    // all markers, while a null list keeps the stored ones.
                    if (markers != null)
                    {
                        cmd.CommandText = "DELETE FROM markerdetails WHERE batchid=@BID;";
                        cmd.Parameters.Clear();
                        DBHelpers.AddParameterWithValue(cmd, "@BID", entity.ID, System.Data.DbType.Int32);
                        DBHelpers.ExecuteCmd(cmd, true);

                        // The text is set once, and the parameters are cleared and rebound on
                        // every pass, one INSERT per marker.
                        cmd.CommandText = "INSERT INTO markerdetails (batchid, markerid, inherited) VALUES(@BID, @MID, @INH);";
                        foreach (Marker marker in markers)
                        {
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@BID", entity.ID, System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@MID", marker.ID, System.Data.DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@INH", marker.IsInherited, System.Data.DbType.Boolean);
                            DBHelpers.ExecuteCmd(cmd, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.Save(Batch)");
                result = -1;
            }
            return result;
        }


        /// <summary>
        /// Reverses FillBase's display placeholder by writing null back into the entity itself, so
        /// the object no longer holds Config.NoneString after a save. Empty or null strings and a
        /// null date are sent as DBNull through the DBHelpers helpers.
        /// </summary>
        private static void AddBaseSaveParameters(Entity entity, DbCommand cmd)
        {
            entity.TrivialName = (entity.TrivialName == Config.NoneString) ? null : entity.TrivialName;
            entity.LabBookName = (entity.LabBookName == Config.NoneString) ? null : entity.LabBookName;
            entity.LabBookPage = (entity.LabBookPage == Config.NoneString) ? null : entity.LabBookPage;

            DBHelpers.AddParameterWithValue(cmd, "@ID", entity.ID, System.Data.DbType.Int32);
            DBHelpers.AddParameterWithValue(cmd, "@PID", entity.ProjectID, System.Data.DbType.Int32);
            DBHelpers.AddParameterWithValue(cmd, "@OID", entity.OwnerID, System.Data.DbType.Int32);
            DBHelpers.AddParameterWithValue(cmd, "@Type", entity.EntityTypeID, System.Data.DbType.Byte);
            DBHelpers.AddParameterWithValue(cmd, "@Name", DBHelpers.DBNullIfNullOrEmpty(entity.Name), System.Data.DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@TrivName", DBHelpers.DBNullIfNullOrEmpty(entity.TrivialName), System.Data.DbType.String);
            // Description is bound as it is, without the empty-to-NULL conversion used for the
            // other text fields.
            DBHelpers.AddParameterWithValue(cmd, "@Desc", entity.Description, System.Data.DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@LBName", DBHelpers.DBNullIfNullOrEmpty(entity.LabBookName), System.Data.DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@LBPage", DBHelpers.DBNullIfNullOrEmpty(entity.LabBookPage), System.Data.DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@LBDate", DBHelpers.DBNullIfNull(entity.LabBookDate), System.Data.DbType.DateTime);
            DBHelpers.AddParameterWithValue(cmd, "@CTU", DBHelpers.DBNullIfNullOrEmpty(entity.SampleConcentrationUnit), System.Data.DbType.String);
        }


        /// <summary>
        /// Gathers four counts that tell whether a batch is still in use: samples with status 0 on
        /// this batch, active batches linked to it, inserts that use it and transgenes that use it.
        /// All four run on one command, whose parameters build up over time. Errors are logged and
        /// rethrown.
        /// </summary>
        public static EntityDisposeCheckResult CheckDispose(int entityID)
        {
            EntityDisposeCheckResult checks = new EntityDisposeCheckResult();
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text))
                    {
                        // @ID is bound once and reused by all four queries. @Active, added for the
                        // second query, stays on the command for the later ones.
                        DBHelpers.AddParameterWithValue(cmd, "@ID", entityID, System.Data.DbType.String);
                        // The sample status is a literal 0 in the SQL text, not a bound parameter.
                        cmd.CommandText = "SELECT COUNT(ID) AS IDCount FROM samples WHERE (status=0) AND (batchid = @ID);";
                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            if (rdr.Read())
                                checks.ActiveSampleCount = DBHelpers.ToInt32(rdr, "IDCount");
                            rdr.Close();
                        }
                        // Only active batches count as dependents. A link from a disposed batch
                        // through any of these columns does not add to DependencyCount.
                        cmd.CommandText = "SELECT COUNT(ID) AS IDCount FROM batches WHERE (status=@Active) AND ((plas_parentid = @ID) OR (pcr_templateid = @ID) OR (pcr_fwdprimerid = @ID) OR (pcr_revprimerid = @ID) OR (dna_sourceid = @ID) OR (gs_constructid = @ID) OR (gs_hostid = @ID) OR (cele_parentid = @ID));";
                        DBHelpers.AddParameterWithValue(cmd, "@Active", BatchStatus.Active, System.Data.DbType.Byte);
                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            if (rdr.Read())
                                checks.DependencyCount = DBHelpers.ToInt32(rdr, "IDCount");
                            rdr.Close();
                        }
                        cmd.CommandText = "SELECT COUNT(ID) AS IDCount FROM inserts WHERE (insertbatchid = @ID);";
                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            if (rdr.Read())
                                checks.InsertUsageCount = DBHelpers.ToInt32(rdr, "IDCount");
                            rdr.Close();
                        }
                        cmd.CommandText = "SELECT COUNT(ID) AS IDCount FROM transgenes WHERE (transgenebatchid = @ID);";
                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            if (rdr.Read())
                                checks.TransgeneUsageCount = DBHelpers.ToInt32(rdr, "IDCount");
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.CheckDispose(batchID)");
                checks = null;
                throw;
            }
            return checks;
        }


        /// <summary>
        /// Soft delete: the batch's status is set to Disposed. History is written only when exactly
        /// one row changed, in the same transaction. When no row matches, nothing is written, the
        /// empty transaction still commits and true is returned. A failed commit rolls back, logs
        /// and returns false; other errors are logged and rethrown.
        /// </summary>
        public static bool Dispose(int batchID, HistoryItem histItem)
        {
            bool result = false;
            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    using (var trans = conn.BeginTransaction())
                    {
                        var sql = "UPDATE batches SET status=@Disposed WHERE ID=@ID";
                        using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql, trans))
                        {
                            DBHelpers.AddParameterWithValue(cmd, "@Disposed", BatchStatus.Disposed, System.Data.DbType.Byte);
                            DBHelpers.AddParameterWithValue(cmd, "@ID", batchID, System.Data.DbType.Int32);
                            var count = DBHelpers.ExecuteCmd(cmd, true);
                            // Tying the history write to a count of 1 keeps a history entry from
                            // being added for an ID that matched nothing.
                            if (count == 1)
                                HistoryDA.AddHistory(histItem, conn, trans);
                        }
                        try
                        {
                            trans.Commit();
                            result = true;
                        }
                        catch (Exception exDel)
                        {
                            trans.Rollback();
                            LogsDA.WriteErrorLog(exDel, "BatchDA.Dispose.Commit()");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchDA.Dispose(batchID, histItem)");
                result = false;
                throw;
            }
            return result;
        }


        public static int Delete(int batchID)
        {
            var result = 0;
            using (var conn = DBHelpers.GetConnection())
            {
                using (var trans = conn.BeginTransaction())
                {
                    // NB must delete history before any object which is the target of one of the foreign keys
                    // NB can only have one cascade delete chain in an MS SQL Db, so we have deletes here to cover all scenarios
                    var sql = "DELETE FROM history FROM history INNER JOIN samples ON history.itemid = samples.ID WHERE samples.batchid=@BatchID;";
                    using (var cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql, trans))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@BatchID", batchID, System.Data.DbType.Int32);
                        // This count is overwritten by the next step and only shows whether the
                        // statement ran.
                        result = DBHelpers.ExecuteCmd(cmd, true);
                    
                        // Only CommandText changes; the @BatchID parameter bound above is reused
                        // by all later statements.
                        cmd.CommandText = "DELETE FROM history FROM history INNER JOIN batches ON history.itemid = batches.ID WHERE batches.ID=@BatchID;";
                        result = DBHelpers.ExecuteCmd(cmd, true);
                    
                        // Samples are removed only after their history rows, as the note above
                        // requires.
                        cmd.CommandText = "DELETE FROM samples WHERE samples.batchid=@BatchID;";
                        result = DBHelpers.ExecuteCmd(cmd, true);

                        // This count is the one checked below. For example, a batch with three
                        // samples yields 1 here and commits; an unknown ID yields 0 and rolls
                        // back.
                        cmd.CommandText = "DELETE FROM batches WHERE batches.ID=@BatchID;";
                        result = DBHelpers.ExecuteCmd(cmd, true);
                    }

                    if (result > 0)
                    {
                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            result = 0;
                            LogsDA.WriteErrorLog(ex, "BatchDA.Delete(id).Commit()");
                            throw;
                        }
                    }
                    else
                    {
                        trans.Rollback();
                        result = 0;
                    }
                }
            }
            return result;
        }


        #endregion


        #region Static Methods

        /// <summary>
        /// Returns the characters of an oligo sequence with tag markup characters skipped.
        /// </summary>
        /// <param name="sequenceMarkup">The full string to be unformatted.</param>
        /// <returns>The sequence characters without the skipped markup.</returns>
        public static string GetUnformattedOligoSequence(string sequenceMarkup)
        {
            // Copies characters into tempString and flushes them into the result at each '<' and
            // at the end. A '<' and the next character are dropped along with the character after
            // that; after "</", one more character is dropped. For example, "AC<b>GT</b>A" gives
            // "ACGTA". Null input throws inside the try, is logged, and returns null.
            string unformattedText = string.Empty;
            try
            {
                bool tagActive_flag = false;
                bool slashActive_flag = false;
                bool skipNextChar_flag = false;
                string tempString = string.Empty;
                // Only the single-character tag forms handled below are removed. In a longer tag
                // such as "<ab>", the '>' is kept.
                for (int i = 0; i < sequenceMarkup.Length; i++)
                {
                    // Drops the closing '>' that follows a one-letter tag name.
                    if (skipNextChar_flag)
                    {
                        skipNextChar_flag = false;
                        continue;
                    }

                    string charAt = sequenceMarkup.Substring(i, 1);
                    if (tagActive_flag)
                    {
                        tagActive_flag = false;
                        switch (charAt)
                        {
                            // A slash right after '<' marks a closing tag. Its letter is then
                            // consumed in the slash branch, and the '>' is skipped.
                            case "/":
                                slashActive_flag = true;
                                break;
                            // Any other character right after '<' is taken as the tag letter and
                            // dropped, and the next character, normally '>', is skipped too.
                            default:
                                skipNextChar_flag = true;
                                break;
                        }
                    }
                    else if (slashActive_flag)
                    {
                        // The tag letter after "</" is dropped here, and the '>' after it is
                        // skipped on the next pass.
                        slashActive_flag = false;
                        skipNextChar_flag = true;
                    }
                    else if (charAt == "<")
                    {
                        // Pending characters are flushed before the tag. Setting tempString to
                        // null is fine, because concatenating a string onto null yields the
                        // string.
                        if (!string.IsNullOrEmpty(tempString))
                        {
                            unformattedText += tempString;
                            tempString = null;
                        }
                        tagActive_flag = true;
                    }
                    else
                    {
                        tempString += charAt;
                    }
                }
                // Flushes the characters after the last tag. If the text ended inside a tag,
                // tempString may be null and nothing is added.
                unformattedText += tempString;
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "BatchManager.GetUnformattedOligoSequence(sequenceMarkup)");
                unformattedText = null;
            }
            return unformattedText;
        }


        #endregion
        
        
    }
}
