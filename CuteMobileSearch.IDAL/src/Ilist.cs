using System.Collections.Generic;
using CuteMobileSearch.Model;
namespace CuteMobileSearch.IDAL
{
    /// <summary>
    /// 数据访问接口:list
    /// </summary>
    public interface Ilist
    {
        int Add(list objList);
        List<list> GetAll();
        List<list> GetListByNum(string num);
        List<list> GetListByWhere(string strWhere);
    }
}
