// Entity jobs (B1-B10, C1-C21, G1-G3) through EntityManager and the managers the entity forms,
// the find list and the details pages call, on the local database and on MariaDB.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Dalritro.MO.UI;
using Xunit;
using static Dalritro.Data.Tests.Reflect;

namespace Dalritro.Data.Tests
{
    /// <summary>
    /// Shared helpers for the entity jobs; each derived class picks its database in its constructor
    /// and then calls SetUp. xUnit builds a new instance for every test method, so S, admin and
    /// project are fresh for each test. Each batch goes through the same steps: New fills the
    /// common fields, Saved stores it, and Reload reads it back by type and ID.
    /// </summary>
    public abstract class EntityJobTests
    {
        // names are unique per test so tests sharing one MariaDB database do not meet
        protected readonly string S = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The "admin" user, also set as Config.CurrentUser. Its ID is passed as the current user
        /// to the forms and find lists.
        /// </summary>
        protected SystemUser admin;
        /// <summary>
        /// A project made for this test alone. New, CommonFields and the plasmid form put batches
        /// here unless another project is given.
        /// </summary>
        protected Project project;

        /// <summary>
        /// Must run after the derived constructor has chosen the database, since it reads the user
        /// and saves a project there. SetGlobal comes first so the managers called next work on the
        /// configured settings.
        /// </summary>
        protected void SetUp()
        {
            ConfigManager.SetGlobal();
            admin = Config.CurrentUser = SecurityManager.GetUser("admin");
            // Save returns the new project's ID, which GetSingle turns back into the stored
            // project. The name carries S, so the project filter in B1 sees only this test's
            // batches.
            project = ProjectManager.GetSingle(ProjectManager.Save(new Project { Name = "Lab " + S }));
        }

        /// <summary>A new batch whose common fields EditCommonBatchFields fills, with only the name typed.</summary>
        protected T New<T>(EntityTypeID type, string name, Project inProject = null) where T : Entity, new()
        {
            // The entity type is set before the common fields are filled. The typed name gets S
            // appended in CommonFields, so "oB1" is stored as "oB1" followed by S.
            return CommonFields(new T { EntityTypeID = type }, EditMode.Add, name, inProject);
        }

        /// <summary>Passes the batch through EditCommonBatchFields as the entity forms do: Initialise, the name typed if given, FillBatch.</summary>
        protected T CommonFields<T>(T batch, EditMode mode, string name = null, Project inProject = null) where T : Entity
        {
            // The control is placed on a host form so it has a parent, as in the entity forms.
            // Both are disposed once FillBatch has copied the values into the batch.
            using (var host = new Form())
            using (var fields = new EditCommonBatchFields())
            {
                host.Controls.Add(fields);
                // Uses the test's own project unless inProject is given, as B1 does to put a batch
                // in another project.
                fields.Initialise(batch, mode, (inProject ?? project).ID, admin.ID);
                // With no name, as in edit mode, the text box keeps whatever Initialise put there,
                // and FillBatch writes that back.
                if (name != null) Get<TextBox>(fields, "txtName").Text = name + S;
                // FillBatch writes the control's values into the same batch object that the caller
                // gets back.
                fields.FillBatch(batch);
            }
            return batch;
        }

        /// <summary>
        /// Checks both the value Save returns and the ID it leaves on the batch, then returns the
        /// same instance so a call can wrap New directly.
        /// </summary>
        protected static T Saved<T>(T batch) where T : Entity
        {
            Assert.True(EntityManager.Save(batch) > 0);
            Assert.True(batch.ID > 0);
            return batch;
        }

        protected T Reload<T>(T batch) where T : Entity
        {
            // The cast throws if the stored batch loads as a different type, which gives each
            // Reload a type check.
            return (T)EntityManager.GetSingle(batch.EntityTypeID, batch.ID);
        }

        /// <summary>
        /// HasPhosphate is set to false explicitly; C1 reads HasPhosphate.Value after a reload.
        /// </summary>
        protected Oligo AddOligo(string name, string sequence = "ACGTACGT")
        {
            var o = New<Oligo>(EntityTypeID.Oligo, name);
            o.Sequence = sequence;
            o.HasPhosphate = false;
            return Saved(o);
        }

        /// <summary>
        /// Marker IDs go through Markers, which drops any ID that MarkerManager does not list.
        /// </summary>
        protected Vector AddVector(string name, params int[] markers)
        {
            var v = New<Vector>(EntityTypeID.Vector, name);
            v.Markers = Markers(markers);
            return Saved(v);
        }

        protected Bacteria AddBacteria(string name)
        {
            var b = New<Bacteria>(EntityTypeID.Bacteria, name);
            // Each bacteria batch gets its own species, named from S and the batch name. C16 reads
            // that name back as "E. coli " + S + "JM109".
            b.SpeciesID = SpeciesManager.Add(new Species(0, SpeciesType.Bacteria, "E. coli " + S + name));
            b.Genotype = "F- recA1";
            b.Markers = new MarkerList();
            return Saved(b);
        }

        /// <summary>Adds a plasmid through frmPlasmid with the own markers the marker selector would give.</summary>
        protected Plasmid AddPlasmid(string name, Entity parent, params int[] ownMarkers)
        {
            // The own markers are set in the form after the parent is picked, so the parent pick
            // cannot overwrite them.
            return InPlasmidForm(0, name, parent, frm => frm.CurrentPlasmid.Markers = Markers(ownMarkers));
        }

