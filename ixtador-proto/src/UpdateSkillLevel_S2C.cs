/*
 * Defines a protobuf-net message that holds an optional list of Skill entries as field 1. It has
 * the same shape as InitSkill_S2C but is a separate type with its own static Received handler
 * list. Send puts the caller's list into a new packet and passes it to ixtador.Packet.Sender.
 * InvokeReceivedEvent hands an incoming packet and its data argument to every subscriber. The list
 * has no DataRow mapping, so both row overrides leave their row untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"UpdateSkillLevel_S2C")]
	public class UpdateSkillLevel_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public UpdateSkillLevel_S2C() {}
		
		private System.Collections.Generic.List<Skill> _Skills = default(System.Collections.Generic.List<Skill>);
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual System.Collections.Generic.List<Skill> Skills
		{
			get
			{
				return _Skills;
			}
			set
			{
				// Only a new list object counts as a change; editing the current list in place
				// fires no InvokePropertyChanged.
				if (!Object.ReferenceEquals(_Skills, value))
				{
					this._Skills = value;
					this.InvokePropertyChanged((ushort)1, "Skills", value);
				}
			}
		}
		
		public delegate void ReceiveHandler(UpdateSkillLevel_S2C obj ,object data);
		private static ReceiveHandler receiveHandler;
		
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				do {
					save = orig;
					ReceiveHandler newv =(ReceiveHandler)Delegate.Combine(save, value);
					orig = Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, newv, save);
				} while (orig != save);
			}
			remove
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				do {
					save = orig;	
					ReceiveHandler newv =(ReceiveHandler)Delegate.Remove(save, value);
					orig = Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, newv, save);
				} while (orig != save);
			}
		}
		
		public static void Send(System.Collections.Generic.List<Skill> skills)
		{
			UpdateSkillLevel_S2C packet = new UpdateSkillLevel_S2C();
			packet._Skills = skills;
			ixtador.Packet.Sender.Send(packet);
			
		}
		
		public static void InvokeReceivedEvent(UpdateSkillLevel_S2C obj, object data)
		{ReceiveHandler newv = receiveHandler;
			if (newv != null)
				newv(obj ,data);}
		
		public void CopyBy(UpdateSkillLevel_S2C obj)
		{			_Skills = obj._Skills;
			
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dict = new Dictionary<string, object>();
			// The list goes in by reference, so a consumer of the pairs sees any later edits to
			// it.
			dict.Add("Skills", Skills);
			return dict;
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
