/*
 * Carries the outcome of an operation as a data-contract object: a key of type T, a numeric code
 * and a description. Instances come from two factory methods that fill the properties after the
 * parameterless constructor.
 */
using System.Runtime.Serialization;

namespace Vine.Common.Search.Entities
{
    [DataContract]
    public class OperationResultInfo<T> where T : new()
    {
        private T _pk;
        /// <summary>
        /// 生成的主键或查询主键
        /// </summary>
        [DataMember]
        public T Pk { get { return _pk; } set { this._pk = value; } }
        private int _code;
        /// <summary>
        /// 操作码
        /// </summary>
        [DataMember]
        public int Code { get { return _code; } set { this._code = value; } }
        private string _desc;
        /// <summary>
        /// 描述
        /// </summary>
        [DataMember]
        public string Desc { get { return _desc; } set { this._desc = value; } }

        /// <summary>
        /// Use this overload when the operation produced or looked up a key.
        /// </summary>
        public static OperationResultInfo<T> CreateInstance(T pk, int code, string desc)
        {
            OperationResultInfo<T> result = new OperationResultInfo<T>();
            result.Pk = pk;
            result.Code = code;
            result.Desc = desc;
            return result;
        }

        /// <summary>
        /// Pk is left at default(T), such as 0 for int or null for a reference type, so a result
        /// built here carries no key.
        /// </summary>
        public static OperationResultInfo<T> CreateInstance(int code, string desc)
        {
            OperationResultInfo<T> result = new OperationResultInfo<T>();
            result.Code = code;
            result.Desc = desc;
            return result;
        }
    }
}
