/*
 * Builds sample permission and search contracts, writes each to XML with DataContractSerializer,
 * prints that XML, then reads it back and prints the restored values, as a calling service would.
 * Main sends a user page result, a sort order and an operation result through RoundTrip one after
 * another. RoundTrip writes and reads with the same serializer over one memory stream.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Vine.Common.Permission.Entities;
using Vine.Common.Search.Entities;

namespace Vine.Common.Example
{
    /// <summary>
    /// 如同调用方服务：构造契约，经 DataContractSerializer 写出再读回
    /// </summary>
    internal static class Program
    {
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
                // After WriteObject the position sits at the end of the written XML, so without
                // this rewind ReadObject would find nothing to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        private static void Main()
        {
            var users = new PageResultInfo<UserIdentity> { PageCount = 1, TotalCount = 2 };
            users.Items.Add(new UserIdentity { TicketId = "t-1", UserId = "1", UserName = "alice" });
            users.Items.Add(new UserIdentity { TicketId = "t-2", UserId = "2", UserName = "bob" });
            var readUsers = RoundTrip(users);
            Console.WriteLine(readUsers);
            // Printing the items shows the users came through the round trip, not only the page
            // counts printed above.
            foreach (var user in readUsers.Items)
            {
                Console.WriteLine("  " + user.TicketId + " " + user.UserId + " " + user.UserName);
            }

            var order = RoundTrip(OrderInfo.Create("UserName", true));
            Console.WriteLine("OrderInfo: " + order.PropertyName + " asc=" + order.IsAsc);

            var result = RoundTrip(OperationResultInfo<long>.CreateInstance(1001L, 0, "saved"));
            Console.WriteLine("OperationResultInfo: pk=" + result.Pk + " code=" + result.Code + " desc=" + result.Desc);
        }
    }
}
