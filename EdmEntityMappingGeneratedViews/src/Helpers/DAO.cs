/*
 * Sets up the generic DAO. Every constructor chains down to one four-argument constructor, which
 * fixes the query timeout, rejects a null connection string and attaches the instance to a
 * SqlTransactionDocument, reusing one passed in or building a new one. Because each DAO registers
 * itself with its document, DAOs built from the same document share it. The finalizer only writes
 * debug trace lines.
 */
using Common;
using Common.Enums;
using Common.Exceptions;
using Common.Interfaces;
using System;
using System.Data.SqlClient;


///SQL DAO Generic:  Este es el generico. Aqui coloco los metodos menos exigentes y constructores basicos

namespace Helpers
{
    public partial class DAO<T  >
    {


        #region Constructors
        /// <summary>
        /// Defaults come from the Parametros singleton's connection string and command timeout.
        /// </summary>
        public DAO() : this(Parametros.Instance.ConnectionStringSQLServer, Parametros.Instance.CommandTimeout)
        {
        }

        /// <summary>
        /// Fixed timeout of 30. For example, DAO(cs) ends with QueryTimeOut 30 and a new
        /// SqlTransactionDocument(cs, 30, null).
        /// </summary>
        public DAO(string connectionString) : this(connectionString, 30)
        {
        }

        public DAO(string connectionString, int? intTimeOut) : this(connectionString, intTimeOut, null, null)
        {
        }

        public DAO(string connectionString, int? intTimeOut, string guidPk) : this(connectionString, intTimeOut, null, null)
        {
        }

        /// <summary>
        /// Reuses the document's connection string and its command's current timeout, and the final
        /// constructor then keeps this same document instead of creating one.
        /// </summary>
        public DAO(SqlTransactionDocument sqlTransaction) : this(sqlTransaction.SQL.ConnectionString, sqlTransaction.SQL.Command.CommandTimeout, sqlTransaction)
        {
        }

        public DAO(SqlTransactionDocument sqlTransaction, int? intTimeOut) : this(sqlTransaction.SQL.ConnectionString, intTimeOut, sqlTransaction)
        {
        }

        /// <summary>
        /// A raw SqlTransaction passes its connection's ConnectionTimeout as the timeout and ends
        /// up wrapped in a new SqlTransactionDocument.
        /// </summary>
        public DAO(SqlTransaction sqlTransaction) : this(sqlTransaction.Connection.ConnectionString, sqlTransaction.Connection.ConnectionTimeout, sqlTransaction)
        {
        }

        public DAO(SqlTransaction sqlTransaction, int intTimeOut) : this(sqlTransaction.Connection.ConnectionString, intTimeOut, sqlTransaction)
        {
        }

        public DAO(string pConnectionString, int? pIntTimeOut, SqlTransaction pSqlTransaction) : this(pConnectionString, pIntTimeOut, pSqlTransaction, null)
        {
        }

        public DAO(string pConnectionString, int? pIntTimeOut, SqlTransactionDocument pSqlTransaction) : this(pConnectionString, pIntTimeOut, null, pSqlTransaction)
        {
        }

        public DAO(string pConnectionString, int? pIntTimeOut, SqlTransaction pSqlTransaction, SqlTransactionDocument psqlTransaction)
        {
            // A null timeout falls back to QueryTimeOutDefecto here, but the document built below
            // still receives the raw argument.
            QueryTimeOut = pIntTimeOut ?? QueryTimeOutDefecto;


            if (pConnectionString == null) throw new DAOException.NoExisteConnectionString("");


            // A given document wins. Otherwise a new one wraps the optional SqlTransaction, taking
            // its timeout from the argument, or from that transaction's connection when the
            // argument is null, or null when neither exists.
            if (psqlTransaction != null)
                this.SQLTransaction = psqlTransaction;
            else
                this.SQLTransaction = new SqlTransactionDocument(pConnectionString, pIntTimeOut ?? pSqlTransaction?.Connection.ConnectionTimeout, pSqlTransaction);


            // Registration has to follow the assignment above, since the document is what records
            // this DAO.
            this.SQLTransaction.AgregarDao(this);

        }


        ~DAO()
        {
            // Exceptions are caught and written out, because one escaping a finalizer ends the
            // process.
            try
            {
                 

                string msg = "************************************* destructor de {0} ************************************* ";
                System.Diagnostics.Debug.WriteLine(string.Format(msg, this.GetType().Name));

                
                DateTime inicio = DateTime.Now;

                TimeSpan ts = DateTime.Now - inicio;


                System.Diagnostics.Debug.WriteLine("************************************* destructor de {0} OK: {1} milisegundos", typeof(T).Name, ts.Milliseconds);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
            }

        }
        #endregion
    }
}
