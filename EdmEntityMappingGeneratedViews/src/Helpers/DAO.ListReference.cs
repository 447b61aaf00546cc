using System.Collections.Generic;
using System.Data.SqlClient;
using Common;
using Common.Models;
using System.Linq.Expressions;

using Common.Enums;
using Common.Exceptions;
using Common.Interfaces;
using Helpers;

/*
 SQL DAO GetList: Este es la segunda parte de la clase DAO.
 En esta parte pongo los metodos mas exigentes. Metodos GetList.
 */
namespace Helpers
{
    public partial class DAO<T>
    {


        #region List
         




        /// <summary>
        /// Retorna el Key y value de un entity
        /// </summary>
        /// <param name="Entity">Entity</param>
        /// <param name="key">el key del entity</param>
        /// <param name="StoreProcedure">StoreProcedure</param>
        /// <returns>Retorna el Key y value del elemento</returns>
        public int ListReferenceGetIdKeyValue(object Entity, dynamic key, IStoreProcedure StoreProcedure)
        {
            return ListSingleGetId<int>(QueryCommandConfig.FromScript(StoreProcedure.StoreProcedureSQL, this.SQLTransaction).SetCommandTimeOut(MiliSegundosTimeOutDefecto), new Dictionary<string, object> { { key, EntityHelper.GetID(Entity) } });
        }


        /// <param name="Entity">Entity</param>
        /// <param name="key">el key del entity</param>
        /// <param name="sql">Sql</param>
        public int ListReferenceGetIdKeyValue<top>(object Entity, dynamic key, string sql)
        {
            return ListSingleGetId<int>(QueryCommandConfig.FromScript(sql, this.SQLTransaction).SetCommandTimeOut(MiliSegundosTimeOutDefecto), new Dictionary<string, object> { { key, EntityHelper.GetID(Entity) } });
        }


        public List<int> ListReferenceGetIdKeyValueList(object Entity, dynamic key, IStoreProcedure sql)
        {
            return ListSelectMany<int>(QueryCommandConfig.FromScript(sql.StoreProcedureSQL, this.SQLTransaction) .SetCommandTimeOut(MiliSegundosTimeOutDefecto), new Dictionary<string, object> { { key, EntityHelper.GetID(Entity) } });

        }

        public List<int> ListReferenceGetIdKeyValueList(object entity, dynamic key, string sql, int? commandTimeOut = null)
        {
            return ListSelectMany<int>(QueryCommandConfig.FromScript(sql, this.SQLTransaction).SetCommandTimeOut(commandTimeOut?? QueryTimeOutDefecto), new Dictionary<string, object> { { key, EntityHelper.GetID(entity) } });

        }


        #endregion


    }






}
