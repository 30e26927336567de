/*
 * Wraps the data layer's configuration load and save and adds two admin tasks. One changes the
 * admin password, storing a new hash only when every check passes; the other empties the temporary
 * attachment folder.
 */
using System;
using System.Linq;
using System.IO;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Obledor.Security;

namespace Dalritro.MO.BL
{
	public class ConfigManager
	{
		public static void SetGlobal()
		{
			DA.ConfigDA.SetGlobal();
		}

		public static int Save()
		{
			return DA.ConfigDA.Save();
		}

		public static string ChangeDalritroPassword(string oldPW, string newPW, string confirmPW)
		{
            SetGlobal();

            // The checks run in order and only the first one that fails sets the message; null is
            // returned on success.
            string errorMessage = null;
            bool verified = BCrypter.VerifyHash(oldPW + "<PASSWORD_SALT>", Config.DalritroAdminPassword);
			if (!verified)
			{
				errorMessage = "Current password is incorrect.";
			}
			else if (newPW == oldPW)
			{
				errorMessage = "You cannot use the current password.";
			}
			else if ("password|admin|dalritro|pro-curo|".Contains(newPW + "|"))
			{
				// The list test is a substring match on the new password followed by '|', so an
				// empty password, or the tail of a listed word such as "min" from "admin", is also
				// refused.
				errorMessage = "The password you entered is not allowed.";
			}
			else if (newPW != confirmPW)
			{
				errorMessage = "New passwords do not match.";
			}
            else
            {
                Config.DalritroAdminPassword = BCrypter.GetHash(newPW + "<PASSWORD_SALT>");
                Save();
            }

			return errorMessage;
		}

		public static void ClearTempAttachments()
		{
			try
			{
				if (!(Directory.Exists(Config.TempAttachmentFileFolder)))
				{
					Directory.CreateDirectory(Config.TempAttachmentFileFolder);
				}
				else
				{
					string[] files = Directory.GetFiles(Config.TempAttachmentFileFolder);
					// Each delete has its own catch, so a file that cannot be removed is logged
					// and the remaining files are still deleted.
					foreach (string file in files)
					{
						try
						{ 
							File.Delete(file);
						}
						catch (Exception ex)
						{ 
							LogManager.WriteErrorLog(ex, "ConfigManager.ClearTempAttachments() File.Delete(file);");
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogManager.WriteErrorLog(ex, "ConfigManager.ClearTempAttachments()");
			}
		}
	}
}
