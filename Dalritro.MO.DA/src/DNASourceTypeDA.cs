/*
 * Reads and maintains the DNA source types offered when a batch's DNA source is chosen. Reads
 * merge two tables: entitytypes supplies the built-in choices and dnasourcetypes the user-added
 * ones. The private Fill marks each row with the table it came from, so callers know whether to
 * pick a batch of an entity type. Writes touch dnasourcetypes only. CheckExists and CanDelete are
 * separate queries that a caller runs before Add/Update and Delete, because those methods do not
 * check names or usage themselves. Each public method opens and disposes its own connection.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// DNA source types. ID 0 is "Other" (free text, never stored); IDs below
    /// Config.CustomLookupIDStart are entity types flagged allowdnasourcetype, whose batches are
    /// picked as the source; higher IDs are rows of dnasourcetypes.
    /// </summary>
    public class DNASourceTypeDA
    {
        #region Get

        /// <summary>
        /// Opens a connection and hands it to the overload below, which code inside this assembly
        /// can call to share a connection it already has open.
        /// </summary>
        public static DNASourceType GetSingle(byte id)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return GetSingle(id, conn);
            }
        }

        internal static DNASourceType GetSingle(byte id, DbConnection conn)
        {
            // ID 0 is answered without a query. The "Other" item is built here, so it exists even
            // though no table holds it.
            if (id == 0)
                return new DNASourceType() { ID = 0, Description = "Other", InternalSelect = false, SelectEntityType = EntityTypeID.None };

            DNASourceType item = null;
            try
            {
                // The ID range picks the table: an ID below Config.CustomLookupIDStart is looked
                // up in entitytypes, and any other ID in dnasourcetypes. An ID with no row in the
                // chosen table leaves item null.
                bool internalSelect = id < Config.CustomLookupIDStart;
                string sql = internalSelect ? "SELECT ID, name FROM entitytypes WHERE ID=@ID;" : "SELECT ID, name FROM dnasourcetypes WHERE ID=@ID;";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Byte);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read()) item = Fill(rdr, internalSelect);
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DNASourceTypeDA.GetSingle(id,conn)");
                // An error and a missing row both give null, so the result alone cannot tell them
                // apart.
                item = null;
            }
            return item;
        }

        /// <summary>
        /// Optional top item (ID 0), the entity types allowed as a source (by ID), the stored types
        /// (by name), then an optional bottom item (ID 0, "Other"). Returns null on error.
        /// </summary>
        public static DNASourceTypeList GetList(string topItemText = null, string bottomItemText = null)
        {
            DNASourceTypeList list = new DNASourceTypeList();
            try
            {
                // The top and bottom items both carry ID 0, so only their position in the list
                // tells them apart. Blank or whitespace text adds no item.
                if (!string.IsNullOrWhiteSpace(topItemText))
                    list.Add(new DNASourceType() { ID = 0, Description = topItemText, SelectEntityType = EntityTypeID.None });
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    // Only entity types flagged allowdnasourcetype=1 are listed, whereas GetSingle
                    // reads any entitytypes row below the custom ID start.
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT ID, name FROM entitytypes WHERE allowdnasourcetype=1 ORDER BY ID;"))
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read()) list.Add(Fill(rdr, true));
                        rdr.Close();
                    }
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT ID, name FROM dnasourcetypes ORDER BY name;"))
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read()) list.Add(Fill(rdr, false));
                        rdr.Close();
                    }
                }
                if (!string.IsNullOrWhiteSpace(bottomItemText))
                    list.Add(new DNASourceType() { ID = 0, Description = bottomItemText, SelectEntityType = EntityTypeID.None });
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DNASourceTypeDA.GetList(top,bottom)");
                // An error after some rows were read discards the partial list and gives null.
                list = null;
            }
            return list;
        }

        private static DNASourceType Fill(DbDataReader rdr, bool internalSelect)
        {
            DNASourceType item = new DNASourceType();
            item.ID = DBHelpers.ToByte(rdr, "ID");
            item.Description = DBHelpers.ToString(rdr, "name");
            item.InternalSelect = internalSelect;
            // For an entity type row the ID doubles as the type to select: for example,
            // entitytypes row 5 gives SelectEntityType (EntityTypeID)5. A stored type gets None.
            item.SelectEntityType = internalSelect ? (EntityTypeID)item.ID : EntityTypeID.None;
            return item;
        }

        #endregion

        #region Add / Update / Delete

        /// <summary>
        /// True when another stored type (ID other than id) has this name; errors also give true.
        /// </summary>
        public static bool CheckExists(int id, string description)
        {
            // Starts as true, so any failure reports a clash and blocks the save.
            bool exists = true;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT ID FROM dnasourcetypes WHERE ID <> @ID AND name=@Name;"))
                {
                    // Excluding the row's own ID lets an update keep its current name. With id 0,
                    // every row with a nonzero ID is compared. Whether the name match ignores case
                    // depends on the column's collation in the database.
                    DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Name", description, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        exists = rdr.Read();
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DNASourceTypeDA.CheckExists(id, description)");
                exists = true;
            }
            return exists;
        }

        /// <summary>
        /// Returns the new ID (from Config.CustomLookupIDStart up), 0 if nothing was inserted, -1 on error.
        /// </summary>
        public static int Add(string sourceTypeName)
        {
            int recordID = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "INSERT INTO dnasourcetypes (name) VALUES (@Name);"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Name", sourceTypeName, DbType.String);
                    // The new ID is fetched only when exactly one row was inserted; any other
                    // count leaves 0.
                    if (DBHelpers.ExecuteCmd(cmd) == 1)
                        recordID = DBHelpers.GetInsertID(cmd, "dnasourcetypes");
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DNASourceTypeDA.Add(name)");
                recordID = -1;
            }
            return recordID;
        }

        public static int Update(DNASourceType sourceType)
        {
            int affected = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "UPDATE dnasourcetypes SET name=@Name WHERE ID=@ID;"))
                {
                    // The ID is sent as a byte, as in GetSingle. An ID with no row gives 0
                    // affected.
                    DBHelpers.AddParameterWithValue(cmd, "@ID", sourceType.ID, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@Name", sourceType.Description, DbType.String);
                    affected = DBHelpers.ExecuteCmd(cmd);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DNASourceTypeDA.Update(sourceType)");
                affected = -1;
            }
            return affected;
        }

        /// <summary>
        /// Allowed only while no DNA batch uses the type; errors give false.
        /// </summary>
        public static bool CanDelete(int id)
        {
            bool allowed = false;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT COUNT(ID) AS usecount FROM batches WHERE dna_sourcetypeid=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
                    // Convert.ToInt32 accepts whichever integer type the provider returns for
                    // COUNT. Any nonzero count blocks deletion.
                    allowed = Convert.ToInt32(cmd.ExecuteScalar()) == 0;
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DNASourceTypeDA.CanDelete(id)");
                allowed = false;
            }
            return allowed;
        }

        public static int Delete(int id)
        {
            // Does not consult CanDelete; callers run that check themselves.
            return DBHelpers.DeleteByID("dnasourcetypes", id);
        }

        #endregion
    }
}
