/*
 * Describes one configuration row as a protobuf-net contract of eight int fields, each behind a
 * get/set property whose ProtoMember attribute fixes its tag. Values pass straight through the
 * properties into the backing fields. SetKey copies ID into the base-class Key, so it must run
 * after ID has its final value. Tags 1–8 are each used exactly once, so every key fits in one
 * byte, and a new member needs tag 9 or above.
 */
namespace ixtador {
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="LocalNoticeConfig")]
    public class LocalNoticeConfig : EntryBase, IExtensible {
        /// <summary>
        /// Fields are declared alphabetically, but the wire order follows the tags: ID 1, TimeTpye
        /// 2, Time 3, Bell 4, Shock 5, WakeUp 6, Title 7, Conten 8.
        /// </summary>
        private int _Bell;
        private int _Conten;
        private int _ID;
        private int _Shock;
        private int _Time;
        private int _TimeTpye;
        private int _Title;
        private int _WakeUp;

        /// <summary>
        /// Key takes the value ID has right now; a later change to ID is not reflected in Key until
        /// this runs again.
        /// </summary>
        public override void SetKey() {
            Key = ID;
        }

        /// <summary>
        /// Returns null whatever createIfMissing is, so this row keeps no extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }

        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it is 0. TwosComplement writes
        /// it as a varint, one byte for 0–127 and ten bytes for any negative value.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="Bell", DataFormat=DataFormat.TwosComplement)]
        public int Bell
        {
            get
            {
                return this._Bell;
            }
            set
            {
                this._Bell = value;
            }
        }

        /// <summary>
        /// Field 8 is the highest tag in this contract.
        /// </summary>
        [ProtoMember(8, IsRequired=true, Name="Conten", DataFormat=DataFormat.TwosComplement)]
        public int Conten
        {
            get
            {
                return this._Conten;
            }
            set
            {
                this._Conten = value;
            }
        }

        /// <summary>
        /// Field 1 is the value SetKey copies into Key.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="ID", DataFormat=DataFormat.TwosComplement)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        [ProtoMember(5, IsRequired=true, Name="Shock", DataFormat=DataFormat.TwosComplement)]
        public int Shock
        {
            get
            {
                return this._Shock;
            }
            set
            {
                this._Shock = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="Time", DataFormat=DataFormat.TwosComplement)]
        public int Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                this._Time = value;
            }
        }

        /// <summary>
        /// TimeTpye is also the schema name through Name. Only the tag number, 2, identifies the
        /// field on the wire, so renaming the property changes neither the bytes nor their meaning.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="TimeTpye", DataFormat=DataFormat.TwosComplement)]
        public int TimeTpye
        {
            get
            {
                return this._TimeTpye;
            }
            set
            {
                this._TimeTpye = value;
            }
        }

        [ProtoMember(7, IsRequired=true, Name="Title", DataFormat=DataFormat.TwosComplement)]
        public int Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
            }
        }

        [ProtoMember(6, IsRequired=true, Name="WakeUp", DataFormat=DataFormat.TwosComplement)]
        public int WakeUp
        {
            get
            {
                return this._WakeUp;
            }
            set
            {
                this._WakeUp = value;
            }
        }
    }
}
