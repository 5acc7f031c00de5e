// Stand-in for the host's shared database object (FormPlugin.DBRes): parameters, and Fill into a data set.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace PluginInterface
{
    public class DBResource
    {
        private static readonly Regex Name = new Regex(@"^\s*[\w\[\]]+(\.[\w\[\]]+)*\s*$");

        public SqlConnection conn { get; set; }

        /// <summary>The parameters the next Fill sends; Fill clears them.</summary>
        public List<SqlParameter> Params { get; } = new List<SqlParameter>();

        public SqlParameter AddParam(SqlParameter p)
        {
            Params.Add(p);
            return p;
        }

        /// <summary>A bare name runs as a procedure, anything else as text.</summary>
        public void Fill(DataSet ds, string sqlOrProc, string tableName)
        {
            Fill(ds, sqlOrProc, tableName, Name.IsMatch(sqlOrProc ?? string.Empty) ? CommandType.StoredProcedure : CommandType.Text);
        }

        public void Fill(DataSet ds, string sqlOrProc, string tableName, CommandType type)
        {
            Fill(ds, sqlOrProc, tableName, type, false, conn, null);
        }

        /// <summary>Replaces the table with what the command gives; on an error the table stands empty and the error is shown.</summary>
        public void Fill(DataSet ds, string sqlOrProc, string tableName, CommandType type, bool keepParams, SqlConnection connection, SqlTransaction transaction)
        {
            try
            {
                Run(ds, sqlOrProc, tableName, type, connection ?? conn, transaction);
            }
            catch (SqlException e)
            {
                if (!ds.Tables.Contains(tableName)) ds.Tables.Add(tableName);
                FormPlugin.SetOrShowErrMsg(e.Message);
            }
        }

        internal void Run(DataSet ds, string sqlOrProc, string tableName, CommandType type, SqlConnection connection, SqlTransaction transaction)
        {
            var parameters = Params.ToArray();
            Params.Clear();
            if (ds.Tables.Contains(tableName)) ds.Tables.Remove(tableName);
            Open(connection);
            using (var cmd = new SqlCommand(sqlOrProc, connection, transaction) { CommandType = type })
            {
                cmd.Parameters.AddRange(parameters);
                try
                {
                    new SqlDataAdapter(cmd).Fill(ds, tableName);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
                if (!ds.Tables.Contains(tableName)) ds.Tables.Add(tableName);
            }
        }

        /// <summary>Runs the text on the shared connection into the table; the lookup controls load their rows so.</summary>
        internal void Query(DataTable table, string sql)
        {
            Open(conn);
            using (var cmd = new SqlCommand(sql, conn))
                new SqlDataAdapter(cmd).Fill(table);
        }

        private static void Open(SqlConnection connection)
        {
            if (connection.State != ConnectionState.Open) connection.Open();
        }
    }
}
