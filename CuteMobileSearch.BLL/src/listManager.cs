/*
 * Business-layer class that passes adds and list queries straight to a data-access object from the
 * factory and returns its results unchanged.
 */
using System.Collections.Generic;
using CuteMobileSearch.IDAL;
using CuteMobileSearch.DALFactory;
using CuteMobileSearch.Model;
namespace CuteMobileSearch.BLL
{
   public class listManager
    {
       /// <summary>
       /// Created once per manager instance, and all four methods share it.
       /// </summary>
       private readonly Ilist dal = ObjectCreate.CreateListObj();
       #region 增加一个list对象
       public int Add(list objList)
       {
           return dal.Add(objList);
       }
       #endregion
       #region 查询表中所有list对象
       public List<list> GetAll()
       {
           return dal.GetAll();
       }
       #endregion
       #region 根据号码查询手机信息
       public List<list> GetListByNum(string num)
       {
           return dal.GetListByNum(num);
       }
       #endregion
       #region 根据where字句查询相关信息
       /// <summary>
       /// 根据where字句查询相关信息
       /// </summary>
       public List<list> GetListByWhere(string strWhere)
       {
           // The clause text is passed on as given, with no checks here.
           return dal.GetListByWhere(strWhere);
       }
       #endregion
    }
}
