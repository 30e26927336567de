/*
 * Loads and saves application settings that live in two stores, both mirrored in static properties
 * of Config. One store is the settings row with ID 1 in the database; the other is per-machine
 * values read and written through RegistryManager. SetGlobal fills Config from the database first
 * and then from the registry, and Save writes Config back in the same order. Both methods log and
 * swallow exceptions. Because the registry steps come after the database step in one try block, a
 * database failure also skips all registry work. A few settings are assigned constants in code and
 * are not stored anywhere.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Data;
using Microsoft.Win32;

using Dalritro.MO.BO;
using Dalritro.Samples.RegistryManager;

namespace Dalritro.MO.DA
{
    public class ConfigDA
    {
        /// <summary>
        /// The third argument passed to DBHelpers.ToString is a fallback for that column, such as
        /// "," for csvfieldseparator or "GL" for gstocknameprefix.
        /// </summary>
        public static void SetGlobal()
        {
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    string query =
                        @"SELECT * FROM settings WHERE ID=@ID";
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, query))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ID", 1, DbType.String);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            // If no settings row with ID 1 exists, every database-backed Config
                            // property keeps whatever value it already had.
                            if (rdr.Read())
                            {
                                MO.BO.Config.OrganisationName = DBHelpers.ToString(rdr, "organisationname");
                                MO.BO.Config.UseAdvancedSecurity = DBHelpers.ToBoolean(rdr, "useadvancedsecurity");
                                MO.BO.Config.RequireDisposalReason = DBHelpers.ToBoolean(rdr, "requiredisposalreason");
                                MO.BO.Config.AlertsIncludeDisposed = DBHelpers.ToBoolean(rdr, "alertsincludedisposed");
                                MO.BO.Config.AutoSendRuntimeErrorEmail = DBHelpers.ToBoolean(rdr, "autoemailruntimeerrors");
                                MO.BO.Config.CSVFieldSeparator = DBHelpers.ToString(rdr, "csvfieldseparator", ",");
                                MO.BO.Config.GStockNamePrefix = DBHelpers.ToString(rdr, "gstocknameprefix", "GL");
                                MO.BO.Config.AutoLogout = DBHelpers.ToBoolean(rdr, "timeout");
                                MO.BO.Config.AutoLogoutInterval = DBHelpers.ToInt32(rdr, "timeoutinterval");
                                MO.BO.Config.DBVersion = DBHelpers.ToString(rdr, "version");
                                MO.BO.Config.DalritroAdminPassword = DBHelpers.ToString(rdr, "adminpassword");

                                MO.BO.Config.BacteriaAlias = DBHelpers.ToString(rdr, "bacteriaalias", "Bacteria");

                                MO.BO.Config.WormAlias = DBHelpers.ToString(rdr, "wormalias", "Worm");
                            }

                            // These are set whether or not a row was read, and Save never writes
                            // them. Each run therefore uses 90 expiry days, 0 lockout attempts and
                            // audit logging on.
                            MO.BO.Config.PWExpiryDays = 90;
                            MO.BO.Config.LockOutAttempts = 0;
                            MO.BO.Config.LogSampleAudits = true;
                            rdr.Close();
                        }
                    }
                    conn.Close();
                }


                //from registry
                Config.ReportPrinter = RegistryManager.GetValue(RegistryValue.ReportPrinter, "").ToString();
                // A stored "(Not set)" becomes null, while a missing printer value comes back as
                // the default "" and stays empty.
                if (Config.ReportPrinter == "(Not set)") { Config.ReportPrinter = null; }
                Config.LabelPrinter = RegistryManager.GetValue(RegistryValue.LabelPrinter, "").ToString();
                if (Config.LabelPrinter == "(Not set)") { Config.LabelPrinter = null; }
                // Registry values arrive as objects and are converted here; the string defaults
                // such as "1000" parse cleanly. A value that cannot be converted throws, and the
                // catch below then leaves every later registry setting unloaded.
                Config.RunFindOnTextChanged = Convert.ToBoolean(RegistryManager.GetValue(RegistryValue.RunFindOnTextChanged, Boolean.FalseString));
                Config.ListCountWarningLevel = Convert.ToInt32(RegistryManager.GetValue(RegistryValue.ListCountWarningLevel, "1000"));
                Config.DefaultFindPaneHeight = Convert.ToInt32(RegistryManager.GetValue(RegistryValue.DefaultFindPaneHeight, "200"));

                Config.TruncateDescriptionLength = Convert.ToInt32(RegistryManager.GetValue(RegistryValue.TruncateDescriptionLength, "70"));
                Config.TruncateOligoSequenceLength = Convert.ToInt32(RegistryManager.GetValue(RegistryValue.TruncateOligoSequenceLength, "30"));

            }
            catch (Exception err)
            {
                // Config may be left partly filled after a failure, and the caller receives no
                // indication.
                LogsDA.WriteErrorLog(err, "ConfigDA.GetGlobal()");
            }
        }


        /// <summary>
        /// Returns the number of settings rows updated, which is 1 when row ID 1 exists. It returns
        /// 0 after any error, including a registry failure after the database update succeeded, so
        /// 0 does not prove the database row is unchanged.
        /// </summary>
        public static int Save()
        {
            int affecterCount;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    string query =
                        @"UPDATE settings SET 
                            organisationname=@ON,useadvancedsecurity=@AS,requiredisposalreason=@RDR,timeout=@TO,timeoutinterval=@TOI,
                            csvfieldseparator=@CSV,version=@VER,adminpassword=@APW, alertsincludedisposed=@AID,autoemailruntimeerrors=@AER,gstocknameprefix=@GSNP
                        WHERE ID = @ID";
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, query))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ID", 1, DbType.String);
                        // An empty organisation name or admin password is stored as NULL, and an
                        // AutoLogoutInterval of 0 is stored as NULL too.
                        DBHelpers.AddParameterWithValue(cmd, "@ON", DBHelpers.DBNullIfNullOrEmpty(MO.BO.Config.OrganisationName), DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@AS", MO.BO.Config.UseAdvancedSecurity, DbType.Boolean);
                        DBHelpers.AddParameterWithValue(cmd, "@RDR", MO.BO.Config.RequireDisposalReason, DbType.Boolean);
                        DBHelpers.AddParameterWithValue(cmd, "@CSV", MO.BO.Config.CSVFieldSeparator, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@GSNP", MO.BO.Config.GStockNamePrefix, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@TO", MO.BO.Config.AutoLogout, DbType.Boolean);
                        DBHelpers.AddParameterWithValue(cmd, "@TOI", DBHelpers.DBNullIfZero(MO.BO.Config.AutoLogoutInterval), DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@VER", MO.BO.Config.DBVersion, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@APW", DBHelpers.DBNullIfNullOrEmpty(MO.BO.Config.DalritroAdminPassword), DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@AID", MO.BO.Config.AlertsIncludeDisposed, DbType.Boolean);
                        DBHelpers.AddParameterWithValue(cmd, "@AER", MO.BO.Config.AutoSendRuntimeErrorEmail, DbType.Boolean);
                        affecterCount = DBHelpers.ExecuteCmd(cmd);
                    }
                }

                //from registry
                RegistryManager.SetValue(RegistryValue.ReportPrinter, MO.BO.Config.ReportPrinter, RegistryValueKind.String);
                RegistryManager.SetValue(RegistryValue.LabelPrinter, MO.BO.Config.LabelPrinter, RegistryValueKind.String);
                // Written with the String kind, which SetGlobal reads back through
                // Convert.ToBoolean; the numeric settings below use DWord and are read back
                // through Convert.ToInt32.
                RegistryManager.SetValue(RegistryValue.RunFindOnTextChanged, MO.BO.Config.RunFindOnTextChanged, RegistryValueKind.String);
                RegistryManager.SetValue(RegistryValue.ListCountWarningLevel, MO.BO.Config.ListCountWarningLevel, RegistryValueKind.DWord);
                RegistryManager.SetValue(RegistryValue.DefaultFindPaneHeight, MO.BO.Config.DefaultFindPaneHeight, RegistryValueKind.DWord);

                RegistryManager.SetValue(RegistryValue.TruncateDescriptionLength, MO.BO.Config.TruncateDescriptionLength, RegistryValueKind.DWord);
                RegistryManager.SetValue(RegistryValue.TruncateOligoSequenceLength, MO.BO.Config.TruncateOligoSequenceLength, RegistryValueKind.DWord);
            }
            catch (Exception err)
            {
                LogsDA.WriteErrorLog(err, "ConfigDA.Save()");
                affecterCount = 0;
            }
            return affecterCount;
        }
    }
}
