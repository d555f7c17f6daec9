/*
 * Holds one settings row keyed by ZoneID as fourteen protobuf-net members, thirteen int and one
 * float, each a plain property over a private field. The binary encoding identifies each member by
 * its tag number, and the Name strings only label it, so tags must stay fixed for stored or sent
 * data to keep reading back. SetKey copies ZoneID into the Key inherited from EntryBase. No setter
 * calls SetKey, so it has to run after ZoneID is assigned or loaded for Key to agree with it.
 */
namespace ixtador
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="FateWheelConfig")]
    public class FateWheelConfig : EntryBase, IExtensible
    {
        /// <summary>
        /// Tags run 1 to 14 in the order these fields are declared, so the nth field here is tag n,
        /// even though the properties below appear in another order.
        /// </summary>
        private int _ZoneID;
        private int _Star;
        private int _Tongqian;
        private int _wuli;
        private int _minjie;
        private int _zhili;
        private int _shengmingzhi;
        private int _wuligongji;
        private int _wulifangyu;
        private int _fashushanghai;
        private int _fashufangyu;
        /// <summary>
        /// The only float field; its property is tagged FixedSize, so it is always written as four
        /// bytes, unlike the varint ints.
        /// </summary>
        private float _baojigailv;
        private int _shengminghuifusudu;
        private int _fashuhuifusudu;

        /// <summary>
        /// Reports no extension object and ignores createIfMissing, so an instance never holds
        /// extension data of its own.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        /// <summary>
        /// Key is set only here; changing ZoneID later leaves Key unchanged until SetKey is called
        /// again.
        /// </summary>
        public override void SetKey()
        {
            base.Key = this.ZoneID;
        }

        /// <summary>
        /// Tag 14 is still below 16, so its key fits in one byte: (14 &lt;&lt; 3) | 0 = 112,
        /// written as 0x70. IsRequired makes even a zero value be written rather than left out.
        /// </summary>
        [ProtoMember(14, IsRequired=true, Name="fashuhuifusudu", DataFormat=DataFormat.TwosComplement)]
        public int fashuhuifusudu
        {
            get
            {
                return this._fashuhuifusudu;
            }
            set
            {
                this._fashuhuifusudu = value;
            }
        }

        [ProtoMember(11, IsRequired=true, Name="fashufangyu", DataFormat=DataFormat.TwosComplement)]
        public int fashufangyu
        {
            get
            {
                return this._fashufangyu;
            }
            set
            {
                this._fashufangyu = value;
            }
        }

        [ProtoMember(10, IsRequired=true, Name="fashushanghai", DataFormat=DataFormat.TwosComplement)]
        public int fashushanghai
        {
            get
            {
                return this._fashushanghai;
            }
            set
            {
                this._fashushanghai = value;
            }
        }

        /// <summary>
        /// FixedSize with a float uses wire type 5, giving the key (12 &lt;&lt; 3) | 5 = 101
        /// (0x65), followed by four little-endian bytes.
        /// </summary>
        [ProtoMember(12, IsRequired=true, Name="baojigailv", DataFormat=DataFormat.FixedSize)]
        public float baojigailv
        {
            get
            {
                return this._baojigailv;
            }
            set
            {
                this._baojigailv = value;
            }
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint: 300 becomes 0xAC 0x02, but any negative
        /// value, such as -1, takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name="minjie", DataFormat=DataFormat.TwosComplement)]
        public int minjie
        {
            get
            {
                return this._minjie;
            }
            set
            {
                this._minjie = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="Star", DataFormat=DataFormat.TwosComplement)]
        public int Star
        {
            get
            {
                return this._Star;
            }
            set
            {
                this._Star = value;
            }
        }

        [ProtoMember(13, IsRequired=true, Name="shengminghuifusudu", DataFormat=DataFormat.TwosComplement)]
        public int shengminghuifusudu
        {
            get
            {
                return this._shengminghuifusudu;
            }
            set
            {
                this._shengminghuifusudu = value;
            }
        }

        [ProtoMember(7, IsRequired=true, Name="shengmingzhi", DataFormat=DataFormat.TwosComplement)]
        public int shengmingzhi
        {
            get
            {
                return this._shengmingzhi;
            }
            set
            {
                this._shengmingzhi = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="Tongqian", DataFormat=DataFormat.TwosComplement)]
        public int Tongqian
        {
            get
            {
                return this._Tongqian;
            }
            set
            {
                this._Tongqian = value;
            }
        }

        /// <summary>
        /// Tag 1 and the value SetKey copies into Key, so rows are told apart by ZoneID.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="ZoneID", DataFormat=DataFormat.TwosComplement)]
        public int ZoneID
        {
            get
            {
                return this._ZoneID;
            }
            set
            {
                this._ZoneID = value;
            }
        }

        [ProtoMember(9, IsRequired=true, Name="wulifangyu", DataFormat=DataFormat.TwosComplement)]
        public int wulifangyu
        {
            get
            {
                return this._wulifangyu;
            }
            set
            {
                this._wulifangyu = value;
            }
        }

        [ProtoMember(8, IsRequired=true, Name="wuligongji", DataFormat=DataFormat.TwosComplement)]
        public int wuligongji
        {
            get
            {
                return this._wuligongji;
            }
            set
            {
                this._wuligongji = value;
            }
        }

        [ProtoMember(4, IsRequired=true, Name="wuli", DataFormat=DataFormat.TwosComplement)]
        public int wuli
        {
            get
            {
                return this._wuli;
            }
            set
            {
                this._wuli = value;
            }
        }

        [ProtoMember(6, IsRequired=true, Name="zhili", DataFormat=DataFormat.TwosComplement)]
        public int zhili
        {
            get
            {
                return this._zhili;
            }
            set
            {
                this._zhili = value;
            }
        }
    }
}
