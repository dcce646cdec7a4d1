/*
 * Reads and writes rows of the list table through OleDBHelper, mapping each row to a list model
 * with num, code, city and cardtype. Every query goes through GetListByWhere, which appends an
 * optional raw WHERE clause. GetAll passes an empty filter, and GetListByNum builds a quoted
 * prefix filter. Add inserts one row using parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using Talretec.DBUtility;
using CuteMobileSearch.Model;
using CuteMobileSearch.IDAL;
namespace CuteMobileSearch.OleDAL
{
	public class listServices :Ilist
	{
		 public int Add(list objList)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO list(");
			strSql.Append("num,code,city,cardtype)");
			strSql.Append(" VALUES(");
			strSql.Append("@num,@code,@city,@cardtype)");
			strSql.Append(";SELECT @@IDENTITY");
			// OleDb binds parameters by position rather than by name, so this array's order must
			// match the placeholders in the VALUES list.
			OleDbParameter[] parameters={
                        new OleDbParameter("@num",OleDbType.VarChar,8),
                        new OleDbParameter("@code",OleDbType.VarChar,8),
                        new OleDbParameter("@city",OleDbType.VarChar,16),
                        new OleDbParameter("@cardtype",OleDbType.VarChar,16)             
                                       };
			parameters[0].Value = objList.Num;
			parameters[1].Value = objList.Code;
			parameters[2].Value = objList.City;
			parameters[3].Value = objList.Cardtype;

			return OleDBHelper.ExecuteCommand(strSql.ToString(), parameters);
		}



        public List<list> GetAll()
        {
           return GetListByWhere("");
        }

        #region Ilist 成员


        public List<list> GetListByNum(string num)
        {
            // Single quotes are doubled so the value stays inside the literal; for example, num
            // "13'" gives num LIKE '13''%', and null acts as empty, matching every row.
            string strWhere = "num LIKE '" + (num ?? "").Replace("'", "''") + "%'";
            return GetListByWhere(strWhere);
        }

        public List<list> GetListByWhere(string strWhere)
        {
            
            List<list> listS = new List<list>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM list");
            // An empty filter yields plain SELECT * FROM list; any other text is inserted verbatim
            // after WHERE.
            if (strWhere != "")
            {
                strSql.Append(" WHERE ");
                strSql.Append(strWhere);
            }

            OleDbDataReader dr = OleDBHelper.GetReader(strSql.ToString());
            while (dr.Read())
            {
                list models = new list();
                // An empty id leaves Id at its default.
                if (dr["id"].ToString() != "")
                {
                    models.Id = int.Parse(dr["id"].ToString());
                }
                models.Num = dr["num"].ToString();
                models.Code = dr["code"].ToString();
                models.City = dr["city"].ToString();
                models.Cardtype = dr["cardtype"].ToString();

                listS.Add(models);
            }
            dr.Close();

            return listS;
        }

        #endregion
    }
}
