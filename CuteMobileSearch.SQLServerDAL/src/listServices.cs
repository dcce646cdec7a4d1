/*
 * Reads and writes rows of the SQL Server table list, each mapped to a list model with id, num,
 * code, city and cardtype. Add inserts one row using a parameterised statement. Every read goes
 * through GetListByWhere, which pastes a raw WHERE fragment after SELECT * and builds one model
 * per reader row. GetAll passes an empty filter, and GetListByNum builds a prefix LIKE condition.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using CuteMobileSearch.Model;
using CuteMobileSearch.IDAL;
using Talretec.DBUtility;

namespace CuteMobileSearch.SQLServerDAL
{
    /// <summary>
    /// 数据访问类:list
    /// </summary>
    public class listServices : Ilist
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(CuteMobileSearch.Model.list objList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO list(");
            strSql.Append("num,code,city,cardtype)");
            strSql.Append(" VALUES(");
            strSql.Append("@num,@code,@city,@cardtype)");
            // A second statement is batched after the insert so the identity value of the new row
            // is selected. Add returns whatever ExecuteCommand returns.
            strSql.Append(";SELECT @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@num", SqlDbType.NVarChar,8),
					new SqlParameter("@code", SqlDbType.NVarChar,8),
					new SqlParameter("@city", SqlDbType.NVarChar,16),
					new SqlParameter("@cardtype", SqlDbType.NVarChar,16)};
            parameters[0].Value = objList.Num;
            parameters[1].Value = objList.Code;
            parameters[2].Value = objList.City;
            parameters[3].Value = objList.Cardtype;
            return SqlServerDBHelper.ExecuteCommand(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到所有额数据列表
        /// </summary>
        /// <returns>信息列表</returns>
        public List<CuteMobileSearch.Model.list> GetAll()
        {
            // An empty string makes GetListByWhere leave out the WHERE clause, so every row is
            // returned.
            return GetListByWhere("");
        }

        /// <summary>
        /// 根据号码前缀得到数据列表
        /// </summary>
        ///<param name="num">号码前缀</param>
        /// <returns>信息列表</returns>
        public List<CuteMobileSearch.Model.list> GetListByNum(string num)
        {
            // Quotes are doubled so the prefix stays inside the literal. For example, "139" gives
            // num LIKE '139%'. A null prefix becomes "", which gives LIKE '%'.
            string strWhere = "num LIKE '" + (num ?? "").Replace("'", "''") + "%'";
            return GetListByWhere(strWhere);
        }

        /// <summary>
        /// 得到数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>信息列表</returns>
        public List<CuteMobileSearch.Model.list> GetListByWhere(string strWhere)
        {
            List<CuteMobileSearch.Model.list> netList = new List<CuteMobileSearch.Model.list>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            strSql.Append(" * ");
            strSql.Append(" FROM list ");
            // strWhere is inserted as-is, so the caller must supply valid, already-escaped SQL.
            if (strWhere != "")
            {
                strSql.Append(" WHERE ");
                strSql.Append(strWhere);
            }
            SqlDataReader objReader = SqlServerDBHelper.GetReader(strSql.ToString());
            while (objReader.Read())
            {
                CuteMobileSearch.Model.list model = new CuteMobileSearch.Model.list();
                // A database NULL id converts to "", so Id keeps its default instead of failing in
                // int.Parse.
                if (objReader["id"].ToString() != "")
                {
                    model.Id = int.Parse(objReader["id"].ToString());
                }
                model.Num = objReader["num"].ToString();
                model.Code = objReader["code"].ToString();
                model.City = objReader["city"].ToString();
                model.Cardtype = objReader["cardtype"].ToString();

                netList.Add(model);
            }

            // The reader is closed only after every row has been read.
            objReader.Close();
            return netList;
        }      

    }
}
