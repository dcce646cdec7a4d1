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
        private static object CreateObjectNoCache(string assemblyName, string typeName)
        {
            try
            {
                return Assembly.Load(assemblyName).CreateInstance(typeName);
            }
            catch (System.Exception ex)
            {
                throw new ConfigurationErrorsException("无法创建 DAL 设置所指的数据访问层：" + assemblyName, ex);

            }
        }
        public static class DataByCache
        {
            public static object GetCache(string CacheKey)
            {
                return HttpRuntime.Cache[CacheKey];
            }
            public static void SetCache(string CacheKey, object objObject)
            {
                HttpRuntime.Cache.Insert(CacheKey, objObject);

            }
        }

        public static readonly string assemblyDAL = ConfigurationManager.AppSettings["DAL"];

        private static object CreateObjectWithCache(string assemblyName,string typeName)
        {
            // The cached value is always overwritten below, so every call loads and instantiates
            // anew.
            object objType = DataByCache.GetCache(typeName);
            try
            {
               objType =Assembly.Load(assemblyName).CreateInstance(typeName);
               DataByCache.SetCache(typeName, objType);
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
            string typeName = assemblyDAL + ".listServices";
            // The cast throws InvalidCastException if the loaded type does not implement Ilist,
            // but a null from a missing type casts to null.
            return (IDAL.Ilist)CreateObjectNoCache(assemblyDAL, typeName);

        }

    }
}
