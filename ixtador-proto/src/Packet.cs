/*
 * Pairs a protobuf message with a numeric type looked up from the message's runtime class.
 */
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
            // A null obj throws NullReferenceException here, through GetType.
            this.m_packetType = GetIDByType(obj.GetType());
        }

    }
}
