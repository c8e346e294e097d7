/*
 * Describes one sort key for a search as a data contract, pairing a property name with a sort
 * direction.
 */
using System.Runtime.Serialization;

namespace Vine.Common.Search.Entities
{
    /// <summary>
    /// 排序字段
    /// </summary>
    [DataContract]
    public class OrderInfo
    {
        private string _propertyName;
        /// <summary>
        /// 排序字段
        /// </summary>
        [DataMember]
        public string PropertyName { get { return _propertyName; } set { this._propertyName = value; } }

        /// <summary>
        /// False means descending.
        /// </summary>
        private bool _isAsc;
        /// <summary>
        /// 是否升序
        /// </summary>
        [DataMember]
        public bool IsAsc { get { return _isAsc; } set { this._isAsc = value; } }

        /// <summary>
        /// Private, so code outside the class must use Create, which sets both the name and the
        /// direction on every instance it returns.
        /// </summary>
        private OrderInfo()
        {
        }

        /// <summary>
        /// 构造一个排序实体
        /// </summary>
        /// <param name="name">字段名</param>
        /// <param name="isAsc">是否升序</param>
        /// <returns>返回排序实体</returns>
        public static OrderInfo Create(string name, bool isAsc)
        {
            var result = new OrderInfo();
            result.PropertyName = name;
            result.IsAsc = isAsc;
            return result;
        }
    }
}
