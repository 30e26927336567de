/*
 * Looks up, for one batch ID, the other batches linked to it through PCR primers and templates,
 * inserts, transgenes, parent links, DNA sources and stock hosts, and returns each set as a
 * display list. Every method takes a DbConnection from the caller and neither opens nor closes it,
 * so the caller owns the connection's lifetime. Each method builds a single SQL text command
 * through DBHelpers with the ID bound as a named parameter. It then maps each reader row to a
 * display item whose names become OpenBatch hyperlinks and whose descriptions are shortened by
 * EntityDA.GetTruncatedDisplayDescription. Any exception is written through LogsDA.WriteErrorLog
 * and makes the result null, so callers must tell null (failure) apart from an empty list (no
 * matching rows). GetVectorDescendantDependencies calls itself once per child, and only after its
 * own reader is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Provides methods for interacting with the dependency info of the Batch
    /// entity in the data store.
    /// </summary>
    public class DependencyDA
    {
        /// <summary>
        /// Gets all of the PCR entities that use the oligo entity
        /// as a primer, fwd or rev, in the data store with the specified ID.
        /// </summary>
        /// <param name="batchID">Specifies the entity in the data store.</param>
        /// <returns>List of PCR dependencies for the entity, or null if there is a problem.</returns>
        internal static PCRDependencyDisplayList GetPCROligoDependencies(int batchID, DbConnection conn)
        {
            // The list is created before the try, so a query with no matching rows returns an
            // empty list rather than null; only the catch replaces it with null.
            PCRDependencyDisplayList thePCRDependencyList = new PCRDependencyDisplayList();
            try
            {
                // this procedure should not be used with non-oligo sequence entities!  they will get no results back returned because these
                // are different entity types 

                string sqlCmd =
                    "SELECT batch_pcr.ID AS pcr_batch_id, batch_pcr.name AS pcr_name, batch_fwd.ID AS fwd_primer_id, " +
                         "batch_fwd.name AS fwd_primer_name, batch_rev.ID AS rev_primer_id, batch_rev.name AS rev_primer_name, entitytypes.name AS template_type, " +
                         "batch_template.ID AS template_id, batch_template.name AS template_name, batch_pcr.description AS pcr_description " +

                    "FROM entitytypes INNER JOIN " + 
                         "batches AS batch_template ON entitytypes.ID = batch_template.entitytypeid RIGHT OUTER JOIN " +
                         "batches AS batch_pcr ON batch_template.ID = batch_pcr.pcr_templateid LEFT OUTER JOIN " +
                         "batches AS batch_rev ON batch_pcr.pcr_revprimerid = batch_rev.ID LEFT OUTER JOIN " + 
                         "batches AS batch_fwd ON batch_pcr.pcr_fwdprimerid = batch_fwd.ID " +
                    "WHERE (batch_pcr.pcr_fwdprimerid = @BID) OR (batch_pcr.pcr_revprimerid = @BID)";

                // The template side is an inner join of entitytypes to the template batch, which
                // is then RIGHT OUTER JOINed to the PCR batches. A PCR with no template, or whose
                // template has no entity type row, still appears, with NULL template columns. The
                // two primer joins are LEFT OUTER for the same reason. The filter tests fwd OR rev
                // on each PCR row, so a PCR that uses this oligo as both primers comes back once,
                // not twice.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {                
                    // @BID appears twice in the query text but is bound once here; both primer
                    // tests in the WHERE read the same value.
                    DBHelpers.AddParameterWithValue(cmd, "@BID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        // One display item is built per result row; row order is whatever the
                        // database returns, since the query has no ORDER BY.
                        while (dr.Read())
                        {
                            PCRDependencyDisplayItem thePCRDependency = new PCRDependencyDisplayItem();
                            thePCRDependency.PCREntityID = DBHelpers.ToInt32(dr, "pcr_batch_id");
                            // The PCR name link reuses the PCREntityID set on the line above, so
                            // that assignment must stay first.
                            thePCRDependency.PCRName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "pcr_name"), thePCRDependency.PCREntityID);
                            // Each primer and the template get their own link to open that batch;
                            // the IDs come from the joined batch rows, which are NULL in the
                            // result set when no primer or template batch matched.
                            thePCRDependency.FwdPrimerOligoName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "fwd_primer_name"), DBHelpers.ToInt32(dr, "fwd_primer_id"));
                            thePCRDependency.RevPrimerOligoName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "rev_primer_name"), DBHelpers.ToInt32(dr, "rev_primer_id"));
                            // The template type is the entitytypes name of the template batch,
                            // kept as plain text rather than a link.
                            thePCRDependency.PCRTemplateType = DBHelpers.ToString(dr, "template_type");
                            thePCRDependency.PCRTemplateName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "template_name"), DBHelpers.ToInt32(dr, "template_id"));                            
                            // Only the truncated description is stored on the item; the full text
                            // is not kept.
                            thePCRDependency.PCRDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "pcr_description"));
                            thePCRDependencyList.Add(thePCRDependency);
                        }                                                
                        // Closing the reader frees the connection for the caller's next command;
                        // the using block still disposes it if an exception skips this line.
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while building the command, running it or mapping any row lands here;
                // items already added are dropped with the list, so a caller never receives a
                // partial result.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetPCRDependencies(batchID, conn)");
                thePCRDependencyList = null;
            }

            // Empty when no PCR uses the batch as a primer, null after an error.
            return thePCRDependencyList;
        }


        /// <summary>
        /// Gets all of the PCR entities that use template in the data store with the specified ID.
        /// </summary>
        /// <param name="batchID">Specifies the entity in the data store.</param>
        /// <returns>List of PCR dependencies for the entity, or null if there is a problem.</returns>
        internal static PCRDependencyDisplayList GetPCRTemplateDependencies(int batchID, DbConnection conn)
        {
            // Same structure as GetPCROligoDependencies; only the WHERE clause differs.
            PCRDependencyDisplayList thePCRDependencyList = new PCRDependencyDisplayList();
            try
            {
                string sqlCmd =
                    "SELECT batch_pcr.ID AS pcr_batch_id, batch_pcr.name AS pcr_name, batch_fwd.ID AS fwd_primer_id, " +
                        "batch_fwd.name AS fwd_primer_name, batch_rev.ID AS rev_primer_id, batch_rev.name AS rev_primer_name, entitytypes.name AS template_type, " +
                            "batch_template.ID AS template_id, batch_template.name AS template_name, batch_pcr.description AS pcr_description " +

                        "FROM entitytypes INNER JOIN " +
                            "batches AS batch_template ON entitytypes.ID = batch_template.entitytypeid RIGHT OUTER JOIN " +
                            "batches AS batch_pcr ON batch_template.ID = batch_pcr.pcr_templateid LEFT OUTER JOIN " +
                            "batches AS batch_rev ON batch_pcr.pcr_revprimerid = batch_rev.ID LEFT OUTER JOIN " +
                            "batches AS batch_fwd ON batch_pcr.pcr_fwdprimerid = batch_fwd.ID " +
                        "WHERE (batch_pcr.pcr_templateid = @BID)";

                // Selects PCR batches whose pcr_templateid equals the ID, using the same joins as
                // the primer query. If the template batch has no matching entitytypes row, the
                // inner join drops it and the template columns come back NULL even though the PCR
                // row is kept.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The batch ID is bound to @BID, the single parameter the template filter
                    // reads.
                    DBHelpers.AddParameterWithValue(cmd, "@BID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            // Rows map field for field as in GetPCROligoDependencies; here the
                            // template link points back at the batch that was asked for, and the
                            // two primer links vary per PCR.
                            PCRDependencyDisplayItem thePCRDependency = new PCRDependencyDisplayItem();
                            thePCRDependency.PCREntityID = DBHelpers.ToInt32(dr, "pcr_batch_id");
                            thePCRDependency.PCRName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "pcr_name"), thePCRDependency.PCREntityID);
                            thePCRDependency.FwdPrimerOligoName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "fwd_primer_name"), DBHelpers.ToInt32(dr, "fwd_primer_id"));
                            thePCRDependency.RevPrimerOligoName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "rev_primer_name"), DBHelpers.ToInt32(dr, "rev_primer_id"));
                            thePCRDependency.PCRTemplateType = DBHelpers.ToString(dr, "template_type");
                            thePCRDependency.PCRTemplateName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "template_name"), DBHelpers.ToInt32(dr, "template_id"));
                            thePCRDependency.PCRDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "pcr_description"));
                            thePCRDependencyList.Add(thePCRDependency);
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and discards any rows already read, so the caller gets null
                // instead of a partial list.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetPCRDependencies(batchID, conn)");
                thePCRDependencyList = null;
            }

            return thePCRDependencyList;
        }


        /// <summary>
        /// Gets all of the entities that hold the entity in the data store with the specified ID as an insert.
        /// </summary>
        /// <param name="batchID">Specifies the inserted entity in the data store.</param>
        /// <returns>List of clone dependencies, or null if there is a problem.</returns>
        internal static ClonedDependencyDisplayList GetClonedDependencies(int batchID, DbConnection conn)
        {
            // Starts as an empty list, so a batch held by no host returns an empty list rather
            // than null.
            ClonedDependencyDisplayList theClonedDependencyList = new ClonedDependencyDisplayList();
            try
            {
                string sqlCmd =
                    "SELECT batch_hosts.ID AS host_batch_id, batch_hosts.name AS host_name, batch_hosts.trivialname AS host_triv_name, " +
                        "batch_hosts.description AS host_description, entitytypes.name AS host_entitytype_name " +

                    "FROM inserts INNER JOIN " +
                        "batches AS batch_hosts ON inserts.hostbatchid = batch_hosts.ID INNER JOIN " +
                        "entitytypes ON batch_hosts.entitytypeid = entitytypes.ID " +
                    "WHERE (inserts.insertbatchid = @BID)";

                // Starts from the inserts table: each inserts row whose insertbatchid is the ID
                // yields its host batch. Both joins are inner, so an inserts row whose host batch
                // or host entity type is missing is left out. A host that holds this insert in two
                // inserts rows is listed twice.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The inserted batch's ID is bound to @BID, which the WHERE compares with
                    // inserts.insertbatchid.
                    DBHelpers.AddParameterWithValue(cmd, "@BID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            ClonedDependencyDisplayItem theClonedDependency = new ClonedDependencyDisplayItem();
                            // ClonedEntityID is read first because the name link on the following
                            // line needs it.
                            theClonedDependency.ClonedEntityID = DBHelpers.ToInt32(dr, "host_batch_id");
                            // The host's entity type name is shown as plain text.
                            theClonedDependency.ClonedEntityType = DBHelpers.ToString(dr, "host_entitytype_name");
                            theClonedDependency.ClonedEntityName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "host_name"), theClonedDependency.ClonedEntityID);
                            // The trivial name is copied as is; only the description is truncated.
                            theClonedDependency.ClonedEntityTrivialName = DBHelpers.ToString(dr, "host_triv_name");
                            theClonedDependency.ClonedEntityDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "host_description"));
                            theClonedDependencyList.Add(theClonedDependency);
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error discards the partial list and returns null.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetClonedDependencies(batchID, conn)");
                theClonedDependencyList = null;
            }

            return theClonedDependencyList;
        }



        

        /// <summary>
        /// Lists what the batch holds as inserts: one item per inserts row whose hostbatchid is
        /// batchID, including free-text inserts that point to no batch. Returns an empty list when
        /// there are none and null after an error.
        /// </summary>
        internal static InsertDisplayList GetInsertList(int batchID, DbConnection conn)
        {
            InsertDisplayList theList = new InsertDisplayList();
            try
            {
                // inserts is the preserved side of the RIGHT OUTER JOIN, so every inserts row for
                // this host is returned even when its insertbatchid matches no batch, or that
                // batch has no entity type. In that case the batch and entity type columns are
                // NULL, and only inserts.ID and otherdescription carry data.
                string sqlCmd =
                    "SELECT inserts.ID, batch_insert.ID AS insert_batch_id, entitytype_insert.name AS insert_entity_type_name, " +
                        "batch_insert.name AS insert_name, batch_insert.trivialname AS insert_triv_name, batch_insert.description AS insert_description, " +
                        "inserts.otherdescription " + 
                    "FROM entitytypes AS entitytype_insert INNER JOIN " +
                        "batches AS batch_insert ON entitytype_insert.ID = batch_insert.entitytypeid RIGHT OUTER JOIN " +
                        "inserts ON batch_insert.ID = inserts.insertbatchid " +
                    "WHERE (inserts.hostbatchid = @BID)";

                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@BID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            InsertDisplayItem item = new InsertDisplayItem();
                            // item.ID is the inserts row's own key, separate from the inserted
                            // batch's ID held in InsertEntityID.
                            item.ID = DBHelpers.ToInt32(dr, "ID");
                            // HostEntityID comes from the argument rather than the result set;
                            // every row matched inserts.hostbatchid = batchID, and the query does
                            // not select the host column.
                            item.HostEntityID = batchID;
                            // The value read here chooses between the two branches below.
                            item.InsertEntityID = DBHelpers.ToInt32(dr, "insert_batch_id");

                            // Other entity
                            if (item.InsertEntityID == 0)
                            {
                                // A row whose insert_batch_id reads as 0 gets the type "Other" and
                                // its otherdescription. It has no name link and no trivial name,
                                // and unlike the other branch its description is not passed
                                // through GetTruncatedDisplayDescription.
                                item.InsertEntityType = "Other";
                                item.InsertEntityDescription = DBHelpers.ToString(dr, "otherdescription");
                            }
                            // Real entity
                            else
                            {
                                // For a real inserted batch, the type, name link, trivial name and
                                // truncated description all come from the joined batch and
                                // entitytypes rows.
                                item.InsertEntityType = DBHelpers.ToString(dr, "insert_entity_type_name");
                                item.InsertEntityNameLink = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "insert_name"), item.InsertEntityID);
                                item.InsertEntityTrivialName = DBHelpers.ToString(dr, "insert_triv_name");
                                item.InsertEntityDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "insert_description"));
                            }
                            
                            // Both kinds of insert go into the same list, in database order.
                            theList.Add(item);
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns null in place of any rows already mapped.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetInsertDependencies(batchID, conn)");
                theList = null;
            }

            // Empty when the host has no inserts rows, null after an error.
            return theList;
        }



        /// <summary>
        /// Gets all of the daughter plasmids of the plasmid in the data store with the specified ID.
        /// </summary>
        /// <param name="batchID">Specifies the parent plasmid.</param>
        /// <returns>List of daughter dependencies, or null if there is a problem.</returns>
        internal static PlasmidDaughterDependencyDisplayList GetPlasmidDaughterDependencies(int batchID, DbConnection conn)
        {
            // Empty by default, so a plasmid with no daughters returns an empty list rather than
            // null.
            PlasmidDaughterDependencyDisplayList thePlasmidDaughterDependencyList = new PlasmidDaughterDependencyDisplayList();
            try
            {
                // NOTE -- now just allowing plasmid daughters from one step -- for vectors there is a 
                // separate routine that handles 

                string sqlCmd =
                    "SELECT batch_daughters.ID AS daughter_batch_id, entitytypes.name AS daughter_entitytype_name, " +
                        "batch_daughters.name AS daughter_name, batch_daughters.trivialname AS daughter_triv_name, " +
                        "batch_daughters.description AS daughter_description " +

                    "FROM batches AS batch_daughters INNER JOIN " +
                        "entitytypes ON batch_daughters.entitytypeid = entitytypes.ID " +
                    "WHERE (batch_daughters.plas_parentid = @PID) ORDER BY batch_daughters.name";

                // Reads one generation only: batches whose plas_parentid is the ID. The inner join
                // to entitytypes drops any daughter without an entity type row. Results are sorted
                // by name, unlike the descendant query below, which has no ORDER BY.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The parent plasmid's ID is bound to @PID, the value compared with
                    // plas_parentid.
                    DBHelpers.AddParameterWithValue(cmd, "@PID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            PlasmidDaughterDependencyDisplayItem thePlasmidDaughterDependency = new PlasmidDaughterDependencyDisplayItem();
                            // DaughterEntityID is set before the name link that reuses it.
                            thePlasmidDaughterDependency.DaughterEntityID = DBHelpers.ToInt32(dr, "daughter_batch_id");                            
                            thePlasmidDaughterDependency.DaughterEntityName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "daughter_name"), thePlasmidDaughterDependency.DaughterEntityID);
                            thePlasmidDaughterDependency.DaughterEntityTrivialName = DBHelpers.ToString(dr, "daughter_triv_name");
                            // The description is truncated for display; the trivial name on the
                            // line above is copied as is.
                            thePlasmidDaughterDependency.DaughterEntityDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "daughter_description"));
                            thePlasmidDaughterDependencyList.Add(thePlasmidDaughterDependency);
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns null, dropping any daughters already read.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetPlasmidDaughterDependencies(batchID, conn)");
                thePlasmidDaughterDependencyList = null;
            }

            return thePlasmidDaughterDependencyList;
        }

        /// <summary>
        /// Generationally looks up parent -> child plasmids.  also then keeps track of the parent for each child and returns this info also
        /// </summary>
        /// <param name="batchID">Specifies the parent plasmid.</param>
        /// <param name="conn">The open connection to the data store.</param>
        /// <param name="lastGeneration">The generation of the parent plasmid.</param>
        /// <param name="parentBatchName">The name of the parent plasmid.</param>
        /// <returns>List of descendants over all generations, or null if there is a problem.</returns>
        internal static VectorDescendantDependencyDisplayList GetVectorDescendantDependencies(int batchID, DbConnection conn, int lastGeneration, string parentBatchName)
        {
            // Each call reads the direct children of batchID and then calls itself for each child.
            // The loop runs over a ToArray snapshot taken before any grandchildren are added, so
            // it does not enumerate the list it is growing. That snapshot holds only the direct
            // children, and each recursive call covers the levels beneath its own child. The
            // result lists all direct children first, then the whole subtree of the first child,
            // then that of the second, and so on.
            VectorDescendantDependencyDisplayList theVectorDescendantDependencyList = new VectorDescendantDependencyDisplayList();
            try
            {
                string sqlCmd =
                    "SELECT batch_daughters.ID AS daughter_batch_id, entitytypes.name AS daughter_entitytype_name, " +
                        "batch_daughters.name AS daughter_name, batch_daughters.trivialname AS daughter_triv_name, " +
                        "batch_daughters.description AS daughter_description " +

                    "FROM batches AS batch_daughters INNER JOIN " +
                        "entitytypes ON batch_daughters.entitytypeid = entitytypes.ID " +
                    "WHERE (batch_daughters.plas_parentid = @PID)";

                // The inner join to entitytypes leaves out children without an entity type row;
                // within one level, children come in database order because there is no ORDER BY.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The ID whose children are wanted at this level is bound to @PID.
                    DBHelpers.AddParameterWithValue(cmd, "@PID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            VectorDescendantDependencyDisplayItem theVectorDescendantDependency = new VectorDescendantDependencyDisplayItem();
                            theVectorDescendantDependency.DescendantEntityID = DBHelpers.ToInt32(dr, "daughter_batch_id");
                            // Generation is one more than the caller's: with lastGeneration 0 the
                            // direct children are generation 1, their children generation 2, and
                            // so on.
                            theVectorDescendantDependency.Generation = lastGeneration + 1;

                            theVectorDescendantDependency.DescendantEntityType = DBHelpers.ToString(dr, "daughter_entitytype_name");
                            theVectorDescendantDependency.DescendantEntityName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "daughter_name"), theVectorDescendantDependency.DescendantEntityID);
                            theVectorDescendantDependency.DescendantEntityTrivialName = DBHelpers.ToString(dr, "daughter_triv_name");
                            theVectorDescendantDependency.DescendantEntityDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "daughter_description"));
                            // The parent name is filled only below the first level. Starting from
                            // plasmid P with lastGeneration 0, P's children C1 and C2 leave
                            // ParentEntityName unset. The recursive call for C1 runs with
                            // lastGeneration 1, so C1's children get C1's link text as their
                            // parent name.
                            if (lastGeneration > 0)
                                theVectorDescendantDependency.ParentEntityName = parentBatchName;

                            // Items for this level are added before any recursion, which is what
                            // places direct children ahead of deeper descendants in the result.
                            theVectorDescendantDependencyList.Add(theVectorDescendantDependency);
                        }
                        // Closing the reader here must happen before the recursion below issues
                        // its own command on the same connection.
                        dr.Close();
                    }
                }
                // now look for grand children, once the reader is closed (MySQL allows one open
                // reader per connection)
                foreach (VectorDescendantDependencyDisplayItem daughter in theVectorDescendantDependencyList.ToArray())
                    theVectorDescendantDependencyList.AddRange(GetVectorDescendantDependencies(daughter.DescendantEntityID, conn, lastGeneration + 1, daughter.DescendantEntityName.Text));
            }
            catch (Exception ex)
            {
                // An error in this level's query or mapping is logged here, and this level returns
                // null instead of a list.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetVectorDescendantDependencies(batchID, conn)");
                theVectorDescendantDependencyList = null;
            }            

            // Holds this level's children followed by every deeper descendant gathered by the
            // recursive calls.
            return theVectorDescendantDependencyList;
        }


        /// <summary>
        /// Gets all of the Transgene entities created from the Celegans in the data store with the specified ID.
        /// </summary>
        /// <param name="batchID">Specifies the worm in the data store.</param>
        /// <returns>List of Transgene dependencies for the entity, or null if there is a problem.</returns>
        internal static TransgeneDisplayList GetTransgeneList(int batchID, DbConnection conn)
        {
            // Empty by default, so a worm with no transgenes rows returns an empty list rather
            // than null.
            TransgeneDisplayList theList = new TransgeneDisplayList();
            try
            {
                string sqlCmd =
                    "SELECT transgenes.ID, batch_transgene.ID AS transgene_batch_id, entitytype_transgene.name AS transgene_entity_type_name, " +
                        "batch_transgene.name AS transgene_name, batch_transgene.trivialname AS transgene_triv_name, batch_transgene.description AS transgene_description, " +
                        "transgenes.otherdescription " +
                    "FROM entitytypes AS entitytype_transgene INNER JOIN " +
                        "batches AS batch_transgene ON entitytype_transgene.ID = batch_transgene.entitytypeid RIGHT OUTER JOIN " +
                        "transgenes ON batch_transgene.ID = transgenes.transgenebatchid " +
                    "WHERE (transgenes.hostbatchid = @BID)";
                // Built like GetInsertList but over the transgenes table. transgenes is the
                // preserved side of the RIGHT OUTER JOIN, so rows whose transgenebatchid matches
                // no batch still come back, with only transgenes.ID and otherdescription filled.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The host worm's ID is bound to @BID, which the WHERE compares with
                    // transgenes.hostbatchid.
                    DBHelpers.AddParameterWithValue(cmd, "@BID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            TransgeneDisplayItem item = new TransgeneDisplayItem();
                            // item.ID is the transgenes row key; unlike GetInsertList, no host ID
                            // is stored on the item.
                            item.ID = DBHelpers.ToInt32(dr, "ID");
                            item.TransgeneEntityID = DBHelpers.ToInt32(dr, "transgene_batch_id");
                            
                            // Other entity
                            if (item.TransgeneEntityID == 0)
                            {
                                // A row whose transgene_batch_id reads as 0 is shown as "Other"
                                // with its untruncated otherdescription and no name link or
                                // trivial name.
                                item.TransgeneEntityType = "Other";
                                item.TransgeneEntityDescription = DBHelpers.ToString(dr, "otherdescription");
                            }
                            // Real entity
                            else
                            {
                                // A real transgene batch supplies the type, link, trivial name and
                                // truncated description from the joined rows.
                                item.TransgeneEntityType = DBHelpers.ToString(dr, "transgene_entity_type_name");
                                item.TransgeneEntityNameLink = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "transgene_name"), item.TransgeneEntityID);
                                item.TransgeneEntityTrivialName = DBHelpers.ToString(dr, "transgene_triv_name");
                                item.TransgeneEntityDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "transgene_description"));
                            }
                            
                            theList.Add(item);
                        }

                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns null, discarding any rows already mapped.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetTransgeneDependencies(batchID, conn)");
                theList = null;
            }

            return theList;
        }


        /// <summary>
        /// Gets all of the worm entities that carry the Transgene in the data store with the specified ID.
        /// </summary>
        /// <param name="batchID">Specifies the transgene in the data store.</param>
        /// <returns>List of Transgene dependencies for the entity, or null if there is a problem.</returns>
        internal static TransgeneDependencyDisplayList GetTransgeneDependencies(int batchID, DbConnection conn)
        {
            // Empty by default, so a transgene carried by no worm returns an empty list rather
            // than null.
            TransgeneDependencyDisplayList theTransgeneDependencyList = new TransgeneDependencyDisplayList();
            try
            {
                string sqlCmd =
                    "SELECT batches.ID, batches.name, batches.trivialname, batches.description, batches.genotype FROM batches INNER JOIN transgenes ON batches.ID = transgenes.hostbatchid " +
                    "WHERE (transgenes.transgenebatchid = @BID)";                

                // The reverse of GetTransgeneList: it finds transgenes rows by transgenebatchid
                // and returns their host batches. The inner join drops rows whose host batch is
                // missing, and a host linked to this transgene in two rows appears twice.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The transgene's batch ID is bound to @BID.
                    DBHelpers.AddParameterWithValue(cmd, "@BID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            TransgeneDependencyDisplayItem theTransgeneDependency = new TransgeneDependencyDisplayItem();
                            // WormEntityID is set before the name link that reuses it.
                            theTransgeneDependency.WormEntityID = DBHelpers.ToInt32(dr, "ID");
                            theTransgeneDependency.WormEntityName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "name"), theTransgeneDependency.WormEntityID);
                            theTransgeneDependency.WormEntityTrivialName = DBHelpers.ToString(dr, "trivialname");                            
                            theTransgeneDependency.WormEntityDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "description"));
                            // The genotype is copied whole, while the description two lines above
                            // is truncated.
                            theTransgeneDependency.WormEntityGenotype = DBHelpers.ToString(dr, "genotype");                            
                            theTransgeneDependencyList.Add(theTransgeneDependency);
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns null instead of a partial list.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetTransgeneDependencies(batchID, conn)");
                theTransgeneDependencyList = null;
            }

            return theTransgeneDependencyList;
        }

        /// <summary>
        /// Gets all of the Celegan Strains with a parent with the specified batch ID.
        /// </summary>
        /// <param name="batchID">Specifies the worm in the data store.</param>
        /// <returns>List of celegan dependencies for the entity, or null if there is a problem.</returns>
        internal static WormDaughtersDisplayList GetCelegansDaughterDependencies(int batchID, DbConnection conn)
        {
            // Empty by default, so a strain with no children returns an empty list rather than
            // null.
            WormDaughtersDisplayList theWormDaughtersDisplayList = new WormDaughtersDisplayList();
            try
            {
                string sqlCmd =
                    "SELECT ID, name, trivialname, description, genotype " +
                    "FROM batches WHERE (cele_parentid = @PID);";

                // Reads direct children only, by cele_parentid, from the batches table alone.
                // There is no entity type join and no ordering, so no row is dropped for a missing
                // type and rows come in database order.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The parent strain's ID is bound to @PID.
                    DBHelpers.AddParameterWithValue(cmd, "@PID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            WormDaughtersDisplayItem theWormDaughtersDisplay = new WormDaughtersDisplayItem();
                            // StrainEntityID is set before the name link that reuses it.
                            theWormDaughtersDisplay.StrainEntityID = DBHelpers.ToInt32(dr, "ID");
                            theWormDaughtersDisplay.StrainEntityName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "name"), theWormDaughtersDisplay.StrainEntityID);
                            theWormDaughtersDisplay.StrainEntityTrivialName = DBHelpers.ToString(dr, "trivialname");
                            theWormDaughtersDisplay.StrainEntityDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "description"));
                            // The genotype is stored untruncated; only the description goes
                            // through GetTruncatedDisplayDescription.
                            theWormDaughtersDisplay.StrainGenotype = DBHelpers.ToString(dr, "genotype");
                            theWormDaughtersDisplayList.Add(theWormDaughtersDisplay);
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns null.
                LogsDA.WriteErrorLog(ex, "DependencyDA.CelegansDaughtersDisplayList(batchID, conn)");
                theWormDaughtersDisplayList = null;
            }

            return theWormDaughtersDisplayList;
        }

        /// <summary>
        /// Lists the batches whose dna_sourceid is batchID as display items with a link, trivial
        /// name and truncated description. Returns an empty list when none match and null after an
        /// error.
        /// </summary>
        internal static DNADependencyDisplayList GetDNADependencies(int batchID, DbConnection conn)
        {
            // Empty by default, so a batch that is no one's DNA source returns an empty list
            // rather than null.
            DNADependencyDisplayList theDNADependencyList = new DNADependencyDisplayList();
            try
            {
                string sqlCmd =
                    "SELECT ID, name, trivialname, description FROM batches WHERE (dna_sourceid = @DID);";

                // A single-table query with no join and no ordering, covering one level of source
                // links.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The source batch's ID is bound to @DID, the value compared with
                    // dna_sourceid.
                    DBHelpers.AddParameterWithValue(cmd, "@DID", batchID, DbType.String);
                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            DNADependencyDisplayItem theDNADependencyDisplayItem = new DNADependencyDisplayItem();
                            // DNAEntityID is set before the name link that reuses it.
                            theDNADependencyDisplayItem.DNAEntityID = DBHelpers.ToInt32(dr, "ID");
                            theDNADependencyDisplayItem.DNAEntityName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "name"), theDNADependencyDisplayItem.DNAEntityID);
                            theDNADependencyDisplayItem.DNAEntityTrivialName = DBHelpers.ToString(dr, "trivialname");
                            theDNADependencyDisplayItem.DNAEntityDescription = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "description"));
                            theDNADependencyList.Add(theDNADependencyDisplayItem);
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns null in place of any rows already read.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetDNADependencies(batchID, conn)");
                theDNADependencyList = null;
            }

            return theDNADependencyList;
        }


        /// <summary>
        /// Gets all of the GStock dependencies for the specified batch ID.
        /// </summary>
        /// <param name="batchID">Specifies the batch in the data store.</param>
        /// <returns>List of GStock dependencies for the batch, or null if there is a problem.</returns>
        internal static GStockDependencyDisplayList GetGStockDependencies(int batchID, DbConnection conn)
        {
            // Empty by default, so a host with no stocks returns an empty list rather than null.
            GStockDependencyDisplayList theGStockDependencyList = new GStockDependencyDisplayList();
            try
            {
                string sqlCmd =
                    "SELECT batches.ID AS gstock_id, batch_construct.ID AS construct_id, batch_construct.name AS construct_name, batch_host.ID AS host_id, " +
                        "batch_host.name AS host_name, batches.description " +
                    "FROM batches INNER JOIN batches AS batch_construct ON batches.gs_constructid = batch_construct.ID INNER JOIN " +
                    "batches AS batch_host ON batches.gs_hostid = batch_host.ID" +
                    " WHERE (batches.gs_hostid = @HID);";

                // Selects the stock batches whose gs_hostid is the ID. Both self-joins are inner,
                // so a stock whose construct or host batch is missing from batches is left out.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sqlCmd))
                {
                    // The host batch's ID is bound to @HID.
                    DBHelpers.AddParameterWithValue(cmd, "@HID", batchID, DbType.String);

                    using (DbDataReader dr = DBHelpers.GetDataReader(cmd))
                    {
                        while (dr.Read())
                        {
                            GStockDependencyDisplayItem theDisplay = new GStockDependencyDisplayItem();
                            // ID is the stock batch's own ID, while the link on the next line
                            // opens the construct batch instead.
                            theDisplay.ID = DBHelpers.ToInt32(dr, "gstock_id");
                            theDisplay.ConstructName = new Hyperlink(HyperlinkActionType.OpenBatch, DBHelpers.ToString(dr, "construct_name"), DBHelpers.ToInt32(dr, "construct_id"));
                            // The host name is kept as plain text rather than a link; every row
                            // here shares the same host, the batch that was asked for.
                            theDisplay.HostName = DBHelpers.ToString(dr, "host_name");
                            theDisplay.Description = EntityDA.GetTruncatedDisplayDescription(DBHelpers.ToString(dr, "description"));
                            theGStockDependencyList.Add(theDisplay);
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns null, dropping any stocks already mapped.
                LogsDA.WriteErrorLog(ex, "DependencyDA.GetGStockDependencies(batchID, conn)");
                theGStockDependencyList = null;
            }

            // Empty when no stock uses this batch as host, null after an error.
            return theGStockDependencyList;
        }

    }
}
