/*
 * Defines a protobuf-net record of seven required fields that mix ints, two enums, a string and a
 * float, keyed by ID through SetKey. The serializer creates it through the parameterless
 * constructor and fills the properties by tag. SetKey must run afterwards for Key to match ID.
 * LadderBuffConfig_ValidateInfo holds a static dictionary that starts empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderBuffConfig")]
    public class LadderBuffConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        public LadderBuffConfig() {}
        
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private Enums.EffectType _BuffType;
        /// <summary>
        /// Enum fields are written as their integer value in varint form, so renumbering
        /// Enums.EffectType members changes what stored records mean.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BuffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.EffectType BuffType
        {
          get { return _BuffType; }
          set { _BuffType = value; }
        }

        private string _BuffIcon;
        /// <summary>
        /// DataFormat.Default writes the string length-prefixed in UTF-8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"BuffIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string BuffIcon
        {
          get { return _BuffIcon; }
          set { _BuffIcon = value; }
        }
    
        private Enums.BuffDamType _BuffValueType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"BuffValueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.BuffDamType BuffValueType
        {
          get { return _BuffValueType; }
          set { _BuffValueType = value; }
        }

        private float _BuffValue;
        /// <summary>
        /// FixedSize stores the float as four raw bytes, so every value takes the same space and
        /// keeps its exact bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"BuffValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float BuffValue
        {
          get { return _BuffValue; }
          set { _BuffValue = value; }
        }

        private int _Price;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Price
        {
          get { return _Price; }
          set { _Price = value; }
        }
        
        private int _Descrpition;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Descrpition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Descrpition
        {
          get { return _Descrpition; }
          set { _Descrpition = value; }
        }
  
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        /// <summary>
        /// Key takes ID's value at the moment of the call.
        /// </summary>
        public override void SetKey()
        {
            Key = ID;
        }
    }
    public class LadderBuffConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static LadderBuffConfig_ValidateInfo()
        {
            // Allocated empty before the static field is first read.
            m_validateDefine = new Dictionary<string, string>();
        }
    }

}
