/*
 * Reads and writes rows of the SQLite table list, mapping each to the model list. Add inserts one
 * row through bound parameters and returns whatever SqliteHelper.ExecuteCommand yields. GetAll and
 * GetListByNum both build a filter and pass it to GetListByWhere, which appends it to SELECT * and
 * copies each reader row into a new object.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using Talretec.DBUtility;
using CuteMobileSearch.IDAL;
using System.Collections.Generic;
using CuteMobileSearch.Model;
namespace CuteMobileSearch.SQLiteDAL
{
	/// <summary>
	/// 数据访问类:listServices
	/// </summary>
	public class listServices:Ilist
	{
		

		#region  增删改

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(CuteMobileSearch.Model.list objList)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO list(");
			strSql.Append("num,code,city,cardtype)");
			strSql.Append(" VALUES(");
			strSql.Append("@num,@code,@city,@cardtype)");
			// The trailing SELECT last_insert_rowid() asks SQLite for the id of the row just
			// inserted, in the same command.
			strSql.Append(";SELECT last_insert_rowid()");
			// Values are assigned by array position below, so this order must match the
			// assignments.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@num", DbType.String,8),
					new SQLiteParameter("@code", DbType.String,8),
					new SQLiteParameter("@city", DbType.String,16),
					new SQLiteParameter("@cardtype", DbType.String,16)};
			parameters[0].Value = objList.Num;
			parameters[1].Value = objList.Code;
			parameters[2].Value = objList.City;
			parameters[3].Value = objList.Cardtype;

			return SqliteHelper.ExecuteCommand(strSql.ToString(), parameters);
		}

		#endregion  成员方法

		#region  成员方法

		/// <summary>
		/// 获得全部数据
		/// </summary>
		public List<list> GetAll()
		{
			return GetListByWhere("");
		}

		/// <summary>
		/// 根据号码前缀获得数据列表
		/// </summary>
		public List<CuteMobileSearch.Model.list> GetListByNum(string num)
		{
			// Doubling single quotes keeps the text one SQL literal. Null becomes "", giving LIKE
			// '%', which matches every row. Example: "13'8" gives num LIKE '13''8%'.
			string strWhere = "num LIKE '" + (num ?? "").Replace("'", "''") + "%'";
			return GetListByWhere(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<list> GetListByWhere(string strWhere)
		{
			List<list> objListList = new List<list>();
			StringBuilder strSql = new StringBuilder();
			strSql.Append("SELECT * FROM list");
			// An empty string skips the WHERE, so GetAll returns the whole table. Any other text
			// is inserted verbatim, so callers must escape it themselves.
			if (strWhere != "")
			{
				strSql.Append(" WHERE ");
				strSql.Append(strWhere);
			}
			SQLiteDataReader dataReader = SqliteHelper.GetReader(strSql.ToString());
			while (dataReader.Read())
			{
				list objList = new list();
				// An empty id leaves Id at the model's default rather than failing in int.Parse.
				if (dataReader["id"].ToString() != string.Empty)
				{
					objList.Id = int.Parse(dataReader["id"].ToString());
				}
				objList.Num = dataReader["num"].ToString();
				objList.Code = dataReader["code"].ToString();
				objList.City = dataReader["city"].ToString();
				objList.Cardtype = dataReader["cardtype"].ToString();
				objListList.Add(objList);
			}
			dataReader.Close();
			return objListList;
		}

		#endregion  成员方法
	}
}
