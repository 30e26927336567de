/*
 * Forwards an exception and its context text to the shared runtime error log.
 */
using System;
using Obledor.Logging;
using Dalritro.MO.BO;

namespace Dalritro.MO.BL
{
    public class LogManager
    {
        public static void WriteErrorLog(Exception ex, string info)
        {
            RuntimeErrorLog.Write(ex, info);
        }
    }
}
