using System;
using System.Data;
using Npgsql;

namespace aldenor.DataBase
{
    /// <summary>
    /// A load step that runs with the open database.
    /// </summary>
    public delegate void aldenorDB_Load_Delegate(CL_aldenorDB clDB);

    /// <summary>
    /// A PostgreSQL database, opened from a connection string.
    /// </summary>
    public class CL_aldenorDB : IDisposable
    {
        private readonly NpgsqlConnection m_clVerbindung;

        /// <summary>
        /// Opens the connection; a failure is written to the log and leaves VerbindungOk false.
        /// </summary>
        public CL_aldenorDB(string csConnectionString)
        {
            try
            {
                m_clVerbindung = new NpgsqlConnection(csConnectionString);
                m_clVerbindung.Open();
            }
            catch (Exception e)
            {
                obmeno.Util.Logger.writeToLogFile("CL_aldenorDB: " + e.Message);
            }
        }

        /// <summary>Whether the connection is open.</summary>
        public bool VerbindungOk
        {
            get { return m_clVerbindung != null && m_clVerbindung.State == ConnectionState.Open; }
        }

        /// <summary>Runs a count statement and returns its value; -1 when it fails, the failure written to the log.</summary>
        public int GetCount(string csSqlCount)
        {
            try
            {
                using (NpgsqlCommand clCmd = new NpgsqlCommand(csSqlCount, m_clVerbindung))
                    return Convert.ToInt32(clCmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                obmeno.Util.Logger.writeToLogFile("CL_aldenorDB.GetCount: " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Runs the load step; false when it throws, the failure written to the log.
        /// </summary>
        public bool Load(aldenorDB_Load_Delegate clLoad)
        {
            try
            {
                clLoad(this);
                return true;
            }
            catch (Exception e)
            {
                obmeno.Util.Logger.writeToLogFile("CL_aldenorDB.Load: " + e.Message);
                return false;
            }
        }

        public CL_aldenorDB_Command NewCommand(string csSql)
        {
            return new CL_aldenorDB_Command(new NpgsqlCommand(csSql, m_clVerbindung));
        }

        public void Dispose()
        {
            if (m_clVerbindung != null)
                m_clVerbindung.Dispose();
        }
    }

    public class CL_aldenorDB_Command
    {
        private readonly NpgsqlCommand m_clCommand;

        internal CL_aldenorDB_Command(NpgsqlCommand clCommand)
        {
            m_clCommand = clCommand;
        }

        public CL_aldenorDB_SqlReader ExecuteReader()
        {
            return new CL_aldenorDB_SqlReader(m_clCommand.ExecuteReader());
        }
    }

    public class CL_aldenorDB_SqlReader
    {
        private readonly NpgsqlDataReader m_clReader;

        internal CL_aldenorDB_SqlReader(NpgsqlDataReader clReader)
        {
            m_clReader = clReader;
        }

        public bool Read()
        {
            return m_clReader.Read();
        }

        /// <summary>A numeric column as decimal.</summary>
        public decimal GetIntDecimal(int nSpalte)
        {
            return Convert.ToDecimal(m_clReader.GetValue(nSpalte));
        }

        public bool IsDBNull(int nSpalte)
        {
            return m_clReader.IsDBNull(nSpalte);
        }

        public string GetString(int nSpalte)
        {
            return m_clReader.GetString(nSpalte);
        }

        public void Close()
        {
            m_clReader.Close();
        }
    }
}
