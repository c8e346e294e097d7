using System.Runtime.Serialization;

namespace Vine.Common.Permission.Entities {
    /// <summary>
    /// 当前用户身份（门面角度）
    /// </summary>
    [DataContract]
    public class UserIdentity {
        /// <summary>
        /// Only the three DataMember properties are serialized; any identity data added without the
        /// attribute is dropped between services.
        /// </summary>
        private string _ticketId;
        /// <summary>
        /// ticket id
        /// </summary>
        [DataMember]
        public string TicketId { get { return _ticketId; } set { _ticketId = value; } }

        private string _userId;
        /// <summary>
        /// user id
        /// </summary>
        [DataMember]
        public string UserId { get { return _userId; } set { _userId = value; } }
        private string _username;
        /// <summary>
        /// user name
        /// </summary>
        [DataMember]
        public string UserName { get { return _username; } set { _username = value; } }
    }
}
