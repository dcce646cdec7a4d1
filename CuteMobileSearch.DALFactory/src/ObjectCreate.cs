using System.Reflection;
using System.Configuration;
using System.Web;


namespace CuteMobileSearch.DALFactory
{
    public sealed class ObjectCreate
    {

       

        /// <summary>
        /// A load or construction failure is thrown on, naming the assembly; CreateInstance
        /// returns null when the type is not found.
        /// </summary>
        private static object CreateObjectNoCache(string AssemblyPath, string classNamespace)
        {
            try
            {
                object o = Assembly.Load(AssemblyPath).CreateInstance(classNamespace);
                return o;
            }
            catch (System.Exception ex)
            {
                throw new ConfigurationErrorsException("无法创建 DAL 设置所指的数据访问层：" + AssemblyPath, ex);

            }
        }
        public static class DataByCache
        {
            public static object GetCache(string CacheKey)
            {
                System.Web.Caching.Cache objCache = HttpRuntime.Cache;
                return objCache[CacheKey];
            }
            public static void SetCache(string CacheKey, object objObject)
            {
                System.Web.Caching.Cache objCache = HttpRuntime.Cache;
                objCache.Insert(CacheKey, objObject);

            }
        }

        public static readonly string asseblyDAL = ConfigurationManager.AppSettings["DAL"];

        private static object CreateObjectWithCache(string assemblyPath,string classNamesace)
        {
            // The cached value is always overwritten below, so every call loads and instantiates
            // anew.
            object objType = DataByCache.GetCache(classNamesace);
            try
            {
               objType =Assembly.Load(assemblyPath).CreateInstance(classNamesace);
               DataByCache.SetCache(classNamesace, objType);
            }
            catch
            {
                return null;
            }
            return objType;
               
        }

        public static IDAL.Ilist CreateListObj()
        {
            // The type name is built from the setting, so the "DAL" assembly must contain a
            // listServices type in a namespace named after that assembly.
            string classnamesapce = asseblyDAL + ".listServices";
            object objType = CreateObjectNoCache(asseblyDAL, classnamesapce);
            // The cast throws InvalidCastException if the loaded type does not implement Ilist,
            // but a null from a missing type casts to null.
            return (IDAL.Ilist)objType;

        }

    }
}
