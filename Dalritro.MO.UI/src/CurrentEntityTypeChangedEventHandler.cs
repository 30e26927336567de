using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Raised by CurrentEntityType when the selected entity type changes.
    /// </summary>
    public delegate void CurrentEntityTypeChangedEventHandler(EntityTypeID newTypeID);
}
