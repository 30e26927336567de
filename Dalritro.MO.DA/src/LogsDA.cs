/*
 * Wraps the Obledor RuntimeErrorLog so that logging an exception never raises another one; any
 * failure while logging is only printed to debug output. One overload takes a context string from
 * the caller, and the other builds it from the stack.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Reflection;

//Obledor library tools
using Obledor.Logging;

namespace Dalritro.MO.DA
{
    public static class LogsDA
    {
        public static void WriteErrorLog(Exception ex, string info)
        {
            try
            {
                RuntimeErrorLog.Write(ex, info);
            }
            catch (System.Exception exc)
            {
                System.Diagnostics.Debug.Print(exc.Message);
            }
        }

        public static void WriteErrorLog(Exception ex)
        {
            try
            {
                string method = "UNKNOWN";
                string caller = "UNKNOWN";
                try
                {
                    // Frame 1 is the method that called WriteErrorLog, so a call from
                    // LocationTypeDA.GetList yields "Dalritro.MO.DA.LocationTypeDA.GetList()". If
                    // the frame cannot be read, both parts stay "UNKNOWN".
                    MethodBase m = new StackTrace().GetFrame(1).GetMethod();
                    method = m.Name.ToString();
                    caller = m.ReflectedType.FullName.ToString();
                }
                catch { }

                string info = caller + "." + method + "()";

                RuntimeErrorLog.Write(ex, info);
            }
            catch (System.Exception exc)
            {
                System.Diagnostics.Debug.Print(exc.Message);
            }
        }
    }
}
