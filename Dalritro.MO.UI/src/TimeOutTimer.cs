using System.Windows.Forms;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// The one timer of the auto logout: frmMain subscribes CheckTimeOut to its Tick, and user
    /// activity restarts it.
    /// </summary>
    public class TimeOutTimer : Timer
    {
        private static TimeOutTimer _instance;

        private TimeOutTimer()
        {
        }

        public static TimeOutTimer Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new TimeOutTimer();
                return _instance;
            }
        }

        /// <summary>
        /// Starts the interval again from now; a stopped timer stays stopped.
        /// </summary>
        public static void Restart()
        {
            if (_instance != null && _instance.Enabled)
            {
                _instance.Stop();
                _instance.Start();
            }
        }
    }
}
