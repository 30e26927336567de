/*
 * Reads and updates the rows of entitytypes, one per EntityTypeID value, and maps each row to an
 * EntityType through the private Fill. All three readers share Fill, so every item carries the
 * same fields. The readers return a single type, a list filtered in memory, or the PCR template
 * choices wrapped in optional placeholder items. The two writers split the columns:
 * UpdateImportProfile writes only the ip_* columns, while Update writes the display settings and
 * flags for a whole list inside one transaction. Neither writer touches name or ID. Errors are
 * logged and reported as null or -1 rather than thrown.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// The fixed entity types (entitytypes, ID = EntityTypeID): display settings, permissions and
    /// the import profile (ip_* columns hold the file column name mapped to each field).
    /// </summary>
    public class EntityTypeDA
    {
        #region Get

        /// <summary>
        /// Null when the type has no row, or on error.
        /// </summary>
        public static EntityType GetSingle(EntityTypeID typeID)
        {
            EntityType item = null;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM entitytypes WHERE ID=@ID;"))
                {
                    // The enum is sent as a byte, the same width that Fill reads the ID back with.
                    DBHelpers.AddParameterWithValue(cmd, "@ID", typeID, DbType.Byte);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        // A missing row leaves item null, the same result as an error.
                        if (rdr.Read()) item = Fill(rdr);
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "EntityTypeDA.GetSingle(typeID)");
                item = null;
            }
            return item;
        }

        /// <summary>
        /// The listed types, or every type when typeIDs is null, sorted by ID; null on error.
        /// </summary>
        public static EntityTypeList GetList(EntityTypeIDList typeIDs = null)
        {
            EntityTypeList list = new EntityTypeList();
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM entitytypes ORDER BY ID;"))
                using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                {
                    // Every row is read and the filter is applied in memory. A null typeIDs keeps
                    // all rows, while an empty list keeps none. For example, typeIDs {4, 1}
                    // returns just those two types in ID order, whatever order they were listed
                    // in.
                    while (rdr.Read())
                    {
                        EntityType item = Fill(rdr);
                        if (typeIDs == null || typeIDs.Contains(item.ID)) list.Add(item);
                    }
                    rdr.Close();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "EntityTypeDA.GetList(typeIDs)");
                // A failure part way through drops the rows already read and gives null.
                list = null;
            }
            return list;
        }

        /// <summary>
        /// The types whose batches may be a PCR template, between optional top and bottom items
        /// (both with ID None). Null on error.
        /// </summary>
        public static EntityTypeList GetPCRTemplateTypes(string topItemText = null, string bottomItemText = null)
        {
            EntityTypeList list = new EntityTypeList();
            try
            {
                // Placeholders use ID None, so selecting one can be told apart from selecting a
                // real type. Blank or whitespace text adds no placeholder.
                if (!string.IsNullOrWhiteSpace(topItemText))
                    list.Add(new EntityType() { ID = EntityTypeID.None, Name = topItemText });
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM entitytypes WHERE allowpcrtemplate=1 ORDER BY ID;"))
                using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                {
                    while (rdr.Read()) list.Add(Fill(rdr));
                    rdr.Close();
                }
                if (!string.IsNullOrWhiteSpace(bottomItemText))
                    list.Add(new EntityType() { ID = EntityTypeID.None, Name = bottomItemText });
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "EntityTypeDA.GetPCRTemplateTypes(top,bottom)");
                list = null;
            }
            return list;
        }

        private static EntityType Fill(DbDataReader rdr)
        {
            EntityType item = new EntityType();
            // The byte is cast straight to EntityTypeID, so a row whose ID has no enum member
            // still loads with that raw value.
            item.ID = (EntityTypeID)DBHelpers.ToByte(rdr, "ID");
            item.Name = DBHelpers.ToString(rdr, "name");
            item.IsOptional = DBHelpers.ToBoolean(rdr, "optional");
            // The colour is stored as a packed ARGB integer, as EntityDA reads it.
            item.DisplayColor = System.Drawing.Color.FromArgb(DBHelpers.ToInt32(rdr, "displaycolor"));
            item.SampleConcentrationUnit = DBHelpers.ToString(rdr, "concentrationunit");
            item.AttachMap = DBHelpers.ToBoolean(rdr, "attachmap");
            item.AttachGel = DBHelpers.ToBoolean(rdr, "attachgel");
            item.AttachSequence = DBHelpers.ToBoolean(rdr, "attachsequence");
            item.AttachOther = DBHelpers.ToBoolean(rdr, "attachother");
            // LabelID pairs with Update, which writes a label ID of 0 as NULL.
            item.LabelID = DBHelpers.ToInt32(rdr, "labelid");
            item.AllowPCRTemplate = DBHelpers.ToBoolean(rdr, "allowpcrtemplate");
            item.AllowDNASourceType = DBHelpers.ToBoolean(rdr, "allowdnasourcetype");
            item.AllowImport = DBHelpers.ToBoolean(rdr, "allowimport");
            item.Enabled = DBHelpers.ToBoolean(rdr, "enabled");
            // These eight ip_* columns are the ones UpdateImportProfile writes; Update leaves them
            // untouched.
            item.IPBatchName = DBHelpers.ToString(rdr, "ip_batchname");
            item.IPTrivialName = DBHelpers.ToString(rdr, "ip_trivialname");
            item.IPDescription = DBHelpers.ToString(rdr, "ip_description");
            item.IPLabBookName = DBHelpers.ToString(rdr, "ip_labbookname");
            item.IPLabBookPage = DBHelpers.ToString(rdr, "ip_labbookpage");
            item.IPLabBookDate = DBHelpers.ToString(rdr, "ip_labbookdate");
            item.IPOligoSequence = DBHelpers.ToString(rdr, "ip_oligosequence");
            item.IPOligoHasPhosphate = DBHelpers.ToString(rdr, "ip_oligohasphosphate");
            return item;
        }

        #endregion

        #region Update

        /// <summary>
        /// Writes the eight import profile column names; blanks are stored as NULL. Returns rows
        /// affected, or -1 on error.
        /// </summary>
        public static int UpdateImportProfile(EntityType entity)
        {
            int affected = 0;
            try
            {
                // Only the ip_* columns are set, so display settings and flags stay as stored. A
                // type with no row gives 0.
                string sql = "UPDATE entitytypes SET ip_batchname=@BN, ip_trivialname=@TN, ip_description=@DS, ip_labbookname=@LN, ip_labbookpage=@LP, ip_labbookdate=@LD, ip_oligosequence=@OS, ip_oligohasphosphate=@OP WHERE ID=@ID;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", entity.ID, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@BN", DBHelpers.DBNullIfNullOrEmpty(entity.IPBatchName), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@TN", DBHelpers.DBNullIfNullOrEmpty(entity.IPTrivialName), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@DS", DBHelpers.DBNullIfNullOrEmpty(entity.IPDescription), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@LN", DBHelpers.DBNullIfNullOrEmpty(entity.IPLabBookName), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@LP", DBHelpers.DBNullIfNullOrEmpty(entity.IPLabBookPage), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@LD", DBHelpers.DBNullIfNullOrEmpty(entity.IPLabBookDate), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@OS", DBHelpers.DBNullIfNullOrEmpty(entity.IPOligoSequence), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@OP", DBHelpers.DBNullIfNullOrEmpty(entity.IPOligoHasPhosphate), DbType.String);
                    affected = DBHelpers.ExecuteCmd(cmd);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "EntityTypeDA.UpdateImportProfile(entity)");
                affected = -1;
            }
            return affected;
        }

        /// <summary>
        /// Saves display settings and flags of every listed type in one transaction. Returns the
        /// rows updated, or -1 (nothing kept) when any update fails.
        /// </summary>
        public static int Update(EntityTypeList entities)
        {
            int affected = 0;
            try
            {
                // name is not in the SET list, so type names never change here. Every other
                // display column and flag is overwritten from the object, so the types passed in
                // must be fully loaded, for example from GetList.
                string sql = "UPDATE entitytypes SET concentrationunit=@CU, displaycolor=@DC, labelid=@LID, optional=@OPT, attachmap=@AM, attachgel=@AG, attachsequence=@AS, attachother=@AO, allowpcrtemplate=@APT, allowdnasourcetype=@ADS, allowimport=@AI, enabled=@EN WHERE ID=@ID;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                    {
                        foreach (EntityType et in entities)
                        {
                            // One command is reused for every type. Without clearing, each pass
                            // would add a second set of same-named parameters.
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@ID", et.ID, DbType.Byte);
                            DBHelpers.AddParameterWithValue(cmd, "@CU", DBHelpers.DBNullIfNullOrEmpty(et.SampleConcentrationUnit), DbType.String);
                            // Stored with ToArgb, the packed form that Fill turns back into a
                            // Color with FromArgb.
                            DBHelpers.AddParameterWithValue(cmd, "@DC", et.DisplayColor.ToArgb(), DbType.Int32);
                            // A label ID of 0 is written as NULL.
                            DBHelpers.AddParameterWithValue(cmd, "@LID", DBHelpers.DBNullIfZero(et.LabelID), DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@OPT", et.IsOptional, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@AM", et.AttachMap, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@AG", et.AttachGel, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@AS", et.AttachSequence, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@AO", et.AttachOther, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@APT", et.AllowPCRTemplate, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@ADS", et.AllowDNASourceType, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@AI", et.AllowImport, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@EN", et.Enabled, DbType.Boolean);
                            int rows = DBHelpers.ExecuteCmd(cmd);
                            // A negative row count stops the loop and marks the batch for
                            // rollback. A type with no matching row gives 0 and still counts as
                            // success: for example, updates of 1, 1 and 0 rows commit and return
                            // 2.
                            if (rows < 0) { affected = -1; break; }
                            affected += rows;
                        }
                    }
                    // An empty list leaves affected at 0 and commits no changes. An exception
                    // skips both Commit and Rollback, and the transaction is disposed uncommitted,
                    // which ADO.NET providers roll back on dispose.
                    if (affected >= 0) trans.Commit();
                    else trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "EntityTypeDA.Update(entities)");
                // An exception gives the same -1 as a failed row, so callers see a single failure
                // code.
                affected = -1;
            }
            return affected;
        }

        #endregion
    }
}