        /// <summary>
        /// Adds (id 0: a new type and the name) or edits a plasmid in frmPlasmid: "Built from" the parent
        /// picked in the batch selector, then the rest, then Save, confirmed.
        /// </summary>
        protected Plasmid InPlasmidForm(int id, string name, Entity parent, Action<frmPlasmid> rest)
        {
            // Only the ID of the plasmid is given; 0 means a new plasmid. The form is disposed
            // when the using block ends, after CurrentPlasmid has been read for the return value.
            using (var frm = new frmPlasmid { CurrentPlasmid = new Plasmid { ID = id }, CurrentProjectID = project.ID, CurrentUserID = admin.ID })
            {
                // The plasmid type object is built on every call, but it is stored only for a new
                // plasmid. The combo box below is set to type.ID after PlasmidTypeManager.Add.
                var type = new PlasmidType(0, "Expression " + S + name);
                if (id == 0) PlasmidTypeManager.Add(type);
                // The load handler is called directly because the form is never shown. The form's
                // controls are set only after it has run.
                Call(frm, "frmPlasmid_Load");
                if (id == 0)
                {
                    Get<ComboBox>(frm, "cboPlasmidType").SelectedValue = type.ID;
                    Get<TextBox>(Get<EditCommonBatchFields>(frm, "ctlCommonFields"), "txtName").Text = name + S;
                }
                // A null parent selects "N/A", a Plasmid selects the plasmid radio button, and any
                // other entity, such as a Vector, selects the vector radio button.
                Get<RadioButton>(frm, parent == null ? "radParentNA" : parent is Plasmid ? "radParentPlasmid" : "radParentVector").Checked = true;
                // The button opens the batch selector, which Answer fills with the parent's name
                // and then confirms.
                if (parent != null) Answer(parent.Name, () => Call(frm, parent is Plasmid ? "cmdParentPlasmid_Click" : "cmdParentVector_Click"));
                rest(frm);
                // Save runs inside a Dialogs scope, so the messages it raises are handled there.
                // The DialogResult check then shows that the form accepted the save.
                using (new Dialogs()) Call(frm, "cmdSave_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                return frm.CurrentPlasmid;
            }
        }

        /// <summary>Runs the action, answering the batch selector or text dialog it opens with the text.</summary>
        protected static void Answer(string text, Action action)
        {
            // The form type decides the answer: a frmBatchSelector gets the text in txtFind and
            // its Select button is clicked. Any other form is treated as a text dialog, with
            // txtText filled and OK clicked.
            Action<Form> act = f =>
            {
                bool selector = f is frmBatchSelector;
                Get<TextBox>(f, selector ? "txtFind" : "txtText").Text = text;
                Call(f, selector ? "cmdSelect_Click" : "cmdOK_Click");
            };
            // The Dialogs scope ends right after the action, so it answers only dialogs opened
            // during the action.
            using (new Dialogs { Act = act }) action();
        }

        /// <summary>Opens the batch selector through the form's button and cancels it.</summary>
        protected static void CancelPick(Form frm, string button)
        {
            // Cancelling only sets DialogResult on the opened selector, so no batch is picked and
            // the form's current choice stays.
            using (new Dialogs { Act = f => f.DialogResult = DialogResult.Cancel }) Call(frm, button);
        }

        /// <summary>Loads the edit form of a batch, runs the action, then Save, which must close the form.</summary>
        protected static void InEditForm(Form frm, Action<Form> action)
        {
            // The form passed in is disposed at the end, so callers pass a new form each time.
            using (frm)
            {
                // The load handler's name comes from the form's class name; frmDNA gives
                // "frmDNA_Load".
                Call(frm, frm.GetType().Name + "_Load");
                action(frm);
                Call(frm, "cmdSave_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        protected PCRProduct AddPCR(string name, Oligo fwd, Oligo rev, Entity template)
        {
            var pcr = New<PCRProduct>(EntityTypeID.PCRProduct, name);
            // The template's entity type is stored as a byte next to its ID. C10 later sets both
            // to 0 for a template that is not a batch.
            pcr.TemplateTypeID = (byte)template.EntityTypeID;
            pcr.TemplateEntityID = template.ID;
            pcr.FwdPrimerEntityID = fwd.ID;
            pcr.RevPrimerEntityID = rev.ID;
            return Saved(pcr);
        }

        protected Worm AddWorm(string name, Worm parent = null, params Transgene[] transgenes)
        {
            var w = New<Worm>(EntityTypeID.Worm, name);
            w.SpeciesID = SpeciesManager.Add(new Species(0, SpeciesType.Worm, "C. elegans " + S + name));
            w.Genotype = "unc-54(e190) I";
            // 0 stands for no parent worm; C19 shows this as "N/A" in the history.
            w.ParentWormID = parent == null ? 0 : parent.ID;
            w.Transgenes = new TransgeneList();
            // With no transgenes given, the list stays empty but is not null.
            w.Transgenes.AddRange(transgenes);
            return Saved(w);
        }

        protected MarkerList Markers(params int[] ids)
        {
            var list = new MarkerList();
            // Filters the full marker list rather than looking up each ID. The result follows
            // GetList's order, and a repeated ID does not repeat the marker.
            list.AddRange(MarkerManager.GetList().Where(m => ids.Contains(m.ID)));
            return list;
        }

        protected static string History(Entity batch, HistoryActionFilter filter = HistoryActionFilter.All)
        {
            // Joins every history entry as "ActionType: Details" with "|" between them. Tests
            // check the result with Contains, StartsWith and EndsWith.
            return string.Join("|", HistoryManager.GetHistory(HistoryItemType.Entity, batch.ID, filter).Select(h => h.ActionType + ": " + h.Details));
        }

        /// <summary>An active sample row of the batch (samples are the storage tests' subject; only their count matters here).</summary>
        protected static void AddSample(Entity batch)
        {
            // The sample row is written by SQL directly, outside the managers. The ExecuteCmd
            // check confirms that exactly one row went in.
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "INSERT INTO samples (samplenumber, batchid, locationid, addeddatetime) VALUES ('S1', @B, 1, @D);"))
            {
                DBHelpers.AddParameterWithValue(cmd, "@B", batch.ID, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@D", DateTime.Now, DbType.DateTime);
                Assert.Equal(1, DBHelpers.ExecuteCmd(cmd));
            }
        }

        /// <summary>
        /// Covers the two find-list filters, project and owner, through EntityManager and then
        /// through the main window's ribbon.
        /// </summary>
        [Fact]
        public void B1_find_list_follows_the_project_filter_and_new_follows_the_project_permission()
        {
            // A second project, so the project filter has something to leave out.
            Project other = ProjectManager.GetSingle(ProjectManager.Save(new Project { Name = "Other " + S }));
            Oligo mine = AddOligo("oB1");
            // Named "oB1x" + S, so a partial search for "oB1" matches it as well as mine.
            Oligo theirs = Saved(New<Oligo>(EntityTypeID.Oligo, "oB1x", other));
            int total;

            // Filtering by this project and the current user leaves only mine, and total agrees.
            List<int> ids = EntityManager.GetFindList_Oligo(admin, project.ID, FindOwnerOptions.CurrentUser, null, FindMatchOptions.ShowAll, BatchStatus.Active, out total).Select(o => o.ID).ToList();
            Assert.Equal(new[] { mine.ID }, ids);
            Assert.Equal(1, total);
            // Project 0 with AnyUser searches across projects, so both oligos match the text
            // "oB1".
            ids = EntityManager.GetFindList_Oligo(admin, 0, FindOwnerOptions.AnyUser, "oB1", FindMatchOptions.AnyPartOfField, BatchStatus.Active, out total).Select(o => o.ID).ToList();
            Assert.Contains(mine.ID, ids);
            Assert.Contains(theirs.ID, ids);
            Assert.True(ProjectManager.GetProjectUserPermissions(admin.ID, project.ID).AllowAdd);

            // the main window's owner filter: "(Any)" lists a colleague's batch too, the current user's entry only the user's own
            var colleague = new SystemUser { FirstName = "Tess", LastName = "Tech", UserName = "tess" + S, GroupID = admin.GroupID };
            // The colleague shares admin's group. The user is read back by UserName below to get
            // the saved ID.
            SecurityManager.SaveUser(colleague);
            Oligo hers = AddOligo("oB1t");
            // AddOligo saves as admin, so the owner is changed by SQL to make hers belong to the
            // colleague.
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "UPDATE batches SET ownerid=@U WHERE ID=@B;"))
            {
                DBHelpers.AddParameterWithValue(cmd, "@U", SecurityManager.GetUser(colleague.UserName).ID, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@B", hers.ID, DbType.Int32);
                Assert.Equal(1, DBHelpers.ExecuteCmd(cmd));
            }
            // Dialogs wraps the main window, so any message it shows while loading or filtering is
            // handled.
            using (new Dialogs())
            using (var main = MainForm.Open())
            {
                // Switches the main window to the oligo page, as the ribbon button would.
                Call(main, "MainTabHandler", Get<object>(main, "rbnBtnEntitiesOligo"));
                var projects = Get<C1.Win.C1Ribbon.RibbonComboBox>(main, "rbnCboEntitiesProject");
                // Each project combo item carries its Project in Tag; the item for this test's
                // project is selected.
                for (int i = 0; i < projects.Items.Count; i++)
                    if (((Project)projects.Items[i].Tag).ID == project.ID) projects.SelectedIndex = i;
                var find = Get<FindBatchControl>(main, "ctlFindBatch_Oligo");
                var grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(find, "grdFind");
                // Picks an owner entry by index, runs Show All, and reads the ID column of every
                // non-fixed grid row, sorted by ID.
                Func<int, IEnumerable<int>> shown = owner =>
                {
                    Get<C1.Win.C1Ribbon.RibbonComboBox>(main, "rbnCboEntitiesOwner").SelectedIndex = owner;
                    Call(find, "tsbShowAll_Click");
                    return Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Select(r => Convert.ToInt32(grid[r, "ID"])).OrderBy(id => id);
                };
                // The expected order depends on hers being saved after mine and so getting the
                // larger ID.
                Assert.Equal(new[] { mine.ID, hers.ID }, shown(0));
                Assert.Equal(new[] { mine.ID }, shown(1));
            }
        }

        [Fact]
        public void B2_find_text_matches_any_part_or_a_whole_field_and_the_show_filter_splits_active_from_disposed()
        {
            // Two vectors in one project: one active and one disposed, both with names starting
            // "pFind".
            Vector v = AddVector("pFind");
            var disposed = Saved(New<Vector>(EntityTypeID.Vector, "pFindOld"));
            Assert.True(EntityManager.Dispose(disposed));
            int total;

            // The lowercase "find" matches "pFind" + S, so this search ignores case; the disposed
            // "pFindOld" is left out by the Active filter.
            Assert.Equal(new[] { v.ID }, EntityManager.GetFindList_Vector(admin, project.ID, FindOwnerOptions.AnyUser, "find", FindMatchOptions.AnyPartOfField, BatchStatus.Active, out total).Select(x => x.ID));
            Assert.Empty(EntityManager.GetFindList_Vector(admin, project.ID, FindOwnerOptions.AnyUser, "find", FindMatchOptions.WholeField, BatchStatus.Active, out total));
            Assert.Single(EntityManager.GetFindList_Vector(admin, project.ID, FindOwnerOptions.AnyUser, "pFind" + S, FindMatchOptions.WholeField, BatchStatus.Active, out total));
            // A single space matches no row. Total still reports 1, so it is not the count of rows
            // returned.
            Assert.Empty(EntityManager.GetFindList_Vector(admin, project.ID, FindOwnerOptions.AnyUser, " ", FindMatchOptions.AnyPartOfField, BatchStatus.Active, out total));
            Assert.Equal(1, total);
            // The Disposed filter returns only the disposed vector.
            Assert.Equal(new[] { disposed.ID }, EntityManager.GetFindList_Vector(admin, project.ID, FindOwnerOptions.AnyUser, null, FindMatchOptions.ShowAll, BatchStatus.Disposed, out total).Select(x => x.ID));
        }

        [Fact]
        public void B3_find_list_link_opens_the_batch_as_its_own_type()
        {
            Bacteria b = AddBacteria("DH5a");
            int total;
            // The find list for this fresh project holds exactly the one bacteria batch.
            BacteriaDisplayItem row = Assert.Single(EntityManager.GetFindList_Bacteria(admin, project.ID, FindOwnerOptions.AnyUser, null, FindMatchOptions.ShowAll, BatchStatus.Active, out total));
            Assert.Equal(HyperlinkActionType.OpenBatchFromFindList, row.Name.ActionType);
            // The link's Tag holds the batch ID. GetSingle with only that ID returns the right
            // subclass, which the IsType check confirms.
            Entity opened = EntityManager.GetSingle((int)row.Name.Tag);
            Assert.IsType<Bacteria>(opened);
            Assert.Equal(b.Name, opened.Name);
            Assert.Equal(project.ID, opened.Project.ID);
        }

        [Fact]
        public void B4_dependency_links_open_the_related_batch()
        {
            // Builds a chain: two oligos prime a PCR product whose template is a plasmid built
            // from a vector.
            Oligo fwd = AddOligo("oF"), rev = AddOligo("oR");
            Vector v = AddVector("pV");
            Plasmid p = AddPlasmid("pP", v);
            PCRProduct pcr = AddPCR("pcr", fwd, rev, p);

            // The forward primer lists the one PCR product it was used in, with a link of type
            // OpenBatch.
            PCRDependencyDisplayItem used = Assert.Single(((Oligo)Reload(fwd)).PCRDependencies);
            Assert.Equal(HyperlinkActionType.OpenBatch, used.PCRName.ActionType);
            Assert.IsType<PCRProduct>(EntityManager.GetSingle((int)used.PCRName.Tag));
            Assert.Equal(pcr.ID, (int)used.PCRName.Tag);
            // The plasmid's PCR dependency links back to the plasmid itself as the template.
            Assert.Equal(p.ID, (int)Assert.Single(((Plasmid)Reload(p)).PCRDependencies).PCRTemplateName.Tag);
            Assert.Equal(p.ID, ((PCRProduct)Reload(pcr)).TemplateEntity.ID);
            Assert.Equal(v.ID, ((Plasmid)Reload(p)).ParentEntity.ID);

            // in frmMain the link opens the PCR product, and its page stays on it (for Edit) when the
            // user goes to another type and back, whatever the find list holds
            AddPCR("pcrA", fwd, rev, v);
            using (var dialogs = new Dialogs())
            using (var main = MainForm.Open())
            {
                // Clicking the link found above opens the PCR product in the main window.
                Call(main, "GridHyperlink_Click", used.PCRName);
                Call(main, "MainTabHandler", Get<object>(main, "rbnBtnEntitiesOligo"));
                Call(main, "MainTabHandler", Get<object>(main, "rbnBtnEntitiesPCR"));
                // CurrentEntity is read from the main window after leaving the PCR page and
                // returning to it.
                Assert.Equal(pcr.ID, Get<Entity>(main, "CurrentEntity").ID);
                // Dialogs.Seen is empty, so no message was raised along the way.
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void B5_dispose_is_refused_while_samples_or_links_are_active_then_marks_the_batch_disposed()
        {
            // The PCR product uses rev as a primer and v as its template. It is then put to use as
            // an insert, as a transgene and in a sample.
            Oligo fwd = AddOligo("oD1"), rev = AddOligo("oD2");
            Vector v = AddVector("pD");
            PCRProduct pcr = AddPCR("pcrD", fwd, rev, v);
            Plasmid host = AddPlasmid("pHost", null);
            InsertManager.Add(new Insert { HostEntityID = host.ID, InsertEntityID = pcr.ID });
            TransgeneManager.Add(new Transgene { HostEntityID = AddWorm("N2").ID, TransgeneEntityID = pcr.ID });
            AddSample(pcr);

            // Each use counts once: one active sample, one insert and one transgene, so the
            // dispose check fails.
            EntityDisposeCheckResult check = EntityManager.CheckDispose(pcr.ID);
            Assert.False(check.Success);
            Assert.Equal(1, check.ActiveSampleCount);
            Assert.Equal(1, check.InsertUsageCount);
            Assert.Equal(1, check.TransgeneUsageCount);
            // The primer and the template each count one dependency, the PCR product.
            Assert.Equal(1, EntityManager.CheckDispose(rev.ID).DependencyCount);
            Assert.Equal(1, EntityManager.CheckDispose(v.ID).DependencyCount);

            // The reason's text is added to the history entry, as the Contains check below shows.
            Assert.True(EntityManager.Dispose(pcr, new Reason { Text = "Used up" }));
            Assert.Equal(BatchStatus.Disposed, Reload(pcr).Status);
            Assert.Contains("Disposed: Entity disposed. Reason: Used up", History(pcr));
            // a disposed batch no longer holds its primers and template
            Assert.True(EntityManager.CheckDispose(rev.ID).Success);
            Assert.True(EntityManager.CheckDispose(v.ID).Success);
        }

        [Fact]
        public void B6_history_lists_the_new_edit_and_dispose_of_a_batch()
        {
            // The batch is reloaded and passed through the common fields in edit mode with no name
            // typed, as the edit form does.
            Bacteria b = CommonFields(Reload(AddBacteria("BL21")), EditMode.Edit);
            b.Genotype = "F- ompT";
            Assert.True(EntityManager.Save(b) > 0);
            Assert.True(EntityManager.Dispose(b));
            string history = History(b);
            // The history runs from the oldest entry, starting with the add and ending with the
            // disposal.
            Assert.StartsWith("New entity: Entity added to database", history);
            Assert.EndsWith("Disposed: Entity disposed", history);
            // the common fields left empty in the form count as unchanged
            Assert.Equal("Genotype changed from F- recA1 to F- ompT\r\n", Assert.Single(HistoryManager.GetHistory(HistoryItemType.Entity, b.ID, HistoryActionFilter.Edits)).Details);
        }

        [Fact]
        public void B8_B9_B10_attachments_are_stored_or_linked_opened_from_a_temp_copy_and_deleted_with_history()
        {
            Vector v = AddVector("pAtt");
            // The file name carries S, so runs sharing the temp folder use different files.
            string file = Path.Combine(Path.GetTempPath(), "map" + S + ".png");
            using (var map = new Bitmap(40, 20)) map.Save(file, ImageFormat.Png);
            // The same file is attached twice: once stored in the database and once linked by
            // path.
            var stored = new EntityAttachment { BatchID = v.ID, Entity = v, TypeID = EntityAttachmentFileType.Other, AttachMethod = EntityAttachmentMethod.Database, FileName = file, Description = "Map" };
            var linked = new EntityAttachment { BatchID = v.ID, Entity = v, TypeID = EntityAttachmentFileType.Other, AttachMethod = EntityAttachmentMethod.FilePath, FileName = file, Description = "Linked" };
            Assert.True(AttachmentManager.SaveBatchAttachment(stored) > 0);
            Assert.True(AttachmentManager.SaveBatchAttachment(linked) > 0);
            // TypeAndFileExist finds the pair by batch, type and full path.
            Assert.True(AttachmentManager.TypeAndFileExist(v.ID, EntityAttachmentFileType.Other, file));

            EntityAttachmentList list = AttachmentManager.GetBatchAttachments(v.ID);
            Assert.Equal(2, list.OtherCount);
            // The stored attachment keeps only the file name, not the full path it was given.
            Assert.Equal(Path.GetFileName(file), list.Find(a => a.ID == stored.ID).FileName);
            // Every attachment, stored or linked, comes back with a thumbnail.
            Assert.All(list, a => Assert.NotNull(a.Thumbnail));

            string error;
            // The error text is not checked. The check below compares the copy that opening wrote
            // to the temp attachment folder with the original file, byte for byte.
            AttachmentManager.OpenBatchAttachment(stored.ID, out error);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Config.TempAttachmentFileFolder + Path.GetFileName(file)));

            // The reloaded attachment has Entity set again before saving, as both new attachments
            // had it set before their first save.
            stored = AttachmentManager.GetBatchAttachment(stored.ID);
            stored.Entity = v;
            stored.Description = "Map v2";
            Assert.True(AttachmentManager.SaveBatchAttachment(stored) > 0);
            // Both attachments are deleted in one call. Each deletion adds its own "Attachment
            // deleted" history entry, counted as two below.
            Assert.True(AttachmentManager.DeleteBatchAttachments(new List<int> { stored.ID, linked.ID }) > 0);
            Assert.Empty(AttachmentManager.GetBatchAttachments(v.ID));
            string history = History(v);
            Assert.Contains("Attachment description edited", history);
            Assert.Equal(2, HistoryManager.GetHistory(HistoryItemType.Entity, v.ID).Count(h => h.ActionType == "Attachment deleted"));
        }

        [Fact]
        public void C1_C2_C3_oligo_is_checked_saved_shown_and_edited()
        {
            // A space, X or Z counts as illegal. Lowercase letters and N, R and Y are accepted.
            Assert.True(EntityManager.SequenceContainsIllegalChars("ACGT XZ"));
            Assert.False(EntityManager.SequenceContainsIllegalChars("acgtNRY"));
            var o = New<Oligo>(EntityTypeID.Oligo, "oJD1");
            o.Sequence = "GTAAAACGACGGCCAGT";
            // The sequence format XML is saved as given and compared word for word after the
            // reload.
            o.SequenceFormat = "<Format><Char ID=\"0\" Style=\"1\" /></Format>";
            o.HasPhosphate = false;
            Saved(o);

            Oligo shown = Reload(o);
            Assert.Equal("GTAAAACGACGGCCAGT", shown.Sequence);
            Assert.Equal(o.SequenceFormat, shown.SequenceFormat);
            // HasPhosphate is nullable; the saved false comes back as a value, not null.
            Assert.False(shown.HasPhosphate.Value);
            Assert.Empty(shown.PCRDependencies);
            shown.HasPhosphate = true;
            Assert.True(EntityManager.Save(shown) > 0);
            Assert.True(Reload(o).HasPhosphate.Value);
            // The edit to the phosphate flag is recorded under the label "5' Phosphate".
            Assert.Contains("5' Phosphate changed from False to True", History(o));
        }

        [Fact]
        public void C4_C5_C6_vector_keeps_its_markers_and_lists_its_plasmids()
        {
            // Marker names carry S so they differ from those of other tests sharing the database.
            int amp = MarkerManager.Add("Amp" + S), kan = MarkerManager.Add("Kan" + S);
            Vector v = AddVector("pUC", amp);
            Plasmid p = AddPlasmid("pJD", v);

            Vector shown = Reload(v);
            Assert.Equal(amp, Assert.Single(shown.Markers).ID);
            // The plasmid built from the vector appears as the vector's one descendant.
            Assert.Equal(p.ID, Assert.Single(shown.DescendantDependencies).DescendantEntityID);
            shown.Markers = Markers(amp, kan);
            Assert.True(EntityManager.Save(shown) > 0);
            Assert.Equal(2, Reload(v).Markers.Count);
            Assert.Contains("Markers changed from", History(v));

            // a marker named in under three letters is shown whole
            string shortName = S.Substring(0, 2);
            // The marker is named with the first two characters of S.
            Vector shortMarked = AddVector("pShort", MarkerManager.Add(shortName));
            Assert.Equal(shortName, Reload(shortMarked).MarkersShortNames);
        }

        [Fact]
        public void C7_C8_C9_plasmid_inherits_markers_down_its_lineage_and_can_be_reparented()
        {
            // The lineage is the vector (amp), then the parent plasmid (its own kan), then the
            // child (its own neo); other is a second vector carrying neo.
            int amp = MarkerManager.Add("Amp" + S), kan = MarkerManager.Add("Kan" + S), neo = MarkerManager.Add("Neo" + S);
            Vector v = AddVector("pBase", amp), other = AddVector("pOther", neo);
            Plasmid parent = AddPlasmid("pParent", v, kan);
            Plasmid child = InPlasmidForm(0, "pChild", parent, frm =>
            {
                // Before saving, the form already shows the markers the child inherits from the
                // vector and the parent, joined with ", ".
                Assert.Equal("Amp" + S + ", Kan" + S, Get<Label>(frm, "lblInheritedMarkersData").Text);
                var inserts = Get<DependencyManagerControl>(frm, "ctlDepMgr_Inserts");
                // An "Other" insert opens a text dialog answered with "GFP". A vector insert opens
                // the batch selector answered with the vector's name.
                Answer("GFP", () => Call(inserts, "tsAddInsert_Click", Get<ToolStripMenuItem>(inserts, "tsAddInsert_Other")));
                Answer(v.Name, () => Call(inserts, "tsAddInsert_Click", Get<ToolStripMenuItem>(inserts, "tsAddInsert_Vector")));
                // deleting one of the unsaved inserts keeps the others
                Answer("RFP", () => Call(inserts, "tsAddInsert_Click", Get<ToolStripMenuItem>(inserts, "tsAddInsert_Other")));
                // Only the grid row at index 3 is selected before the delete. After the delete two
                // inserts remain, as the InsertList count asserts.
                foreach (C1.Win.C1FlexGrid.Row r in Get<C1.Win.C1FlexGrid.C1FlexGrid>(inserts, "grdDep").Rows) r.Selected = r.Index == 3;
                using (new Dialogs()) Call(inserts, "tsbDeleteInsert_Click");
                // The child's own markers are set last, apart from the inherited ones.
                frm.CurrentPlasmid.Markers = Markers(neo);
            });

            Plasmid shown = Reload(child);
            // The inherited IDs are sorted before comparing, so only the set of markers counts.
            Assert.Equal(new[] { amp, kan }, shown.InheritedMarkers.Select(m => m.ID).OrderBy(i => i));
            Assert.Equal(neo, Assert.Single(shown.Markers).ID);
            Assert.Equal(parent.ID, shown.ParentPlasmid.ID);
            Assert.Equal(v.ID, shown.BaseVector.ID);
            Assert.Equal(2, shown.InsertList.Count);
            Assert.Equal(child.ID, Assert.Single(((Plasmid)Reload(parent)).DaughterDependencies).DaughterEntityID);
            // The parent plasmid is generation 1 below the vector and the child is generation 2,
            // in that order.
            Assert.Equal(new[] { 1, 2 }, ((Vector)Reload(v)).DescendantDependencies.Select(d => d.Generation));
            int total;
            PlasmidDisplayItem row = Assert.Single(EntityManager.GetFindList_Plasmid(admin, project.ID, FindOwnerOptions.AnyUser, "pChild", FindMatchOptions.AnyPartOfField, BatchStatus.Active, out total));
            Assert.Equal(parent.Name, row.ParentEntityName);
            Assert.Equal(v.Name, row.VectorEntityName);
            // a plasmid and its descendants are not offered as its own parent
            List<int> offered = EntityManager.GetSelectorList(EntityTypeID.Plasmid, project.ID, FindOwnerOptions.AnyUser, parent.ID, true).Select(b => b.ID).ToList();
            Assert.DoesNotContain(parent.ID, offered);
            Assert.DoesNotContain(child.ID, offered);

            // edited with its parent picked again, the plasmid keeps its own markers, shown apart from the inherited
            // a second pick cancelled keeps the parent
            InPlasmidForm(child.ID, null, parent, frm =>
            {
                CancelPick(frm, "cmdParentPlasmid_Click");
                // The two labels are joined with "|": inherited markers first, then the plasmid's
                // own.
                Assert.Equal("Amp" + S + ", Kan" + S + "|Neo" + S, Get<Label>(frm, "lblInheritedMarkersData").Text + "|" + Get<Label>(frm, "lblMarkersData").Text);
            });
            Assert.Equal(parent.ID, Reload(child).ParentPlasmid.ID);
            Assert.Equal(neo, Assert.Single(Reload(child).Markers).ID);

            // built from a base vector instead, the plasmid inherits that vector's markers, and its own
            // markers go as the form shows
            InPlasmidForm(child.ID, null, other, frm =>
            {
                CancelPick(frm, "cmdParentVector_Click");
                // Neo now shows as inherited from other. The own markers label shows "(None)",
                // which matches the empty Markers list after saving.
                Assert.Equal("Neo" + S + "|(None)", Get<Label>(frm, "lblInheritedMarkersData").Text + "|" + Get<Label>(frm, "lblMarkersData").Text);
            });
            shown = Reload(child);
            Assert.Equal(other.ID, shown.ParentVector.ID);
            Assert.Equal(neo, Assert.Single(shown.InheritedMarkers).ID);
            Assert.Empty(shown.Markers);
            // The construction change names both sides in the form "{Type | Name}".
            Assert.Contains("Construction changed from {Plasmid | pParent" + S + "} to {Vector | pOther" + S + "}", History(child));
            // The old parent no longer lists the child once it has been built from a vector.
            Assert.Empty(((Plasmid)Reload(parent)).DaughterDependencies);
        }

        [Fact]
        public void C10_C11_C12_pcr_product_shows_its_template_and_primers_and_takes_another_template()
        {
            Oligo fwd = AddOligo("oFwd"), rev = AddOligo("oRev");
            Plasmid template = AddPlasmid("pTpl", null);
            PCRProduct pcr = AddPCR("pcrGFP", fwd, rev, template);

            PCRProduct shown = Reload(pcr);
            Assert.Equal(template.ID, shown.TemplateEntity.ID);
            // A plasmid template gives a template type with InternalSelect set.
            Assert.True(shown.TemplateType.InternalSelect);
            Assert.Equal(fwd.Sequence, shown.FwdPrimerEntity.Sequence);
            Assert.Equal(rev.ID, shown.RevPrimerEntity.ID);
            // Type and ID 0 with a free-text name mark a template that is not a batch.
            shown.TemplateTypeID = 0;
            shown.TemplateEntityID = 0;
            shown.TemplateTypeNameOther = "genomic DNA";
            Assert.True(EntityManager.Save(shown) > 0);
            shown = Reload(pcr);
            // With no batch template, TemplateEntity loads as null.
            Assert.Null(shown.TemplateEntity);
            Assert.Equal("genomic DNA", shown.TemplateTypeNameOther);
            Assert.Contains("Template changed from {Plasmid | pTpl" + S + "} to genomic DNA", History(pcr));
        }

        [Fact]
        public void C13_C14_C15_dna_comes_from_a_strain_or_other_source()
        {
            Bacteria strain = AddBacteria("MG1655");
            var dna = New<DNA>(EntityTypeID.DNA, "gDNA");
            // The source type is the bacteria entity type, stored as a byte next to the source ID.
            dna.SourceTypeID = (byte)EntityTypeID.Bacteria;
            dna.SourceEntityID = strain.ID;
            Saved(dna);

            DNA shown = Reload(dna);
            Assert.Equal(strain.ID, shown.SourceEntity.ID);
            // The strain lists the DNA batch it was taken from, with the DNA's ID in the link Tag.
            Assert.Equal(dna.ID, Assert.Single(((Bacteria)Reload(strain)).DNADependencies).DNAEntityName.Tag);
            // the source picker reopened and cancelled keeps the source
            InEditForm(new frmDNA { CurrentBatchID = dna.ID, CurrentUserID = admin.ID }, frm => CancelPick(frm, "cmdSourceBatch_Click"));
            Assert.Equal(strain.ID, Reload(dna).SourceEntity.ID);
            // Moving the DNA to a free-text source removes it from the strain's DNA list, as the
            // last check shows.
            shown.SourceTypeID = 0;
            shown.SourceEntityID = 0;
            shown.SourceTypeNameOther = "mouse liver";
            Assert.True(EntityManager.Save(shown) > 0);
            Assert.Equal("mouse liver", Reload(dna).SourceTypeNameOther);
            Assert.Empty(((Bacteria)Reload(strain)).DNADependencies);
        }

        [Fact]
        public void C16_C17_C18_bacteria_keep_species_genotype_and_markers()
        {
            int amp = MarkerManager.Add("Amp" + S);
            Bacteria b = AddBacteria("JM109");
            Bacteria shown = Reload(b);
            Assert.Equal("E. coli " + S + "JM109", shown.Species.Name);
            Assert.Equal("F- recA1", shown.Genotype);
            shown.Markers = Markers(amp);
            Assert.True(EntityManager.Save(shown) > 0);
            // A marker's Description holds the name given to MarkerManager.Add.
            Assert.Equal("Amp" + S, Assert.Single(Reload(b).Markers).Description);
            Assert.Contains("Markers changed from", History(b));
        }

        [Fact]
        public void C19_C20_C21_worm_has_a_parent_transgenes_and_daughters()
        {
            Plasmid p = AddPlasmid("pMyo", null);
            Worm n2 = AddWorm("N2");
            // One transgene points to the plasmid and the other is free text only; both count in
            // TransgeneList.
            Worm jd = AddWorm("JD1", n2, new Transgene { TransgeneEntityID = p.ID }, new Transgene { OtherDescription = "myo-2::GFP" });

            Worm shown = Reload(jd);
            Assert.Equal(n2.ID, shown.ParentWorm.ID);
            Assert.Equal(2, shown.TransgeneList.Count);
            // The parent worm lists the new strain as its one daughter.
            Assert.Equal(jd.ID, Assert.Single(((Worm)Reload(n2)).DaughterStrainDependencies).StrainEntityID);
            Assert.Equal(jd.ID, Assert.Single(((Plasmid)Reload(p)).TransgeneDependencies).WormEntityID);
            // The outcross count is recorded in the history under the label "OutX".
            shown.OutcrossCount = 3;
            Assert.True(EntityManager.Save(shown) > 0);
            Assert.Equal(3, Reload(jd).OutcrossCount);
            Assert.Contains("OutX changed from 0 to 3", History(jd));
            // the parent picker reopened and cancelled keeps the parent
            InEditForm(new frmCelegans { CurrentBatchID = jd.ID, CurrentUserID = admin.ID }, frm => CancelPick(frm, "cmdParent_Click"));
            Assert.Equal(n2.ID, Reload(jd).ParentWorm.ID);

            // a parent given to a worm that had none is in its history
            Worm orphan = Reload(AddWorm("CB1"));
            orphan.ParentWormID = n2.ID;
            Assert.True(EntityManager.Save(orphan) > 0);
            // The old value of a missing parent shows as "N/A".
            Assert.Contains("Parent changed from N/A to ", History(orphan));
        }

        [Fact]
        public void Duplicate_names_are_refused_for_new_batches_and_for_edits_but_not_for_the_batch_itself()
        {
            Oligo first = AddOligo("oDup");
            Vector second = AddVector("pDup");
            string msg;
            // A worm typed with the name "oDup" gets "oDup" + S, the oligo's name. The name is
            // refused even though the type differs.
            Assert.True(EntityManager.IDExists(New<Worm>(EntityTypeID.Worm, "oDup"), out msg));
            Assert.Equal("The batch name you entered has already been used.", msg);
            // The saved oligo checked against itself is not a duplicate, and the message is left
            // null.
            Assert.False(EntityManager.IDExists(first, out msg));
            Assert.Null(msg);
            // An edit that takes another batch's name is refused like a new batch.
            second.Name = first.Name;
            Assert.True(EntityManager.IDExists(second, out msg));
        }
    }

    /// <summary>
    /// xUnit makes one MariaDb for the whole class. Each test instance calls UseBuilt and then runs
    /// its own SetUp.
    /// </summary>
    public class EntityJobMySqlTests : EntityJobTests, IClassFixture<MariaDb>
    {
        public EntityJobMySqlTests(MariaDb db)
        {
            db.UseBuilt();
            SetUp();
        }
    }

    public class EntityJobLocalTests : EntityJobTests
    {
        /// <summary>
        /// Each test instance switches to the local database before SetUp.
        /// </summary>
        public EntityJobLocalTests()
        {
            LocalDb.Use();
            SetUp();
        }

        // Local only: the next stock name comes from EntityDA's SELECT TOP (1), which MySQL lacks (README, known limits).
        [Fact]
        public void G1_G2_G3_glycerol_stocks_get_generated_names_and_show_construct_and_host()
        {
            // The construct is a vector with one marker; two strains are made so the host can be
            // changed later.
            int amp = MarkerManager.Add("Amp" + S);
            Vector v = AddVector("pGS", amp);
            Bacteria dh5a = AddBacteria("DH5a"), bl21 = AddBacteria("BL21");
            // The name typed here is dropped. Saving gives the stock a generated name, checked
            // below.
            var stock = New<GlycerolStock>(EntityTypeID.GlycerolStock, "ignored");
            stock.ConstructEntityID = v.ID;
            stock.HostEntityID = dh5a.ID;
            Saved(stock);
            var next = New<GlycerolStock>(EntityTypeID.GlycerolStock, "ignored");
            next.ConstructEntityID = v.ID;
            next.HostEntityID = dh5a.ID;
            Saved(next);
            // The numbers start at 0001 with four digits, so these must be the first stocks in
            // this database.
            Assert.Equal(Config.GStockNamePrefix + "0001", stock.Name);
            Assert.Equal(Config.GStockNamePrefix + "0002", next.Name);

            GlycerolStock shown = Reload(stock);
            Assert.Equal(v.ID, shown.ConstructEntity.ID);
            Assert.Equal(dh5a.ID, shown.HostEntity.ID);
            bool parentIsVector;
            // The stock's markers are those of its vector construct; the parentIsVector result is
            // not checked.
            Assert.Equal(amp, Assert.Single(MarkerManager.GetGStockMarkers(shown.ConstructEntity, out parentIsVector)).ID);
            Assert.Equal(2, ((Bacteria)Reload(dh5a)).GStockDependencies.Count);
            // Index 0 is read as the first stock, whose construct is the vector.
            Assert.Equal(v.ID, (int)((Bacteria)Reload(dh5a)).GStockDependencies[0].ConstructName.Tag);

            shown.HostEntityID = bl21.ID;
            Assert.True(EntityManager.Save(shown) > 0);
            Assert.Equal(bl21.ID, Reload(stock).HostEntity.ID);
            // The host change is recorded with both strains in the form "{Type | Name}".
            Assert.Contains("Host changed from {Bacteria | DH5a" + S + "} to {Bacteria | BL21" + S + "}", History(stock));

            // a prefix of another length, as the settings allow, carries the count on
            string prefix = Config.GStockNamePrefix;
            // Config.GStockNamePrefix is a global setting, so the finally block puts the old
            // prefix back for later tests. The count goes on at 0003 under the three-letter prefix
            // instead of starting again.
            Config.GStockNamePrefix = "GLY";
            try
            {
                foreach (string name in new[] { "GLY0003", "GLY0004" })
                {
                    var more = New<GlycerolStock>(EntityTypeID.GlycerolStock, "ignored");
                    more.ConstructEntityID = v.ID;
                    more.HostEntityID = dh5a.ID;
                    Assert.Equal(name, Saved(more).Name);
                }
            }
            finally { Config.GStockNamePrefix = prefix; }
        }
    }
}
