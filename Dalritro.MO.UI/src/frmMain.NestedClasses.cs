/*
 * Holds two helpers nested in the main form: a comparer that orders tree nodes by image index and
 * a message filter that treats key and mouse-button presses as user activity. When activity is
 * seen and auto-logout is on, the filter clears the shared inactivity count and restarts the
 * timeout timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Text;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Obledor.Globalizer;
using Obledor.Logging;
using Obledor.Security;
using C1.Win.C1FlexGrid;
using Dalritro.MO.BO;
using Microsoft.Win32;

namespace Dalritro.MO.UI {
    /// <summary>
    /// Specialized <see cref="System.Windows.Forms.Form">form</see> for Dalritro applications with 
    /// menus and style defined as part of the design time environment.
    /// </summary>
    public partial class frmMain : C1RibbonForm {
        #region Parent Nodes Comparer
        public class AlertNodeSorter : System.Collections.IComparer {
            public int Compare(Object x, Object y) {
                TreeNode TreeNode1 = (TreeNode)x;
                TreeNode TreeNode2 = (TreeNode)y;

                int ResultValue;

                // Indexes are compared as text, not numbers, so an index of 10 sorts before 2
                // because "1" precedes "2".
                ResultValue = string.Compare(TreeNode1.ImageIndex.ToString(), TreeNode2.ImageIndex.ToString(), StringComparison.CurrentCultureIgnoreCase);
                return ResultValue;
            }
        }
        #endregion

        public class UserActivityFilter : IMessageFilter {
            public bool PreFilterMessage(ref Message m) {
                // With auto-logout off or a zero or negative interval, every message passes
                // through untouched.
                if(Config.AutoLogout && Config.AutoLogoutInterval > 0) {
                    // If mouse button down or key down activity detected.
                    const int KEY_DOWN = 0x0100;

                    const int LEFT_BUTTON_DOWN = 0x0201;
                    const int MIDDLE_BUTTON_DOWN = 0x0207;
                    const int RIGHT_BUTTON_DOWN = 0x0204;

                    if(m.Msg == LEFT_BUTTON_DOWN || m.Msg == MIDDLE_BUTTON_DOWN || m.Msg == RIGHT_BUTTON_DOWN
                        || m.Msg == KEY_DOWN) {
                        // Reset inactivity counter and restart timer.
                        Common.MinutesInactivity = 0;
                        TimeOutTimer.Restart();
                    }
                }
                // Returning false lets each message continue to its normal handler, so activity
                // tracking never swallows input.
                return false;
            }
        }
    }
}
