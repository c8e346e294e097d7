/*
 * Checks that each search and permission contract keeps its values after a DataContractSerializer
 * write and read, as when it is passed between services. RoundTrip serializes into a memory
 * stream, rewinds it and deserializes with the same serializer. Each fact compares the read copy
 * with the values it set or with the defaults it expects.
 */
using System.IO;
using System.Runtime.Serialization;
using Vine.Common.Permission.Entities;
using Vine.Common.Search.Entities;
using Xunit;

namespace Vine.Common.Tests
{
    /// <summary>
    /// 每个数据契约经 DataContractSerializer 写出再读回，如同跨服务传递
    /// </summary>
    public class ContractTests
    {
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Rewinding is required because WriteObject leaves the position at the end of the
                // stream.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void OperationResultKeepsKeyCodeAndDescription()
        {
            var withKey = RoundTrip(OperationResultInfo<long>.CreateInstance(42L, 200, "created"));
            Assert.Equal(42L, withKey.Pk);
            Assert.Equal(200, withKey.Code);
            Assert.Equal("created", withKey.Desc);

            // This overload takes no key, so the test expects Pk to come back as the default of
            // long, 0.
            var withoutKey = RoundTrip(OperationResultInfo<long>.CreateInstance(404, "not found"));
            Assert.Equal(0L, withoutKey.Pk);
            Assert.Equal(404, withoutKey.Code);
            Assert.Equal("not found", withoutKey.Desc);
        }

        [Fact]
        public void OrderInfoKeepsNameAndDirection()
        {
            var order = RoundTrip(OrderInfo.Create("CreateTime", false));
            Assert.Equal("CreateTime", order.PropertyName);
            Assert.False(order.IsAsc);
        }

        [Fact]
        public void PageInfoAsksForFirstPageOfThirty()
        {
            // Nothing is set here, so the test expects a fresh PageInfo to ask for page 1 with
            // size 30, and ToString to show both values.
            var page = RoundTrip(new PageInfo());
            Assert.Equal(30, page.PageSize);
            Assert.Equal(1, page.PageNum);
            Assert.Equal("PageInfo [pageSize=30, pageNum=1]", page.ToString());
        }

        [Fact]
        public void PageResultKeepsItemsCountsAndPaging()
        {
            // The test expects a new result to already hold an empty, non-null Items collection,
            // which the Add calls below rely on.
            Assert.Empty(new PageResultInfo<int>().Items);

            var result = new PageResultInfo<int> { PageNum = 2, PageSize = 2, PageCount = 3, TotalCount = 5 };
            result.Items.Add(3);
            result.Items.Add(4);
            var read = RoundTrip(result);
            Assert.Equal(new[] { 3, 4 }, read.Items);
            // The expected text is the PageInfo format extended with pageCount and totalCount.
            Assert.Equal("PageInfo [pageSize=2, pageNum=2, pageCount=3, totalCount=5]", read.ToString());
        }

        [Fact]
        public void UserIdentityKeepsTicketUserAndName()
        {
            var user = RoundTrip(new UserIdentity { TicketId = "t-1", UserId = "u-1", UserName = "alice" });
            Assert.Equal("t-1", user.TicketId);
            Assert.Equal("u-1", user.UserId);
            Assert.Equal("alice", user.UserName);
        }
    }
}
