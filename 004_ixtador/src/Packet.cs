using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    public partial class Packet
    {

        public Int16 m_packetType;
        public IExtensible m_object;
        public static INetSender Sender;

        public Packet(IExtensible obj)
        {
            this.m_object = obj;
            // obj must not be null, since calling GetType on null throws a NullReferenceException.
            this.m_packetType = GetIDByType(obj.GetType());
        }

        /// <summary>
        /// These two static maps are shared by every packet and should remain exact inverses of
        /// each other.
        /// </summary>
        private static Dictionary<Int16, Type> dic_hashCode_Type = new Dictionary<Int16, Type>();
        private static Dictionary<Type, Int16> dic_Type_hashCode = new Dictionary<Type, Int16>();
    }
}
