/*
 * Reads and maintains the PCR template types offered for a batch, drawing on two tables: entity
 * types flagged allowpcrtemplate in entitytypes, and user-added rows in pcrtemplatetypes, plus an
 * ID 0 entry built in memory. An ID is routed to one table or the other by comparing it with
 * Config.CustomLookupIDStart, and Fill records which table a row came from so that
 * SelectEntityType can be set. Add, Update, CanDelete and Delete touch only pcrtemplatetypes or
 * its use in batches.pcr_templatetypeid. GetList, the internal GetSingle, Add, Update and
 * CanDelete log exceptions through LogsDA.WriteErrorLog and return null, -1 or false instead of
 * throwing.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// PCR template types. ID 0 is "Other" (free text, never stored); IDs below
    /// Config.CustomLookupIDStart are entity types flagged allowpcrtemplate, whose batches are
    /// picked as the template; higher IDs are rows of pcrtemplatetypes.
    /// </summary>
    public class PCRTemplateTypeDA
    {
        #region Get

        /// <summary>
        /// Opens its own connection, which the using block disposes, and delegates to the overload
        /// below; a failure while opening the connection is not caught here.
        /// </summary>
        public static PCRTemplateType GetSingle(byte id)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return GetSingle(id, conn);
            }
        }

        /// <summary>
        /// Uses the caller's connection and leaves it open, so several lookups can share one
        /// connection; the caller owns and disposes it.
        /// </summary>
        internal static PCRTemplateType GetSingle(byte id, DbConnection conn)
        {
            // Returns before any query, so ID 0 resolves even when neither table has a matching
            // row.
            if (id == 0)
                return new PCRTemplateType() { ID = 0, Description = "Other", InternalSelect = false, SelectEntityType = EntityTypeID.None };

            PCRTemplateType item = null;
            try
            {
                // Worked case: an ID one below Config.CustomLookupIDStart is read from entitytypes
                // and comes back with SelectEntityType set to that ID; an ID equal to it is read
                // from pcrtemplatetypes and gets EntityTypeID.None.
                bool internalSelect = id < Config.CustomLookupIDStart;
                string sql = internalSelect ? "SELECT ID, name FROM entitytypes WHERE ID=@ID;" : "SELECT ID, name FROM pcrtemplatetypes WHERE ID=@ID;";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Byte);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        // When no row matches, item stays null, so a null result means either not
                        // found or a logged error.
                        if (rdr.Read()) item = Fill(rdr, internalSelect);
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PCRTemplateTypeDA.GetSingle(id,conn)");
                item = null;
            }
            return item;
        }

        /// <summary>
        /// Optional top item (ID 0), the entity types allowed as a template (by ID), the stored types
        /// (by name), then an optional bottom item (ID 0, "Other"). Returns null on error.
        /// </summary>
        public static PCRTemplateTypeList GetList(string topItemText = null, string bottomItemText = null)
        {
            PCRTemplateTypeList list = new PCRTemplateTypeList();
            try
            {
                // Top and bottom entries are added only for non-blank text; both use ID 0, so a
                // list built with both holds two ID 0 items that differ only by Description.
                if (!string.IsNullOrWhiteSpace(topItemText))
                    list.Add(new PCRTemplateType() { ID = 0, Description = topItemText, SelectEntityType = EntityTypeID.None });
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    // The two queries run one after the other on the same connection, and each
                    // reader is closed before the next command executes, so only one reader is
                    // open at a time.
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT ID, name FROM entitytypes WHERE allowpcrtemplate=1 ORDER BY ID;"))
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read()) list.Add(Fill(rdr, true));
                        rdr.Close();
                    }
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT ID, name FROM pcrtemplatetypes ORDER BY name;"))
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read()) list.Add(Fill(rdr, false));
                        rdr.Close();
                    }
                }
                if (!string.IsNullOrWhiteSpace(bottomItemText))
                    list.Add(new PCRTemplateType() { ID = 0, Description = bottomItemText, SelectEntityType = EntityTypeID.None });
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PCRTemplateTypeDA.GetList(top,bottom)");
                // Any failure discards the whole list, including entries already added, rather
                // than returning part of it.
                list = null;
            }
            return list;
        }

        private static PCRTemplateType Fill(DbDataReader rdr, bool internalSelect)
        {
            PCRTemplateType item = new PCRTemplateType();
            item.ID = DBHelpers.ToByte(rdr, "ID");
            item.Description = DBHelpers.ToString(rdr, "name");
            item.InternalSelect = internalSelect;
            // Only entity-type rows carry a selectable entity type, made by casting the byte ID to
            // EntityTypeID.
            item.SelectEntityType = internalSelect ? (EntityTypeID)item.ID : EntityTypeID.None;
            return item;
        }

        #endregion

        #region Add / Update / Delete

        /// <summary>
        /// Returns the new ID (from Config.CustomLookupIDStart up), 0 if nothing was inserted, -1 on error.
        /// </summary>
        public static int Add(string templateTypeName)
        {
            int recordID = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "INSERT INTO pcrtemplatetypes (name) VALUES (@Name);"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Name", templateTypeName, DbType.String);
                    // If the row count is anything other than one, recordID stays 0 and
                    // GetInsertID is never asked for an ID.
                    if (DBHelpers.ExecuteCmd(cmd) == 1)
                        recordID = DBHelpers.GetInsertID(cmd, "pcrtemplatetypes");
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PCRTemplateTypeDA.Add(name)");
                recordID = -1;
            }
            return recordID;
        }

        /// <summary>
        /// Sends the ID as a byte and writes only pcrtemplatetypes; the result is the affected-row
        /// count, so 0 means no stored type had that ID and -1 means an exception was logged.
        /// </summary>
        public static int Update(PCRTemplateType templateType)
        {
            int affected = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "UPDATE pcrtemplatetypes SET name=@Name WHERE ID=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", templateType.ID, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@Name", templateType.Description, DbType.String);
                    affected = DBHelpers.ExecuteCmd(cmd);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PCRTemplateTypeDA.Update(templateType)");
                affected = -1;
            }
            return affected;
        }

        /// <summary>
        /// Allowed only while no PCR batch uses the type; errors give false.
        /// </summary>
        public static bool CanDelete(int id)
        {
            bool allowed = false;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT COUNT(ID) AS usecount FROM batches WHERE pcr_templatetypeid=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
                    // ExecuteScalar returns the COUNT value, converted to int here; any count
                    // above zero means some batch still references the type.
                    allowed = Convert.ToInt32(cmd.ExecuteScalar()) == 0;
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PCRTemplateTypeDA.CanDelete(id)");
                allowed = false;
            }
            return allowed;
        }

        /// <summary>
        /// Deletes without checking usage, so callers run CanDelete first to avoid removing a type
        /// that batches still reference; the result is whatever DBHelpers.DeleteByID returns.
        /// </summary>
        public static int Delete(int id)
        {
            return DBHelpers.DeleteByID("pcrtemplatetypes", id);
        }

        #endregion
    }
}
