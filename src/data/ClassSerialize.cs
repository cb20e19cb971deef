using System;
using System.Collections.Generic;

namespace DT_171H.data
{
    /// <summary>
    /// .IMTR记录文件的内容，用BinaryFormatter序列化保存和读取
    /// </summary>
    [Serializable]
    public class ClassSerialize
    {
        private static ClassSerialize singleton;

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
}
