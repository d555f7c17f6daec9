/*
 * Defines a protobuf-net message that carries one optional list of Skill entries as field 1, along
 * with static helpers to send it and to raise its Received event. Send builds a packet and hands
 * it to ixtador.Packet.Sender. Whoever decodes an incoming packet calls InvokeReceivedEvent, which
 * runs the handlers attached through Received. The handler list is static, so all instances and
 * threads share it. The row overrides read and write no column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"InitSkill_S2C")]
	public class InitSkill_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public InitSkill_S2C() {}
		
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
				// Compared by reference, so adding to or removing from the current list fires no
				// change notification; only assigning a different list object does.
				if (!Object.ReferenceEquals(_Skills, value))
				{
					this._Skills = value;
					this.InvokePropertyChanged((ushort)1, "Skills", value);
				}
			}
		}
		
		public delegate void ReceiveHandler(InitSkill_S2C obj ,object data);
		private static ReceiveHandler receiveHandler;
		
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				// Lock-free subscribe: combine with the last value seen, and retry if another
				// thread replaced the field before the swap.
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
			InitSkill_S2C packet = new InitSkill_S2C();
			// Writes the backing field directly, so building the packet raises no
			// InvokePropertyChanged call.
			packet._Skills = skills;
			ixtador.Packet.Sender.Send(packet);
			
		}
		
		public static void InvokeReceivedEvent(InitSkill_S2C obj, object data)
		{ReceiveHandler newv = receiveHandler;
			if (newv != null)
				newv(obj ,data);}
		
		public void CopyBy(InitSkill_S2C obj)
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
			dict.Add("Skills", Skills);
			return dict;
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
