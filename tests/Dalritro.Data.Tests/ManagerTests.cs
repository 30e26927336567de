// The lookup, label, history, user and dependency jobs through their managers, on MariaDB and on the local database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Xunit;

namespace Dalritro.Data.Tests
{
    /// <summary>
    /// Holds the shared test body for both backends. The MySQL and local subclasses at the end only
    /// choose the database and log in, and xUnit runs every inherited [Fact] once for each
    /// subclass.
    /// </summary>
    public abstract class ManagerTests
    {
        // names are unique per test so tests sharing one MariaDB database do not meet
        protected readonly string S = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// AddBatch reads Config.CurrentUser.ID for the owner column, so a user must be logged in
        /// before any batch is added.
        /// </summary>
        protected void LogIn()
        {
            Config.CurrentUser = SecurityManager.GetUser("admin");
            Assert.NotNull(Config.CurrentUser);
        }

        /// <summary>A bare batch row of the given type (only the columns the tested code reads).</summary>
        protected static int AddBatch(EntityTypeID type, string name, string column = null, object value = null)
        {
            // Builds the INSERT with an optional extra column. With column "plas_typeid" and value
            // 12, the SQL gains ", plas_typeid" in the column list and ", @V" in the values, with
            // @V bound to 12. The project ID is always 1.
            string sql = "INSERT INTO batches (projectid, ownerid, entitytypeid, name" + (column == null ? "" : ", " + column) + ") VALUES (1, @O, @T, @N" + (column == null ? "" : ", @V") + ");";
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
            {
                DBHelpers.AddParameterWithValue(cmd, "@O", Config.CurrentUser.ID, DbType.Int32);
                // The entity type enum is bound as a byte column value.
                DBHelpers.AddParameterWithValue(cmd, "@T", type, DbType.Byte);
                DBHelpers.AddParameterWithValue(cmd, "@N", name, DbType.String);
                // The optional value is bound as Int32 whatever is passed, so only integer columns
                // can be filled this way.
                if (column != null) DBHelpers.AddParameterWithValue(cmd, "@V", value, DbType.Int32);
                Assert.Equal(1, DBHelpers.ExecuteCmd(cmd));
                // The new batch ID is read on the same command right after the insert, and the
                // callers link markers, inserts and types to it.
                return DBHelpers.GetInsertID(cmd, "batches");
            }
        }

        [Fact]
        public void Users_and_groups_are_saved_and_a_group_in_use_cannot_be_deleted()
        {
            // The group starts with ID 0, and the ID that AddGroup returns is written back to it
            // before the name checks.
            var group = new UserGroup(0, "Lab " + S);
            Assert.True(SecurityManager.IsUpsertGroupAllowed(group));
            group.ID = SecurityManager.AddGroup(group);
            Assert.True(group.ID > 0);
            // A new group whose name differs only in letter case is refused. The stored group
            // itself is allowed to keep its own name, as the next check shows.
            Assert.False(SecurityManager.IsUpsertGroupAllowed(new UserGroup(0, group.Name.ToUpper())));
            Assert.True(SecurityManager.IsUpsertGroupAllowed(group));
            group.Name = "Lab2 " + S;
            Assert.Equal(1, SecurityManager.UpdateGroup(group));

            // The user gets the new group's ID, so the group counts as in use until this user is
            // deleted.
            var user = new SystemUser { UserName = "tech" + S, FirstName = "Tess", LastName = "Tech", GroupID = group.ID, Password = "hash", LastPWChangeDate = DateTime.Today };
            Assert.True(SecurityManager.SaveUser(user) > 0);
            // The lookup by name must give the ID that SaveUser stored on user itself.
            Assert.Equal(user.ID, SecurityManager.GetUser("tech" + S).ID);
            // The user loaded by ID carries its group, and the renamed group name shows that
            // UpdateGroup reached the store.
            Assert.Equal("Lab2 " + S, SecurityManager.GetUser(user.ID).Group.Name);
            Assert.Contains(SecurityManager.GetUserList(UserListFilter.Current), u => u.ID == user.ID);
            // Setting Retired moves the user from the Current list to the Retired list on the next
            // save.
            user.Retired = true;
            Assert.True(SecurityManager.SaveUser(user) > 0);
            Assert.DoesNotContain(SecurityManager.GetUserList(UserListFilter.Current), u => u.ID == user.ID);
            Assert.Contains(SecurityManager.GetUserList(UserListFilter.Retired), u => u.ID == user.ID);

            // While the user belongs to it the group cannot be deleted. Once the user is deleted
            // it can.
            Assert.False(SecurityManager.IsDeleteGroupAllowed(group));
            Assert.True(SecurityManager.Delete(user) > 0);
            Assert.Null(SecurityManager.GetUser("tech" + S));
            Assert.True(SecurityManager.IsDeleteGroupAllowed(group));
            Assert.True(SecurityManager.DeleteGroup(group.ID) > 0);
            Assert.DoesNotContain(SecurityManager.GetGroupList(), g => g.ID == group.ID);
        }

