/*
 * Maps each DataTable row onto a new T by setting every writable property whose name matches a
 * column, and returns the list of those objects; T needs a parameterless constructor because one
 * instance is built per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace SolteVio.Help
{
    class ConvertHelper<T> where T : new()
    {
        public static List<T> ConvertToList(DataTable dt)
        {
            bool ifContinue = true;
            List<T> modelList = new List<T>();
            string PropName = string.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                //创建T的实例
                T model = new T();
                //遍历PropertyInfo集合
                foreach (PropertyInfo pi in model.GetType().GetProperties())
                {
                    PropName = pi.Name; //获取属性名称
                    //判断属性是否存在和是否有写入权限
                    if (dt.Columns.Contains(PropName) && pi.CanWrite)
                    {
                        object value = dr[PropName];
                        if (value != DBNull.Value)
                        {
                            // Every value is written as its string form, so a matched property
                            // must accept a string or SetValue throws.
                            pi.SetValue(model, value.ToString(), null);
                        }
                        else
                        {
                            // A DBNull cell normally becomes "0", but once 500 models are
                            // collected the first DBNull stops the current row, and because
                            // ifContinue is never reset, no later row is added either.
                            if (modelList.Count >= 500)
                            {
                                ifContinue = false;
                                break;
                            }
                            pi.SetValue(model, "0", null);
                        }
                    }
                }
                if (ifContinue)
                    modelList.Add(model); //把对象添加到List泛型集合中
            }
            return modelList;
        }
    }
}
