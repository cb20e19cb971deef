/*
 * Holds the contents of an .IMTR record file as one shared instance, and restricts what a binary
 * file may build when it is read back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DT_171H.data
{
    /// <summary>
    /// .IMTR记录文件的内容，用BinaryFormatter序列化保存和读取
    /// </summary>
    [Serializable]
    public class ClassSerialize
    {
        private static ClassSerialize singleton;

        /// <summary>
        /// Created on the first call and then returned by every later call, so all callers share
        /// one set of fields.
        /// </summary>
        public static ClassSerialize GetSingleton()
        {
            if (singleton == null)
            {
                singleton = new ClassSerialize();
            }
            return singleton;
        }

        public List<string[]> DataContent;
        public int DataNum;
        public string DataTime;
    }

    /// <summary>
    /// 读取.IMTR记录文件时只允许ClassSerialize和它的字段的类型，其它类型的文件不读
    /// </summary>
    public class ClassSerializeBinder : SerializationBinder
    {
        /// <summary>
        /// Matches on the full type name only and ignores assemblyName; any other type throws,
        /// which stops reading before an object of that type is built.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in new Type[] { typeof(ClassSerialize), typeof(List<string[]>) })
            {
                if (type.FullName == typeName)
                {
                    return type;
                }
            }
            throw new SerializationException(typeName);
        }
    }
}
