/*
 * Reads and writes the database named by the watchConnectionString setting through OLE DB. Each
 * instance reads that connection string once, and each call opens a new connection. Select,
 * Modify, saveImage and getImage each open, use and close their own connection. The parameterised
 * overloads bind extra values, in order, to positional "?" placeholders. createConn and
 * updateTable must be called in that order on the same instance: createConn keeps its connection
 * and adapter in fields, and updateTable writes the edited table back through them and then closes
 * that connection. The static CreateTable copies the rows a DataView shows into a new, detached
 * table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using BullFrog.Properties;
using System.Windows.Forms;
using System.IO;

namespace BullFrog
{
    public class DBConnection
    {
        string strConnection;
        DataTable tble;
        /// <summary>
        /// Set by createConn and left open for updateTable; the other instance methods use their
        /// own local connection instead.
        /// </summary>
        OleDbConnection conn;
        /// <summary>
        /// Holds the select command from the last createConn, which updateTable's command builder
        /// derives the UPDATE statement from.
        /// </summary>
        OleDbDataAdapter dataAdapter;
        public DBConnection()
        {
            strConnection = Settings.Default.watchConnectionString;
        }

        /// <summary>
        /// Opens a new connection on every call. The caller owns it and must close it, which the
        /// using blocks below do.
        /// </summary>
        protected OleDbConnection Connect()
        {
             
            OleDbConnection conn = new OleDbConnection(strConnection);
            
            conn.Open();
            return conn;
        }

        public  DataTable createConn(string selectQuery)
        {
            conn = Connect();
            DataSet mDS = new DataSet();
            dataAdapter = new OleDbDataAdapter();
            OleDbCommandBuilder cb = new OleDbCommandBuilder(dataAdapter);
            dataAdapter.SelectCommand = new OleDbCommand(selectQuery, conn);
            dataAdapter.Fill(mDS);
            // Fill names its first result table "Table", so this is the table holding the query's
            // rows.
            tble = mDS.Tables["Table"];
            return tble;
        }

        /// <summary>
        /// Depends on a prior createConn on this instance for dataAdapter and conn. The command
        /// builder derives the UPDATE from that adapter's select command, so that query has to
        /// return the table's key column.
        /// </summary>
        public void updateTable( System.Data.DataTable table)
        {
            if (table == null)
                throw new Exception("Update Error");

            OleDbCommandBuilder cb = new OleDbCommandBuilder(dataAdapter);
            dataAdapter.UpdateCommand = cb.GetUpdateCommand();
            dataAdapter.Update(table);
            // Closing here ends the createConn/updateTable pair; writing again needs a new
            // createConn first.
            conn.Close();
            conn.Dispose();
        }

        public DataSet Select(string selectQuery)
        {
            // A query of zero or one character returns null instead of a DataSet, so callers must
            // check for null.
            if(selectQuery.Length <= 1)
                return null;
            using (OleDbConnection mConnection = Connect())
            {
                DataSet mDS = new DataSet();
                OleDbDataAdapter mDA = new OleDbDataAdapter();
                OleDbCommandBuilder cb = new OleDbCommandBuilder(mDA);
                mDA.SelectCommand = new OleDbCommand(selectQuery, mConnection);
                mDA.Fill(mDS);
                return mDS;
            }
        }

        public DataSet Select(string selectQuery, params object[] values)
        {
            using (OleDbConnection mConnection = Connect())
            {
                DataSet mDS = new DataSet();
                OleDbDataAdapter mDA = new OleDbDataAdapter();
                mDA.SelectCommand = new OleDbCommand(selectQuery, mConnection);
                foreach (object value in values)
                    mDA.SelectCommand.Parameters.AddWithValue("?", value ?? string.Empty);
                mDA.Fill(mDS);
                return mDS;
            }
        }

        public void Modify(string mod)
        {
            try
            {
                using (OleDbConnection mConnection = Connect())
                {
                    OleDbCommand cmd = new OleDbCommand(mod, mConnection);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // Any failure, while opening or executing, reaches the caller as an
                // ArgumentNullException whose message ends with the original message.
                throw new ArgumentNullException("Something wrong with the database" + e.Message);
            }
        }

        public void Modify(string mod, params object[] values)
        {
            try
            {
                using (OleDbConnection mConnection = Connect())
                {
                    OleDbCommand cmd = new OleDbCommand(mod, mConnection);
                    foreach (object value in values)
                        cmd.Parameters.AddWithValue("?", value ?? string.Empty);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw new ArgumentNullException("Something wrong with the database" + e.Message);
            }
        }

        public void saveImage(string cmd, byte[] imagedata)
        {
            using (OleDbConnection mConnection = Connect())
            {
                OleDbCommand myCommand = new OleDbCommand(cmd, mConnection);
                // The parameter name is not matched against the SQL; the value binds to the first
                // placeholder in cmd, sized to the whole array.
                OleDbParameter myParm = new OleDbParameter("@Image", OleDbType.Binary, imagedata.Length);
                myParm.Value = imagedata;
                myCommand.Parameters.Add(myParm);
                myCommand.ExecuteNonQuery();
            }
        }

        public MemoryStream getImage(string selectQuery)
        {
            byte[] myImage;
            using (OleDbConnection mConnection = Connect())
            {
                OleDbCommand cmd = new OleDbCommand(selectQuery, mConnection);
                // ExecuteScalar gives the first column of the first row, cast here to a byte
                // array; the returned stream wraps those bytes from position 0.
                myImage = (byte[])cmd.ExecuteScalar();
            }
            MemoryStream myMemStream = new MemoryStream(myImage);
            return myMemStream;
        }
        public static DataTable CreateTable(DataView obDataView)
        {
            if (obDataView == null)
            {
                throw new ArgumentNullException("DataView", "Invalid DataView object specified");
            }

            // Clone copies the columns and constraints but no rows.
            DataTable obNewTable = obDataView.Table.Clone();
            int idx = 0;
            string[] strColNames = new string[obNewTable.Columns.Count];
            foreach (DataColumn col in obNewTable.Columns)
            {
                strColNames[idx++] = col.ColumnName;
            }

            foreach (DataRowView viewRow in obDataView)
            {
                DataRow row = obNewTable.NewRow();
                // If one column copy throws, the remaining columns of that row stay unset, but the
                // row is still added below.
                try
                {
                    foreach (string strName in strColNames)
                    {
                        row[strName] = viewRow[strName];
                    }
                }
                catch (Exception)
                {
                }
                obNewTable.Rows.Add(row);
            }
            return obNewTable;
        }
    }
}
