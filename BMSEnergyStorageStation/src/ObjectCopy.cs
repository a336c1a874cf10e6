/*
 * Makes a shallow copy of an object by creating a new instance of its runtime type and copying
 * over each public property that has a setter.
 */
using System;

namespace BMSEnergyStorageStation
{
    public static class ObjectCopy
    {
        /// <summary>
        /// 对象，对象之间的转换，要求被转换的对象的属性名要一致
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static object Copy(object o)
        {
            Type t = o.GetType();
            System.Reflection.PropertyInfo[] pi = t.GetProperties(); //获取对象属性变量

            // CreateInstance calls a parameterless constructor, so types without one throw. Fields
            // and read-only properties are not copied, and reference values end up shared between
            // both objects.
            object o1 = t.InvokeMember("",
                System.Reflection.BindingFlags.CreateInstance,
                null,
                o,
                null);//创建新对象，以便克隆原始对象

            foreach (System.Reflection.PropertyInfo p in pi)
            {
                if (p.CanWrite)
                {
                    object oo = p.GetValue(o, null);//获取对象属性
                    p.SetValue(o1, oo, null);//设置新对象属性，克隆
                }
            }
            return o1;
        }
    }
}