        [Fact]
        public void Markers_are_added_checked_for_duplicates_and_kept_while_in_use()
        {
            int amp = MarkerManager.Add("Amp" + S);
            Assert.True(amp > 0);
            // With ID 0 the name counts as taken. Passing the marker's own ID leaves the marker
            // itself out, so the same name is not a clash.
            Assert.True(MarkerManager.CheckExists(0, "Amp" + S));
            Assert.False(MarkerManager.CheckExists(amp, "Amp" + S));
            Assert.Equal(1, MarkerManager.Update(new Marker(amp, "AmpR" + S)));
            // A text passed to GetList becomes a first row with that description, ahead of the
            // stored markers.
            Assert.Equal("(None)", MarkerManager.GetList("(None)")[0].Description);
            Assert.Contains(MarkerManager.GetList(), m => m.ID == amp && m.Description == "AmpR" + S);

            // A bare vector batch is linked to the marker by a raw markerdetails row, and that
            // link is what puts the marker in use.
            int vector = AddBatch(EntityTypeID.Vector, "pV" + S);
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "INSERT INTO markerdetails (batchid, markerid, inherited) VALUES (@B, @M, @I);"))
            {
                DBHelpers.AddParameterWithValue(cmd, "@B", vector, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@M", amp, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@I", true, DbType.Boolean);
                Assert.Equal(1, DBHelpers.ExecuteCmd(cmd));
            }
            // The batch has exactly one marker, and its IsInherited comes from the inherited
            // column written above.
            Marker used = Assert.Single(MarkerManager.GetBatchMarkers(vector));
            Assert.True(used.IsInherited);
            // A marker that is in use cannot be deleted. A new, unused one can, as shown with kan
            // below.
            Assert.False(MarkerManager.CanDelete(amp));

