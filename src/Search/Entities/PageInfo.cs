/*
 * Holds the paging options for a query, with a default of 30 items per page starting at page 1,
 * and formats them as text.
 */
using System.Runtime.Serialization;

namespace Vine.Common.Search.Entities
{
    /// <summary>
    /// 分页条件
    /// </summary>
    [DataContract]
    public class PageInfo
    {
        private int _pageSize;
        /// <summary>
        /// 分页查询每页条数限制
        /// </summary>
        [DataMember]
        public int PageSize { get { return _pageSize; } set { this._pageSize = value; } }

        private int _pageNum;
        /// <summary>
        /// 当前页
        /// </summary>
        [DataMember]
        public int PageNum { get { return _pageNum; } set { this._pageNum = value; } }

        /// <summary>
        /// 构造器中设置分页选项
        /// </summary>
        public PageInfo()
        {
            // 使用默认分页
            this.PageSize = 30;
            // Page numbering starts at 1, not 0. The setters do not check that either value is
            // positive.
            this.PageNum = 1;
        }

        public override string ToString()
        {
            // With the defaults this gives "PageInfo [pageSize=30, pageNum=1]".
            return "PageInfo [pageSize=" + PageSize + ", pageNum=" + PageNum + "]";
        }
    }
}
