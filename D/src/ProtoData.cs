/*
 * Deserializes a packed table of protobuf records into an array of T. The buffer holds a type
 * name, which gets an assembly suffix appended before lookup, then a record count, then each
 * record as a length-prefixed byte block decoded through mw_serializer0.
 */
using System;
using System.IO;
using ProtoBuf.Meta;


public class ProtoData<T> where T : class,ProtoBuf.IExtensible
{
    private T[] m_dataItems;

    public ProtoData(byte[] buf)
    {
        MemoryStream memoryStream = new MemoryStream(buf);
        BinaryReader binaryReader = new BinaryReader(memoryStream);
        string tName = binaryReader.ReadString()+",mw-proto-client";
        uint tCount = binaryReader.ReadUInt32();
        m_dataItems = new T[tCount];
        Type tType = Type.GetType(tName);

        // When the named type is not T the constructor returns early, so Count still reports
        // tCount but every element is null.
        if (tType != typeof(T)) return;

        mw_serializer0 tModel = new mw_serializer0();
        for (int i = 0; i < tCount; i++)
        {
            int tLength = binaryReader.ReadInt32();
            byte[] dataItemBuf = binaryReader.ReadBytes(tLength);
            m_dataItems[i] = ((TypeModel)tModel).Deserialize(new MemoryStream(dataItemBuf), null, tType) as T;
        }
    }
  
    public int Count
    {
        get
        {
            return m_dataItems.Length;
        }
    }

    public T this[int index]
    {
        get
        {
            return m_dataItems[index];
        }
    }
}
