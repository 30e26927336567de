/*
 * Reads and writes species rows, each holding an ID, a SpeciesType stored as a byte, and a name;
 * Fill maps each row into a Species object. The single-item read has a public overload that opens
 * a connection and an internal one that reuses the caller's connection, while the other methods
 * open their own. Reads return null on error and writes return -1 after logging through LogsDA.
 * IsDeleteAllowed is a separate check against the batches table that Delete does not perform
 * itself.
 */
using System;
using System.Data;
using System.Data.Common;

using Dalritro.MO.BO;


namespace Dalritro.MO.DA
{
	public class SpeciesDA
	{
		/// <summary>
		/// Returns the species of one type sorted by name, or null on error. The enum is passed as
		/// a byte parameter, matching how Fill reads the type column back.
		/// </summary>
		public static SpeciesList GetList(SpeciesType type)
		{
			DataTable dt = new DataTable();
			SpeciesList sl = new SpeciesList();
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					string sql = "SELECT * FROM species WHERE type=@Type ORDER BY name;";
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@Type", type, DbType.Byte);
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
						{
							while (rdr.Read()) sl.Add(Fill(rdr));
							rdr.Close();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SpeciesDA.GetList(type)");
				sl = null;
			}
			return sl;
		}


		/// <summary>
		/// Opens a connection, delegates to the overload below, and disposes the connection after
		/// the species is mapped.
		/// </summary>
		public static Species GetSingle(int speciesID)
		{
			using (DbConnection conn = DBHelpers.GetConnection())
			{
				return GetSingle(speciesID, conn);
			}
		}


		/// <summary>
		/// Returns null when no row has this ID or when the query fails.
		/// </summary>
		internal static Species GetSingle(int speciesID, DbConnection conn)
		{
			Species s = null;
			try
			{
				string sql = "SELECT * FROM species WHERE ID=@ID;";
				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
				{
					DBHelpers.AddParameterWithValue(cmd, "@ID", speciesID, DbType.Int32);
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
					{
						if (rdr.Read()) s = Fill(rdr);
						rdr.Close();
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SpeciesDA.GetSingle(id)");
				s = null;
			}
			return s;
		}


		/// <summary>
		/// Converts the stored byte back to SpeciesType with a plain cast. A stored value with no
		/// matching enum member still yields a Species and does not throw.
		/// </summary>
		private static Species Fill(DbDataReader rdr)
		{
			Species species = new Species();
			species.ID = DBHelpers.ToInt32(rdr, "ID", 0);
			species.Type = (SpeciesType)DBHelpers.ToByte(rdr, "type", 0);
			species.Name = DBHelpers.ToString(rdr, "name", null);

			return species;
		}


		#region -- INSERT / UPDATE --


		/// <summary>
		/// Returns the generated ID after a one-row insert, 0 for any other row count, and -1 after
		/// logging an error.
		/// </summary>
		public static int Add(Species species)
		{
			int recordID = 0;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					string sql = "INSERT INTO species (type, name) VALUES (@Type, @Name);";
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@Type", species.Type, DbType.Byte);
						DBHelpers.AddParameterWithValue(cmd, "@Name", species.Name, DbType.String);
						int count = DBHelpers.ExecuteCmd(cmd);
						if (count == 1)
							recordID = DBHelpers.GetInsertID(cmd, "species"); // should work since Add should have inserted
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SpeciesDA.Add(species)");
				recordID = -1;
			}
			return recordID;
		}


		/// <summary>
		/// Overwrites both the type and the name of the row with the species ID. Returns the rows
		/// affected, or -1 on error.
		/// </summary>
		public static int Update(Species species)
		{
			int recordsAffected = 0;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					string sql = "UPDATE species SET type=@Type, name=@Name WHERE ID=@ID;";
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@ID", species.ID, DbType.Int32);
						DBHelpers.AddParameterWithValue(cmd, "@Type", species.Type, DbType.Byte);
						DBHelpers.AddParameterWithValue(cmd, "@Name", species.Name, DbType.String);
						recordsAffected = DBHelpers.ExecuteCmd(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SpeciesDA.Update(species)");
				recordsAffected = -1;
			}
			return recordsAffected;
		}


		/// <summary>
		/// A species may be deleted only while no batch refers to it. Worm species are checked
		/// against the worm column and all other types against the bacteria column. Errors yield
		/// false.
		/// </summary>
		public static bool IsDeleteAllowed(Species species)
		{
			bool allowed = false;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					string sql = "SELECT COUNT(ID) AS batchcount FROM batches WHERE (bacteria_speciesid = @SpeciesID);";
					if (species.Type == SpeciesType.Worm) // is a worm
						sql = "SELECT COUNT(ID) AS batchcount FROM batches WHERE (worm_speciesid = @SpeciesID);";
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@SpeciesID", species.ID, DbType.Int32);
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
						{
							if (rdr.Read())
							{
								int count = DBHelpers.ToInt32(rdr, "batchcount", 0);
								allowed = count == 0;
							}
							rdr.Close();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SpeciesDA.IsDeleteAllowed(species)");
				allowed = false;
			}
			return allowed;
		}


		/// <summary>
		/// Removes the row by ID without consulting IsDeleteAllowed, so callers run that check
		/// first. The result is whatever DBHelpers.DeleteByID returns.
		/// </summary>
		public static int Delete(int id)
		{
			return DBHelpers.DeleteByID("species", id);
		}


		#endregion
	}
}
