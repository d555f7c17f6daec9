/*
 * Defines a protobuf-net record of four required int fields, keyed by JiNengID through SetKey once
 * the fields are set. JunshiSkill_ValidateInfo pairs each of the four property names with a
 * descriptive text in a static dictionary that its static constructor fills once.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JunshiSkill")]
    public class JunshiSkill : EntryBase, global::ProtoBuf.IExtensible
    {
        public JunshiSkill() { }
        
        private int _JiNengID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"JiNengID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JiNengID
        {
            get { return _JiNengID; }
            set { _JiNengID = value; }
        }
        private int _JiNengSuiPianID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"JiNengSuiPianID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JiNengSuiPianID
        {
            get { return _JiNengSuiPianID; }
            set { _JiNengSuiPianID = value; }
        }
        private int _JiNengSuiPianShuLiang;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"JiNengSuiPianShuLiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JiNengSuiPianShuLiang
        {
            get { return _JiNengSuiPianShuLiang; }
            set { _JiNengSuiPianShuLiang = value; }
        }
        private int _JiNengTeXiao;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"JiNengTeXiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JiNengTeXiao
        {
            get { return _JiNengTeXiao; }
            set { _JiNengTeXiao = value; }
        }

        /// <summary>
        /// No extension store is returned, so tags this contract does not declare are not kept.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        /// <summary>
        /// Copies JiNengID into Key. Run it after the fields are filled, because Key does not
        /// follow later changes.
        /// </summary>
        public override void SetKey()
        {
            Key = JiNengID;
        }
    }
    
    public class JunshiSkill_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static JunshiSkill_ValidateInfo()
        {
            // The keys are the exact property names. Dictionary.Add throws on a duplicate key, so
            // adding a name twice makes the static constructor fail, and any later use of the type
            // then throws TypeInitializationException.
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("JiNengID", "对应skill的id");
            m_validateDefine.Add("JiNengSuiPianID", "对应道具表中的ID");
            m_validateDefine.Add("JiNengSuiPianShuLiang", "合成所需数量");
            m_validateDefine.Add("JiNengTeXiao", "在武将选择界面的文字特效");
        }
    }

}
