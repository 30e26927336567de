/*
 * Lists, checks, adds and deletes reasons of a given ReasonType through ReasonDA, with no added
 * logic. Delete takes several reason IDs at once.
 */
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using System.Collections.Generic;

namespace Dalritro.MO.BL
{

    public class ReasonManager
    {
        public static ReasonList GetList(ReasonType type, string topItemText = null)
        {
            return ReasonDA.GetList(type, topItemText);
        }
        public static ReasonList GetAll()
        {
            return ReasonDA.GetAll();
        }
        public static bool CheckExists(ReasonType type, string newReason)
        {
            return ReasonDA.CheckExists(type, newReason);
        }
        public static int Add(ReasonType type, string newReason)
        {
            return ReasonDA.Add(type, newReason);
        }
        public static int Delete(List<int> reasonIDs)
        {
            return ReasonDA.Delete(reasonIDs);
        }
    }
}
