/*
 * Describes one protobuf-net record that mixes integer and string columns and builds its Key from
 * two of them. SetKey packs GuanLianWuJiangIDHao and wujiangse into one long, so the pair, not
 * either value alone, identifies a record. The four string members have no starting value, so they
 * stay null until set or read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    ///表名,[ProtoContract] 
    [Serializable, ProtoContract(Name = @"UserDefine")]
    public class UserDefine : EntryBase, global::ProtoBuf.IExtensible
    {
        private int _GuanLianWuJiangIDHao;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GuanLianWuJiangIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuanLianWuJiangIDHao
        {
            get { return _GuanLianWuJiangIDHao; }
            set { _GuanLianWuJiangIDHao = value; }
        }
        private int _wujiangse;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"wujiangse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wujiangse
        {
            get { return _wujiangse; }
            set { _wujiangse = value; }
        }
        private string _Head;
        /// <summary>
        /// Strings use DataFormat.Default, a length-prefixed UTF-8 field. Tags 3 to 6 sit between
        /// the integer tags 1-2 and 7-8, so the wire order follows tag number, not type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Head", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Head
        {
            get { return _Head; }
            set { _Head = value; }
        }
        private string _Model;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        private string _ZuoShouWuQi;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ZuoShouWuQi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ZuoShouWuQi
        {
            get { return _ZuoShouWuQi; }
            set { _ZuoShouWuQi = value; }
        }
        private string _YouShouWuQi;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"YouShouWuQi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string YouShouWuQi
        {
            get { return _YouShouWuQi; }
            set { _YouShouWuQi = value; }
        }
        private int _huobi;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"huobi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int huobi
        {
            get { return _huobi; }
            set { _huobi = value; }
        }
        private int _feiyong;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"feiyong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int feiyong
        {
            get { return _feiyong; }
            set { _feiyong = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        public override void SetKey()
        {
            // The L suffix makes the multiply run in long, so it cannot overflow: the largest int
            // times one billion is about 2.1e18, under the long limit of about 9.2e18. For
            // example, 12 and 3 give 12,000,000,003. Each pair gets its own Key only while
            // wujiangse stays between 0 and 999,999,999, and Key must accept a long.
            this.Key = GuanLianWuJiangIDHao * 1000000000L + wujiangse;
        }

    }

    ///1	GuanLianWuJiangIDHao	关联武将Id号	Int32	
    ///2	wujiangse	武将形象	Int32	1
    ///3	Head	头像	String	
    ///4	Model	模型	String	
    ///5	ZuoShouWuQi	左手武器	String	
    ///6	YouShouWuQi	右手武器	String	
    ///7	huobi	获得金币	Int32	
    ///8	feiyong	费用	Int32	
    public class UserDefine_ValidateInfo
    {
        /// <summary>
        /// Static dictionary shared by all callers, empty at start.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
