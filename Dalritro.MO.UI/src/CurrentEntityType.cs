/*
 * Tracks which entity type is currently selected and keeps the matching BO.EntityType record in
 * step with it. Setting TypeID to a new value loads that record through
 * EntityTypeManager.GetSingle, or clears it for None, and then raises CurrentEntityChangedEvent
 * with the new id. Because the record is set before the event, handlers can read EntityType
 * already matching the id. Controls groups the UI controls used for the type and starts empty.
 */
using System.Windows.Forms;

using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI
{
    public class CurrentEntityType
    {
        #region Delegates

        public event CurrentEntityTypeChangedEventHandler CurrentEntityChangedEvent;

        #endregion

        #region Private Members

        EntityTypeID _typeID = EntityTypeID.None;

        #endregion

        #region Public Properties

        public EntityTypeID TypeID
        {
            get { return _typeID; }
            set
            {
                // Assigning the current value again does nothing: no reload and no event.
                if (value != _typeID)
                {
                    _typeID = value;

                    // The None case leaves EntityType null rather than looking up a record for it.
                    if (_typeID == EntityTypeID.None)
                        EntityType = null;
                    else EntityType = EntityTypeManager.GetSingle( _typeID );
                    
                    
                    // The null check means the event is raised only when at least one handler is
                    // attached.
                    if (CurrentEntityChangedEvent != null)
                        CurrentEntityChangedEvent( _typeID );
                }
            }
        }

        #endregion

        public class EntityTypeControls
        {
            public SplitContainer Splitter { get; set; }
            public ViewCommonBatchFields CommonBatchFields { get; set; }
            public SampleManagerControl SampleManager { get; set; }
            public AttachmentManagerControl AttachmentManager { get; set; }
            public FindBatchControl FindBatchManager { get; set; }
            public BatchDetailsToolbar BatchDetailsManager { get; set; }
            public DependencyManagerControl PCRDependencyManager { get; set; }
            public SampleManagerControl GStockSampleManager { get; set; }
               
        }

        #region CreateEntityControls

        public CurrentEntityType()
        {
            
            // Every control property in the new group starts null until the caller assigns it.
            Controls = new EntityTypeControls();
        }

        

        #endregion

        #region Public Properties

        public BO.EntityType EntityType { get; set; }

        public EntityTypeControls Controls { get; set; }

        #endregion
    }
}
