/*
 * Reads and writes label designs and their positioned elements in the labels and labelelements
 * tables, and moves a single label to and from an XML file. Public methods open their own
 * connection through DBHelpers, catch and log any exception through LogsDA, and report failure as
 * null, 0 or -1 rather than throwing. Private overloads take a connection and an optional
 * transaction and do not catch, so several writes can commit or roll back together: a new label
 * with its elements, a delete, or an import that overwrites. SaveLabel and SaveElement pick INSERT
 * or UPDATE from an ID of 0, while FillLabel and FillElement map reader rows to objects. Duplicate
 * and Import both end in the same save paths, and Import is meant to follow CheckImport, whose
 * result supplies the overwrite ID.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Xml.Linq;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Label designs (labels) and their elements (labelelements; leftpos/toppos in 1/100 inch).
    /// Export/Import write one label with its elements to an XML file.
    /// </summary>
    public class LabelDA
    {
        private const string INSERT_LABEL_SQL = "INSERT INTO labels (name, type, widthmm, heightmm, columns, columngap, horizontaloffset, verticaloffset) VALUES (@Name, @Type, @W, @H, @Cols, @Gap, @HOff, @VOff);";
        private const string UPDATE_LABEL_SQL = "UPDATE labels SET name=@Name, type=@Type, widthmm=@W, heightmm=@H, columns=@Cols, columngap=@Gap, horizontaloffset=@HOff, verticaloffset=@VOff WHERE ID=@ID;";
        private const string INSERT_ELEMENT_SQL = "INSERT INTO labelelements (labelid, type, leftpos, toppos, rotation, pointsize, height, showhumanreadable, font, dataisfieldname, data, datafieldname) VALUES (@LID, @Type, @Left, @Top, @Rot, @PS, @H, @SHR, @Font, @DIF, @Data, @DFN);";
        private const string UPDATE_ELEMENT_SQL = "UPDATE labelelements SET labelid=@LID, type=@Type, leftpos=@Left, toppos=@Top, rotation=@Rot, pointsize=@PS, height=@H, showhumanreadable=@SHR, font=@Font, dataisfieldname=@DIF, data=@Data, datafieldname=@DFN WHERE ID=@ID;";

        #region Get

        /// <summary>
        /// Labels of one type (LabelType.None: every type) sorted by name, without elements, after
        /// an optional entry with ID 0. Returns null on error.
        /// </summary>
        public static LabelList GetList(LabelType type, string topItemText = null)
        {
            // The list is created before the try so the optional top entry is added first; on any
            // error it is replaced by null.
            LabelList list = new LabelList();
            try
            {
                // A null, empty or whitespace-only topItemText adds nothing; otherwise the entry
                // has ID 0 and the requested type, so a caller can tell it apart from stored
                // labels.
                if (!string.IsNullOrWhiteSpace(topItemText))
                    list.Add(new DalritroLabel() { ID = 0, Name = topItemText, Type = type });
                // LabelType.None drops the WHERE clause, so labels of every type are returned.
                string sql = (type == LabelType.None) ? "SELECT * FROM labels ORDER BY name;" : "SELECT * FROM labels WHERE type=@Type ORDER BY name;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    // The @Type parameter is added only when the chosen SQL contains it.
                    if (type != LabelType.None)
                        DBHelpers.AddParameterWithValue(cmd, "@Type", type, DbType.Byte);
                    // Rows pass through FillLabel only, so no element query runs and the listed
                    // labels carry no loaded elements.
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read()) list.Add(FillLabel(rdr));
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.GetList(type, topItemText)");
                // Returning null instead of a partial list lets callers such as CheckImport treat
                // a failed read as an error rather than as no labels.
                list = null;
            }
            return list;
        }

        /// <summary>
        /// The label with its elements (each pointing back at it); null when missing or on error.
        /// </summary>
        public static DalritroLabel GetSingle(int labelID)
        {
            DalritroLabel label = null;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    // A null transaction is passed, and any exception from the private overload
                    // surfaces here to be logged.
                    label = GetSingle(labelID, conn, null);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.GetSingle(labelID)");
                label = null;
            }
            return label;
        }

        /// <summary>
        /// Does not catch; callers inside a try or a transaction handle failures. It runs two
        /// queries on one connection, and the first reader is closed before the second command
        /// starts.
        /// </summary>
        private static DalritroLabel GetSingle(int labelID, DbConnection conn, DbTransaction trans)
        {
            DalritroLabel label = null;
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM labels WHERE ID=@ID;", trans))
            {
                DBHelpers.AddParameterWithValue(cmd, "@ID", labelID, DbType.Int32);
                using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                {
                    if (rdr.Read()) label = FillLabel(rdr);
                    rdr.Close();
                }
            }
            // A missing label returns null at once, without querying elements.
            if (label == null) return null;

            // Elements come back in ID order, and Export and Duplicate keep that order.
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM labelelements WHERE labelid=@ID ORDER BY ID;", trans))
            {
                DBHelpers.AddParameterWithValue(cmd, "@ID", labelID, DbType.Int32);
                using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                {
                    while (rdr.Read())
                    {
                        LabelElement el = FillElement(rdr);
                        // The back-reference is replaced with the fully loaded label, not the
                        // ID-only Label that FillElement filled in.
                        el.Label = label;
                        label.Elements.Add(el);
                    }
                    rdr.Close();
                }
            }
            return label;
        }

        /// <summary>
        /// One element (its Label carries only the label ID); null when missing or on error.
        /// </summary>
        public static LabelElement GetElement(int elementID)
        {
            // Unlike GetSingle, the element's Label carries only the ID that FillElement copies
            // from labelid.
            LabelElement el = null;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM labelelements WHERE ID=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", elementID, DbType.Int32);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read()) el = FillElement(rdr);
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.GetElement(elementID)");
                el = null;
            }
            return el;
        }

        /// <summary>
        /// Maps one labels row; the type column is read as a byte and cast to LabelType.
        /// </summary>
        private static DalritroLabel FillLabel(DbDataReader rdr)
        {
            DalritroLabel label = new DalritroLabel();
            label.ID = DBHelpers.ToInt32(rdr, "ID");
            label.Name = DBHelpers.ToString(rdr, "name");
            label.Type = (LabelType)DBHelpers.ToByte(rdr, "type");
            label.WidthMM = DBHelpers.ToInt32(rdr, "widthmm");
            label.HeightMM = DBHelpers.ToInt32(rdr, "heightmm");
            label.Columns = DBHelpers.ToInt32(rdr, "columns");
            label.ColumnGap = DBHelpers.ToInt32(rdr, "columngap");
            label.HorizontalOffset = DBHelpers.ToInt32(rdr, "horizontaloffset");
            label.VerticalOffset = DBHelpers.ToInt32(rdr, "verticaloffset");
            return label;
        }

        /// <summary>
        /// Maps one labelelements row; type and rotation are stored as bytes and cast to their
        /// enums, and height is read as a double.
        /// </summary>
        private static LabelElement FillElement(DbDataReader rdr)
        {
            LabelElement el = new LabelElement();
            el.ID = DBHelpers.ToInt32(rdr, "ID");
            el.LabelID = DBHelpers.ToInt32(rdr, "labelid");
            // Only the ID reaches the element's Label here; GetSingle later replaces the object
            // with the full label.
            el.Label.ID = el.LabelID;
            el.Type = (LabelElementType)DBHelpers.ToByte(rdr, "type");
            el.Left = DBHelpers.ToInt32(rdr, "leftpos");
            el.Top = DBHelpers.ToInt32(rdr, "toppos");
            el.Rotation = (RotationDegrees)DBHelpers.ToByte(rdr, "rotation");
            el.PointSize = DBHelpers.ToInt32(rdr, "pointsize");
            el.Height = DBHelpers.ToDouble(rdr, "height");
            el.ShowHumanReadable = DBHelpers.ToBoolean(rdr, "showhumanreadable");
            el.Font = DBHelpers.ToString(rdr, "font");
            el.DataIsFieldName = DBHelpers.ToBoolean(rdr, "dataisfieldname");
            el.Data = DBHelpers.ToString(rdr, "data");
            el.DataFieldName = DBHelpers.ToString(rdr, "datafieldname");
            return el;
        }

        #endregion

        #region Save / Duplicate / Delete

        /// <summary>
        /// Inserts (ID 0, together with any elements it holds) or updates the label's own fields;
        /// elements of an existing label are saved with SaveElement. Returns the label ID, or -1.
        /// </summary>
        public static int Save(DalritroLabel label)
        {
            // Starts as failure, so an exception before SaveLabel returns still yields -1.
            int result = -1;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    // isNew is taken before SaveLabel, because SaveLabel writes the new ID into
                    // label.ID.
                    bool isNew = label.ID == 0;
                    result = SaveLabel(label, conn, trans);
                    // Elements are inserted only with a new label; for an existing label only its
                    // own row is updated, and stored elements stay as they are.
                    if (result > 0 && isNew)
                    {
                        foreach (LabelElement el in label.Elements)
                        {
                            // The ID is forced to 0 so SaveElement inserts a new row under this
                            // label even if the element object came from elsewhere.
                            el.ID = 0;
                            // The first failed element stops the loop, and the whole save is then
                            // rolled back.
                            if (SaveElement(el, label.ID, conn, trans) <= 0) { result = -1; break; }
                        }
                    }
                    if (result > 0) trans.Commit();
                    else
                    {
                        trans.Rollback();
                        // After rollback, the ID that SaveLabel wrote is reset, so the label is
                        // treated as new again. For example, a new label whose second element
                        // fails returns -1 with label.ID back at 0.
                        if (isNew) label.ID = 0;
                        result = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.Save(label)");
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Saves a copy of the label, with the name and settings of sourceLabel and the stored
        /// elements of sourceLabel.ID. Returns the new label's ID, or -1.
        /// </summary>
        public static int Duplicate(DalritroLabel sourceLabel)
        {
            // The copy takes only the settings, including the same name; its ID is never set, so
            // Save takes the insert path.
            DalritroLabel copy = new DalritroLabel();
            CopySettings(sourceLabel, copy);
            LabelElementList elements = sourceLabel.Elements;
            // For a stored source, elements are reloaded from the database, so unsaved in-memory
            // element edits are not copied, while the settings still come from the passed object.
            // An unsaved source (ID 0) copies its in-memory elements.
            if (sourceLabel.ID > 0)
            {
                DalritroLabel stored = GetSingle(sourceLabel.ID);
                // GetSingle returns null both for a missing label and on a database error, and
                // either case gives -1.
                if (stored == null) return -1;
                elements = stored.Elements;
            }
            foreach (LabelElement el in elements)
                copy.Elements.Add(CopyElement(el));
            return Save(copy);
        }

        /// <summary>
        /// Deletes the label and its elements together; returns 1, 0 when there was no such label,
        /// or -1 on error.
        /// </summary>
        public static int Delete(int labelID)
        {
            // Elements are deleted before the label, in the same transaction, so either both go or
            // neither does.
            int result = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "DELETE FROM labelelements WHERE labelid=@ID;", trans))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ID", labelID, DbType.Int32);
                        // Zero element rows is fine, because a label may have no elements; only a
                        // negative result counts as failure.
                        if (DBHelpers.ExecuteCmd(cmd) >= 0)
                        {
                            // The same command and its @ID parameter are reused, with only the
                            // text swapped.
                            cmd.CommandText = "DELETE FROM labels WHERE ID=@ID;";
                            result = DBHelpers.ExecuteCmd(cmd);
                        }
                        else result = -1;
                    }
                    // Only a deleted label row commits. If the label does not exist, the result is
                    // 0 and the rollback also undoes any element rows removed for that ID. For
                    // example, a label with three elements gives 3 and then 1, so it commits and
                    // returns 1.
                    if (result > 0) trans.Commit();
                    else trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.Delete(labelID)");
                result = -1;
            }
            // Any negative value is normalised to -1.
            return result < 0 ? -1 : result;
        }

        /// <summary>
        /// Does not catch; it runs in the caller's transaction. It returns -1 unless exactly one
        /// row is affected, so updating an ID that no longer exists also fails.
        /// </summary>
        private static int SaveLabel(DalritroLabel label, DbConnection conn, DbTransaction trans)
        {
            bool isNew = label.ID == 0;
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, isNew ? INSERT_LABEL_SQL : UPDATE_LABEL_SQL, trans))
            {
                DBHelpers.AddParameterWithValue(cmd, "@ID", label.ID, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@Name", label.Name, DbType.String);
                DBHelpers.AddParameterWithValue(cmd, "@Type", label.Type, DbType.Byte);
                DBHelpers.AddParameterWithValue(cmd, "@W", label.WidthMM, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@H", label.HeightMM, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@Cols", label.Columns, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@Gap", label.ColumnGap, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@HOff", label.HorizontalOffset, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@VOff", label.VerticalOffset, DbType.Int32);
                if (DBHelpers.ExecuteCmd(cmd) != 1) return -1;
                // GetInsertID reads the new key through the same command, and so within the same
                // transaction.
                if (isNew) label.ID = DBHelpers.GetInsertID(cmd, "labels");
            }
            return label.ID;
        }

        #endregion

        #region Elements

        /// <summary>
        /// Inserts (ID 0) or updates the element; returns its ID, or -1.
        /// </summary>
        public static int SaveElement(LabelElement element)
        {
            // Runs without a transaction; the element's own LabelID decides which label it belongs
            // to.
            int result = -1;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    result = SaveElement(element, element.LabelID, conn, null);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.SaveElement(element)");
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// The labelID argument wins over el.LabelID and is written back, so the object matches the
        /// stored row. Save and Import use this to attach elements to the label they have just
        /// saved.
        /// </summary>
        private static int SaveElement(LabelElement el, int labelID, DbConnection conn, DbTransaction trans)
        {
            bool isNew = el.ID == 0;
            el.LabelID = labelID;
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, isNew ? INSERT_ELEMENT_SQL : UPDATE_ELEMENT_SQL, trans))
            {
                DBHelpers.AddParameterWithValue(cmd, "@ID", el.ID, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@LID", labelID, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@Type", el.Type, DbType.Byte);
                DBHelpers.AddParameterWithValue(cmd, "@Left", el.Left, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@Top", el.Top, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@Rot", el.Rotation, DbType.Byte);
                DBHelpers.AddParameterWithValue(cmd, "@PS", el.PointSize, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@H", el.Height, DbType.Double);
                DBHelpers.AddParameterWithValue(cmd, "@SHR", el.ShowHumanReadable, DbType.Boolean);
                // Null or empty font, data and field-name strings are stored as NULL.
                DBHelpers.AddParameterWithValue(cmd, "@Font", DBHelpers.DBNullIfNullOrEmpty(el.Font), DbType.String);
                DBHelpers.AddParameterWithValue(cmd, "@DIF", el.DataIsFieldName, DbType.Boolean);
                DBHelpers.AddParameterWithValue(cmd, "@Data", DBHelpers.DBNullIfNullOrEmpty(el.Data), DbType.String);
                DBHelpers.AddParameterWithValue(cmd, "@DFN", DBHelpers.DBNullIfNullOrEmpty(el.DataFieldName), DbType.String);
                if (DBHelpers.ExecuteCmd(cmd) != 1) return -1;
                if (isNew) el.ID = DBHelpers.GetInsertID(cmd, "labelelements");
            }
            return el.ID;
        }

        /// <summary>
        /// Moves an element (1/100 inch); returns rows affected, or -1 on error.
        /// </summary>
        public static int UpdateElementPosition(int elementID, int left, int top)
        {
            // Changes only leftpos and toppos; returns 0 when no element has that ID.
            int affected = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "UPDATE labelelements SET leftpos=@Left, toppos=@Top WHERE ID=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", elementID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Left", left, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Top", top, DbType.Int32);
                    affected = DBHelpers.ExecuteCmd(cmd);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.UpdateElementPosition(elementID,left,top)");
                affected = -1;
            }
            return affected;
        }

        public static int DeleteElement(int elementID)
        {
            // Removes a single element row outside any transaction; the owning label is not
            // touched.
            return DBHelpers.DeleteByID("labelelements", elementID);
        }

        #endregion

        #region Export / Import

        /// <summary>
        /// Writes the label and its elements to filePath as XML. Returns 1, 0 when the label does
        /// not exist, or -1 on error.
        /// </summary>
        public static int Export(int labelID, string filePath)
        {
            try
            {
                // GetSingle also returns null on a database error, so a failed read gives 0 here,
                // not -1.
                DalritroLabel label = GetSingle(labelID);
                if (label == null) return 0;
                // Enum values go through XAttribute as their ToString names, which ReadFile parses
                // back with Enum.Parse. Null strings become empty attributes because XAttribute
                // does not accept a null value.
                XElement root = new XElement("label",
                    new XAttribute("name", label.Name ?? string.Empty),
                    new XAttribute("type", label.Type),
                    new XAttribute("widthmm", label.WidthMM),
                    new XAttribute("heightmm", label.HeightMM),
                    new XAttribute("columns", label.Columns),
                    new XAttribute("columngap", label.ColumnGap),
                    new XAttribute("horizontaloffset", label.HorizontalOffset),
                    new XAttribute("verticaloffset", label.VerticalOffset));
                // Neither label nor element IDs are written, so an import always creates new
                // element rows.
                foreach (LabelElement el in label.Elements)
                {
                    root.Add(new XElement("element",
                        new XAttribute("type", el.Type),
                        new XAttribute("left", el.Left),
                        new XAttribute("top", el.Top),
                        new XAttribute("rotation", el.Rotation),
                        new XAttribute("pointsize", el.PointSize),
                        new XAttribute("height", el.Height.ToString(CultureInfo.InvariantCulture)),
                        new XAttribute("showhumanreadable", el.ShowHumanReadable),
                        new XAttribute("font", el.Font ?? string.Empty),
                        new XAttribute("dataisfieldname", el.DataIsFieldName),
                        new XAttribute("data", el.Data ?? string.Empty),
                        new XAttribute("datafieldname", el.DataFieldName ?? string.Empty)));
                }
                // An existing file at filePath is overwritten.
                new XDocument(root).Save(filePath);
                return 1;
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.Export(labelID, filePath)");
                return -1;
            }
        }

        /// <summary>
        /// Checks a label file: -1 when it cannot be read as one, otherwise the ID of a stored label
        /// with the same name (to offer as overwriteID to Import), or 0 when the name is free.
        /// </summary>
        public static int CheckImport(string filePath)
        {
            // ReadFile logs and returns null for unreadable or nameless files, which gives -1.
            DalritroLabel label = ReadFile(filePath);
            if (label == null) return -1;
            LabelList labels = GetList(LabelType.None);
            if (labels == null) return -1;
            // Names are compared exactly and case-sensitively. If several labels share the name,
            // the first in name order is returned.
            DalritroLabel found = labels.Find(l => l.Name == label.Name);
            return (found == null) ? 0 : found.ID;
        }

        /// <summary>
        /// Adds the label in the file, or with overwriteID > 0 replaces that label's settings and
        /// elements by it. Returns the label ID, or -1 (nothing changed).
        /// </summary>
        public static int Import(string filePath, int overwriteID)
        {
            // The file is parsed again here, so it can change between CheckImport and Import.
            DalritroLabel label = ReadFile(filePath);
            if (label == null) return -1;
            // Without an overwrite target, the label goes through Save as a new label together
            // with all its elements.
            if (overwriteID <= 0) return Save(label);

            int result = -1;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    // Setting the ID makes SaveLabel run an UPDATE. An overwriteID with no stored
                    // label affects 0 rows, so the import fails and nothing changes.
                    label.ID = overwriteID;
                    result = SaveLabel(label, conn, trans);
                    if (result > 0)
                    {
                        // The old elements are deleted inside the transaction, so a later failure
                        // restores them.
                        using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "DELETE FROM labelelements WHERE labelid=@ID;", trans))
                        {
                            DBHelpers.AddParameterWithValue(cmd, "@ID", overwriteID, DbType.Int32);
                            if (DBHelpers.ExecuteCmd(cmd) < 0) result = -1;
                        }
                        // After the first failure the remaining saves are skipped rather than the
                        // loop being broken. For example, overwriteID 7 with two file elements
                        // updates label 7, replaces its elements and commits, returning 7.
                        foreach (LabelElement el in label.Elements)
                            if (result > 0 && SaveElement(el, overwriteID, conn, trans) <= 0) result = -1;
                    }
                    if (result > 0) trans.Commit();
                    else
                    {
                        trans.Rollback();
                        result = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelDA.Import(filePath, overwriteID)");
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Reads a file written by Export; null (logged) when it is not a label file.
        /// </summary>
        private static DalritroLabel ReadFile(string filePath)
        {
            try
            {
                // The root element must be named label; any other XML gives null without logging.
                XElement root = XDocument.Load(filePath).Root;
                if (root == null || root.Name != "label") return null;
                DalritroLabel label = new DalritroLabel();
                label.Name = (string)root.Attribute("name");
                // A missing or unknown enum name, or a missing numeric or boolean attribute,
                // throws. The catch turns this into null, so the file is treated as unreadable.
                // Missing string attributes become null instead.
                label.Type = (LabelType)Enum.Parse(typeof(LabelType), (string)root.Attribute("type"));
                label.WidthMM = (int)root.Attribute("widthmm");
                label.HeightMM = (int)root.Attribute("heightmm");
                label.Columns = (int)root.Attribute("columns");
                label.ColumnGap = (int)root.Attribute("columngap");
                label.HorizontalOffset = (int)root.Attribute("horizontaloffset");
                label.VerticalOffset = (int)root.Attribute("verticaloffset");
                foreach (XElement x in root.Elements("element"))
                {
                    LabelElement el = new LabelElement();
                    el.Label = label;
                    el.Type = (LabelElementType)Enum.Parse(typeof(LabelElementType), (string)x.Attribute("type"));
                    el.Left = (int)x.Attribute("left");
                    el.Top = (int)x.Attribute("top");
                    el.Rotation = (RotationDegrees)Enum.Parse(typeof(RotationDegrees), (string)x.Attribute("rotation"));
                    el.PointSize = (int)x.Attribute("pointsize");
                    // Height is parsed in invariant culture to match Export.
                    el.Height = double.Parse((string)x.Attribute("height"), CultureInfo.InvariantCulture);
                    el.ShowHumanReadable = (bool)x.Attribute("showhumanreadable");
                    el.Font = (string)x.Attribute("font");
                    el.DataIsFieldName = (bool)x.Attribute("dataisfieldname");
                    el.Data = (string)x.Attribute("data");
                    el.DataFieldName = (string)x.Attribute("datafieldname");
                    label.Elements.Add(el);
                }
                // The name is checked only after all elements have been parsed; a blank name
                // rejects the file.
                if (string.IsNullOrWhiteSpace(label.Name)) return null;
                return label;
            }
            catch (Exception ex)
            {
                // Because failures are logged here, each -1 from CheckImport or Import for a bad
                // file leaves a log entry.
                LogsDA.WriteErrorLog(ex, "LabelDA.ReadFile(filePath)");
                return null;
            }
        }

        /// <summary>
        /// Copies every label setting except ID and Elements.
        /// </summary>
        private static void CopySettings(DalritroLabel from, DalritroLabel to)
        {
            to.Name = from.Name;
            to.Type = from.Type;
            to.WidthMM = from.WidthMM;
            to.HeightMM = from.HeightMM;
            to.Columns = from.Columns;
            to.ColumnGap = from.ColumnGap;
            to.HorizontalOffset = from.HorizontalOffset;
            to.VerticalOffset = from.VerticalOffset;
        }

        private static LabelElement CopyElement(LabelElement el)
        {
            // ID, LabelID and Label are left out, so the copy can be saved under a different
            // label.
            return new LabelElement()
            {
                Type = el.Type, Left = el.Left, Top = el.Top, Rotation = el.Rotation, PointSize = el.PointSize,
                Height = el.Height, ShowHumanReadable = el.ShowHumanReadable, Font = el.Font,
                DataIsFieldName = el.DataIsFieldName, Data = el.Data, DataFieldName = el.DataFieldName
            };
        }

        #endregion
    }
}
