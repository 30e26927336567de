/*
 * Reports a sample update as a success flag, counts of updated, edit-locked, disposed and already
 * disposed samples, and whether the user cancelled; Success starts true.
 */
namespace Dalritro.MO.BO
{
    public class SampleUpdateResult
    {
        public bool Success { get; set; }
        public int SuccessCount { get; set; }
        public int LockedEditCount { get; set; }
        public int DisposedCount { get; set; }
        public int AlreadyDisposedCount { get; set; }

        public bool UserCancelled { get; set; }

        public SampleUpdateResult()
        {
            this.Success = true;
        }
    }
}
