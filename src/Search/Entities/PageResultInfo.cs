/*
 * Adds the results of a paged query to the paging options: the page count, the total item count
 * and the items of the current page. The base constructor runs first, so a new instance also has
 * PageSize 30 and PageNum 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Vine.Common.Search.Entities
{
    [DataContract]
    public class PageResultInfo<T> : PageInfo where T : new()
    {
        public PageResultInfo()
        {
            // Items starts as an empty list, so it is not null until a caller sets it to null.
            Items = new List<T>();
        }
        private int _pageCount;
        /// <summary>
        /// 总页数
        /// </summary>
        [DataMember]
        public int PageCount { get { return _pageCount; } set { this._pageCount = value; } }


        private int _totalCount;
        /// <summary>
        /// 总条数
        /// </summary>
        [DataMember]
        public int TotalCount { get { return _totalCount; } set { _totalCount = value; } }

        private IList<T> _items;

        /// <summary>
        /// 分页结果集
        /// </summary>
        [DataMember]
        public IList<T> Items { get { return _items; } set { this._items = value; } }

        public override string ToString()
        {
            // Keeps the "PageInfo" prefix and does not print Items. A new instance gives "PageInfo
            // [pageSize=30, pageNum=1, pageCount=0, totalCount=0]".
            return "PageInfo [pageSize=" + PageSize + ", pageNum=" + PageNum + ", pageCount=" + PageCount + ", totalCount=" + TotalCount + "]";
        }
    }
}