            int kan = MarkerManager.Add("Kan" + S);
            Assert.True(MarkerManager.CanDelete(kan));
            Assert.Equal(1, MarkerManager.Delete(kan));
            Assert.DoesNotContain(MarkerManager.GetList(), m => m.ID == kan);
        }

        [Fact]
        public void Labels_are_saved_duplicated_and_round_trip_through_export_and_import()
        {
            var label = new DalritroLabel { Name = "Vial " + S, Type = LabelType.Sample, WidthMM = 50, HeightMM = 25, Columns = 2, ColumnGap = 3, HorizontalOffset = 1 };
            // The text element takes its data from the samplenumber field and is rotated 90
            // degrees.
            label.Elements.Add(new LabelElement { Type = LabelElementType.Text, Left = 10, Top = 20, Rotation = RotationDegrees.Ninety, PointSize = 8, Font = "Arial", DataIsFieldName = true, DataFieldName = "samplenumber", Data = "S1" });
            int id = LabelManager.Save(label);
            Assert.True(id > 0);
            // CheckName gives false when another label (ID 0 here) would take the name, and true
            // when it is checked against the label's own ID.
            Assert.False(LabelManager.CheckName(0, label.Name));
            Assert.True(LabelManager.CheckName(id, label.Name));

            // The second element is saved on its own with LabelID set, then moved by
            // UpdateElementPosition to Left 30, Top 40.
            var barcode = new LabelElement { LabelID = id, Type = LabelElementType.OneDBarcode, Left = 1, Top = 2, Height = 12.5, Data = "S00000001", ShowHumanReadable = true };
            Assert.True(LabelManager.SaveElement(barcode) > 0);
            Assert.Equal(1, LabelManager.UpdateElementPosition(barcode.ID, 30, 40));
            Assert.Equal(30, LabelManager.GetElement(barcode.ID).Left);

            DalritroLabel saved = LabelManager.GetSingle(id);
            Assert.Equal(2, saved.Elements.Count);
            LabelElement text = saved.Elements.Find(e => e.Type == LabelElementType.Text);
            Assert.Equal(RotationDegrees.Ninety, text.Rotation);
            // Each loaded element links back to its label, so its label type can be read through
            // it.
            Assert.Equal(LabelType.Sample, text.Label.Type);
            Assert.Equal(12.5, saved.Elements.Find(e => e.ID == barcode.ID).Height);

            saved.Name = "Copy " + S;
            // Duplicate stores a new label under the changed name, with copies of both elements,
            // and returns its new ID.
            int copyID = LabelManager.Duplicate(saved);
            Assert.True(copyID > 0 && copyID != id);
            Assert.Equal(2, LabelManager.GetSingle(copyID).Elements.Count);

            // The file name carries S, so each test instance writes its own file. The file is
            // deleted at the end.
            string file = Path.Combine(Path.GetTempPath(), "label" + S + ".xml");
            Assert.Equal(1, LabelManager.Export(id, file));
            // CheckImport gives the ID of the stored label that matches the file while that label
            // exists, 0 once it is deleted, and -1 for a missing file.
            Assert.Equal(id, LabelManager.CheckImport(file));
            // Importing with an existing ID overwrites that label. copyID comes back holding the
            // exported name and the barcode's moved Top of 40.
            Assert.Equal(copyID, LabelManager.Import(file, copyID));
            DalritroLabel overwritten = LabelManager.GetSingle(copyID);
            Assert.Equal("Vial " + S, overwritten.Name);
            Assert.Equal(40, overwritten.Elements.Find(e => e.Type == LabelElementType.OneDBarcode).Top);
            LabelManager.Delete(id);
            LabelManager.Delete(copyID);
            Assert.Equal(0, LabelManager.CheckImport(file));
            // With 0 the import creates a new label from the file and returns its ID.
            int imported = LabelManager.Import(file, 0);
            DalritroLabel importedLabel = LabelManager.GetSingle(imported);
            Assert.Equal(2, importedLabel.Elements.Count);

            Assert.Equal(1, LabelManager.DeleteElement(importedLabel.Elements[0].ID));
            Assert.Equal(1, LabelManager.Delete(imported));
            Assert.DoesNotContain(LabelManager.GetList(LabelType.None), l => l.Name == "Vial " + S);
            Assert.Equal(-1, LabelManager.CheckImport(Path.Combine(Path.GetTempPath(), "missing" + S + ".xml")));
            File.Delete(file);
        }

        [Fact]
        public void History_is_added_and_read_back_per_item_with_action_filters()
        {
            // Random.Next(99999) gives 0 to 99998, so the item ID falls in 900000 to 999998, apart
            // from other history rows.
            int itemID = 900000 + new Random().Next(99999);
            var list = new HistoryItemList
            {
                new HistoryItem(HistoryItemType.Entity, HistoryActionType.Edit, itemID, "pX"),
                new HistoryItem(HistoryItemType.Entity, HistoryActionType.LabelPrinted, itemID, "pX"),
            };
            // Only the Edit entry gets details. They read back with a trailing CRLF.
            list[0].AppendDetails("Name changed");
            // AddHistory returns the number of rows written, one for each item.
            Assert.Equal(2, HistoryDA.AddHistory(list));

            HistoryDisplayItemList all = HistoryManager.GetHistory(HistoryItemType.Entity, itemID);
            Assert.Equal(2, all.Count);
            Assert.Equal("Name changed\r\n", all.Find(h => h.ActionType == "Edit").Details);
            // Each row is stamped with the name of the logged-in user.
            Assert.Equal("admin", all[0].UserName);
            // The LabelPrints filter keeps only the LabelPrinted entry, whose action text reads
            // "Label".
            Assert.Equal("Label", Assert.Single(HistoryManager.GetHistory(HistoryItemType.Entity, itemID, HistoryActionFilter.LabelPrints)).ActionType);
            // The same ID under another item type finds nothing, so history is keyed by type and
            // ID together.
            Assert.Empty(HistoryManager.GetHistory(HistoryItemType.Sample, itemID));
        }

        [Fact]
        public void Entity_type_settings_and_import_profile_are_saved()
        {
            // A null filter returns all entity types. A list returns only the types it names, here
            // two.
            EntityTypeList types = EntityTypeManager.GetList(null);
            Assert.Equal("Worm", types.Find(t => t.ID == EntityTypeID.Worm).Name);
            Assert.Equal(2, EntityTypeManager.GetList(new EntityTypeIDList { EntityTypeID.Oligo, EntityTypeID.DNA }).Count);

            EntityType gs = EntityTypeManager.GetSingle(EntityTypeID.GlycerolStock);
            // Compared later through ToArgb, because Color equality in .NET also compares name and
            // state, not just the ARGB value.
            gs.DisplayColor = Color.FromArgb(255, 10, 20, 30);
            gs.SampleConcentrationUnit = "ug/ml";
            gs.AllowImport = true;
            // Update takes a list and returns the rows changed. The import profile is saved
            // separately by UpdateImportProfile.
            Assert.Equal(1, EntityTypeManager.Update(new EntityTypeList { gs }));
            gs.IPBatchName = "Strain";
            Assert.Equal(1, EntityTypeManager.UpdateImportProfile(gs));

            EntityType reread = EntityTypeManager.GetSingle(EntityTypeID.GlycerolStock);
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), reread.DisplayColor.ToArgb());
            Assert.Equal("ug/ml", reread.SampleConcentrationUnit);
            Assert.True(reread.AllowImport);
            Assert.Equal("Strain", reread.IPBatchName);
            // An import profile field that was never set reads back as null.
            Assert.Null(reread.IPTrivialName);
            // Every type that GetPCRTemplateTypes returns has AllowPCRTemplate set.
            Assert.All(EntityTypeManager.GetPCRTemplateTypes(), t => Assert.True(t.AllowPCRTemplate));
        }

        [Fact]
        public void DNA_source_types_list_allowed_entity_types_then_stored_types()
        {
            // Added source types get IDs of at least Config.CustomLookupIDStart. An ID equal to an
            // entity type's value resolves to that entity type, as the Bacteria check below shows.
            int tissue = DNASourceTypeManager.Add("Tissue " + S);
            Assert.True(tissue >= Config.CustomLookupIDStart);
            Assert.True(DNASourceTypeManager.CheckExists(0, "Tissue " + S));

            // The two texts become the first and the last row. The entity-type entries and the
            // stored types lie between them.
            DNASourceTypeList list = DNASourceTypeManager.GetList("(Select)", "(Other)");
            Assert.Equal("(Select)", list[0].Description);
            Assert.Equal("(Other)", list[list.Count - 1].Description);
            Assert.Contains(list, t => t.InternalSelect && t.SelectEntityType == EntityTypeID.Worm);
            Assert.Contains(list, t => !t.InternalSelect && t.ID == tissue);

            // ID 0 resolves to the fixed "Other" entry.
            Assert.Equal("Other", DNASourceTypeManager.GetSingle(0).Description);
            Assert.Equal(EntityTypeID.Bacteria, DNASourceTypeManager.GetSingle((byte)EntityTypeID.Bacteria).SelectEntityType);
            Assert.False(DNASourceTypeManager.GetSingle((byte)tissue).InternalSelect);

            // A DNA batch uses the new type through dna_sourcetypeid, and that is what stops its
            // deletion.
            AddBatch(EntityTypeID.DNA, "gDNA" + S, "dna_sourcetypeid", tissue);
            Assert.False(DNASourceTypeManager.CanDelete(tissue));
            int blood = DNASourceTypeManager.Add("Blood " + S);
            // Update takes the ID as a byte and returns one changed row. The unused type can then
            // be deleted.
            Assert.Equal(1, DNASourceTypeManager.Update(new DNASourceType { ID = (byte)blood, Description = "Serum " + S }));
            Assert.True(DNASourceTypeManager.CanDelete(blood));
            Assert.Equal(1, DNASourceTypeManager.Delete(blood));
        }

        [Fact]
        public void PCR_template_types_list_allowed_entity_types_then_stored_types()
        {
            int cdna = PCRTemplateTypeManager.Add("cDNA " + S);
            // As with DNA source types, added IDs start at Config.CustomLookupIDStart.
            Assert.True(cdna >= Config.CustomLookupIDStart);
            PCRTemplateTypeList list = PCRTemplateTypeManager.GetList();
            Assert.Contains(list, t => t.InternalSelect && t.SelectEntityType == EntityTypeID.Plasmid);
            Assert.Contains(list, t => !t.InternalSelect && t.ID == cdna && t.Description == "cDNA " + S);
            // An entity-type ID resolves to an internal-select entry.
            Assert.True(PCRTemplateTypeManager.GetSingle((byte)EntityTypeID.Oligo).InternalSelect);

            // A PCR product batch uses the type through pcr_templatetypeid, so it cannot be
            // deleted.
            AddBatch(EntityTypeID.PCRProduct, "pcr" + S, "pcr_templatetypeid", cdna);
            Assert.False(PCRTemplateTypeManager.CanDelete(cdna));
            int other = PCRTemplateTypeManager.Add("Genomic " + S);
            Assert.True(PCRTemplateTypeManager.CanDelete(other));
            Assert.Equal(1, PCRTemplateTypeManager.Delete(other));
        }

        [Fact]
        public void Plasmid_types_are_unique_by_name_and_kept_while_in_use()
        {
            var type = new PlasmidType(0, "Expression " + S);
            // Add writes the new ID back into type, which is what GetSingle(type.ID) then finds.
            Assert.True(PlasmidTypeManager.Add(type) > 0);
            // Plasmid type names clash regardless of case.
            Assert.False(PlasmidTypeManager.IsUpsertAllowed(new PlasmidType(0, type.Name.ToUpper())));
            Assert.Equal(type.Name, PlasmidTypeManager.GetSingle(type.ID).Name);
            // The plas_typeid column of a plasmid batch puts the type in use.
            AddBatch(EntityTypeID.Plasmid, "pE" + S, "plas_typeid", type.ID);
            Assert.False(PlasmidTypeManager.IsDeleteAllowed(type));

            var unused = new PlasmidType(0, "Cloning " + S);
            PlasmidTypeManager.Add(unused);
            unused.Name = "Shuttle " + S;
            Assert.Equal(1, PlasmidTypeManager.Update(unused));
            Assert.True(PlasmidTypeManager.IsDeleteAllowed(unused));
            Assert.Equal(1, PlasmidTypeManager.Delete(unused.ID));
            // GetSingle returns null for an ID that was deleted.
            Assert.Null(PlasmidTypeManager.GetSingle(unused.ID));
        }

        [Fact]
        public void Inserts_and_transgenes_are_added_with_host_history_and_removed()
        {
            // Both ends of an insert are bare batches. The history text names the insert by its
            // type's display name and its batch name.
            int plasmid = AddBatch(EntityTypeID.Plasmid, "pHost" + S);
            int pcr = AddBatch(EntityTypeID.PCRProduct, "pcr" + S);
            // An insert points either to another batch through InsertEntityID or to free text
            // through OtherDescription. The free text shows in the host's history as {Other |
            // GFP}.
            int insert = InsertManager.Add(new Insert { HostEntityID = plasmid, InsertEntityID = pcr });
            int other = InsertManager.Add(new Insert { HostEntityID = plasmid, OtherDescription = "GFP" });
            // The insert IDs rise in the order the inserts are added.
            Assert.True(insert > 0 && other > insert);
            HistoryDisplayItemList history = HistoryManager.GetHistory(HistoryItemType.Entity, plasmid);
            Assert.Contains(history, h => h.Details == "Insert added: {PCR Product | pcr" + S + "}\r\n");
            Assert.Contains(history, h => h.Details == "Insert added: {Other | GFP}\r\n");
            // Delete takes a list of IDs and returns how many rows it removed.
            Assert.Equal(2, InsertManager.Delete(new List<int> { insert, other }));

            int worm = AddBatch(EntityTypeID.Worm, "N2" + S);
            int transgene = TransgeneManager.Add(new Transgene { HostEntityID = worm, TransgeneEntityID = plasmid });
            Assert.True(transgene > 0);
            // Transgene history goes on the host worm and names the plasmid by its type and name.
            Assert.Contains(HistoryManager.GetHistory(HistoryItemType.Entity, worm), h => h.Details.StartsWith("Transgene added: {Plasmid | pHost"));
            Assert.Equal(1, TransgeneManager.Delete(new List<int> { transgene }));
        }
    }

    public class ManagerMySqlTests : ManagerTests, IClassFixture<MariaDb>
    {
        /// <summary>
        /// Before each test the MariaDB database is set to the built state, then the admin logs in.
        /// </summary>
        public ManagerMySqlTests(MariaDb db)
        {
            db.UseBuilt();
            LogIn();
        }
    }

    public class ManagerLocalTests : ManagerTests
    {
        /// <summary>
        /// There is no class fixture here: each test points at the local database, then the admin
        /// logs in.
        /// </summary>
        public ManagerLocalTests()
        {
            LocalDb.Use();
            LogIn();
        }
    }
}
