using System.Collections.Generic;

namespace Vine.Common.Search.Entities
{
    /// <summary>
    /// 每种页面的查询条件
    /// </summary>
    internal class SearchCondition
    {
        /// <summary>
        /// 排序字段
        /// </summary>
        private List<OrderInfo> omList = new List<OrderInfo>();

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns>返回结果集</returns>
        public List<OrderInfo> getOmList()
        {
            // Returns the live list, not a copy, so changes made by the caller change this
            // condition's sort order.
            return omList;
        }

        /// <summary>
        /// 设置排序字段
        /// </summary>
        /// <param name="omList">结果集</param>
        public void setOmList(List<OrderInfo> omList)
        {
            // Stores the given reference as is; passing null leaves getOmList returning null.
            this.omList = omList;
        }
    }
}
