/*
 * Sends protobuf-net serialization to the first TypeModel that defines the type. Types unknown to
 * every model deserialize to null, and serializing them writes nothing.
 */
using System;
using System.IO;
using ProtoBuf.Meta;

public class SG_Data_Serializer
{
    private static TypeModel[] m_typeModels = new TypeModel[] { new mw_serializer0() };
    public static object Deserialize(Stream stm, Type t)
    {
        foreach (TypeModel i in m_typeModels)
        {
            if (i.IsDefined(t))
                return i.Deserialize(stm, null, t);
        }
        return null;
    }
    public static void Serialize(Stream stm, object o)
    {
        foreach (TypeModel i in m_typeModels)
        {
            if (i.IsDefined(o.GetType()))
            {
                i.Serialize(stm, o);
                break;
            }
        }
    }
}
