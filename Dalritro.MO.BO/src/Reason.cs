/*
 * Holds a reason as an ID, a ReasonType and its text; ReasonList is a plain list of them.
 */
using System;
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// ReasonType business object
    /// </summary>
    public class Reason
    {
        #region Constructors
        public Reason() 
        { 

        }
        
        /// <summary>
        /// Sets all three properties at once, whereas the parameterless constructor leaves ID at 0
        /// and Text null.
        /// </summary>
        public Reason(int id, ReasonType type, string text)
        {
            this.ID = id;
            this.Type = type;
            this.Text = text;
        }
        #endregion

        #region Properties

        public int ID { get; set; }
        public ReasonType Type { get; set; }
        public string Text { get; set; }
        #endregion
    }

    #region List

    public class ReasonList : List<Reason> 
    {

    }
    #endregion
}
