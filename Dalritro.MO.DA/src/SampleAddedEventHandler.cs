/*
 * Declares parameterless, void callback types for sample-added and sample-updated notifications.
 */
namespace Dalritro.MO.DA
{
    public delegate void SampleAddedEventHandler();

    public delegate void SampleUpdatedEventHandler();
}
