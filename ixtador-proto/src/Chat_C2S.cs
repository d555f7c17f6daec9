/*
 * Wraps three values, a ChatType, a target user string id and chat text, as a protobuf-net
 * contract whose fields 1 to 3 are all marked required. The static Send builds an instance from
 * its arguments and passes it to Packet.Sender.Send. Incoming instances reach subscribers through
 * InvokeReceivedEvent, which calls every handler combined into the static Received event. The same
 * three values can also be moved to and from a DataRow by column name, copied from another
 * instance, or listed as name and value pairs, all through overrides of the TFDateRowEntry base.
 */
using System;
using ProtoBuf;
using System.Data;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"Chat_C2S")]
	public class Chat_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(Chat_C2S obj, object data);
		/// <summary>
		/// Static handler chain behind Received, shared by every instance and null while nobody is
		/// subscribed.
		/// </summary>
		static ReceiveHandler mt;
		private ChatType _ChatType;
		private string _TartgetUserStrId;
		private string _ChatContent;

		[ProtoMember(1, IsRequired = true, Name=@"ChatType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual ChatType ChatType
		{
			get { return this._ChatType; }
			set {
				if(this._ChatType!=value)
				{
				this._ChatType = value;
				InvokePropertyChanged((int)1,"ChatType",value);
				}
			}
		}

		[ProtoMember(2, IsRequired = true, Name=@"TartgetUserStrId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string TartgetUserStrId
		{
			get { return this._TartgetUserStrId; }
			set {
				// String != compares contents, so assigning the same text again raises no
				// InvokePropertyChanged call; the notification passes 2, matching the ProtoMember
				// tag.
				if(this._TartgetUserStrId!=value)
				{
				this._TartgetUserStrId = value;
				InvokePropertyChanged((int)2,"TartgetUserStrId",value);
				}
			}
		}

		[ProtoMember(3, IsRequired = true, Name=@"ChatContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string ChatContent
		{
			get { return this._ChatContent; }
			set {
				if(this._ChatContent!=value)
				{
				this._ChatContent = value;
				InvokePropertyChanged((int)3,"ChatContent",value);
				}
			}
		}

		public static event ReceiveHandler Received {
		add { 
			ReceiveHandler handler2;
			ReceiveHandler handler = mt;
			// Lock-free subscribe: combine onto a snapshot of mt and store the result only if mt
			// still equals that snapshot; if another thread changed mt in between, CompareExchange
			// returns the newer chain and the loop retries with it.
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Combine(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mt, value2, handler2);
			} while (handler != handler2);	
		}
		remove {
			ReceiveHandler handler2;
			ReceiveHandler handler = mt;
			do
			{
				handler2 = handler;
				// Delegate.Remove drops the last occurrence of value from the chain; if value was
				// never added, the chain comes back unchanged and the swap still succeeds.
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Remove(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mt, value2, handler2);
			} while (handler != handler2);
		}
		}

		public static void Send(ChatType chattype, global::System.String tartgetuserstrid, global::System.String chatcontent)
		{
			Chat_C2S obj = new Chat_C2S ();
			
			// Backing fields are set directly, so building the message raises no
			// InvokePropertyChanged before it is sent.
			obj._ChatType = chattype;
			obj._TartgetUserStrId = tartgetuserstrid;
			obj._ChatContent = chatcontent;

            Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(Chat_C2S obj, object data)
		{
			// With no subscribers this does nothing; otherwise each handler receives the message
			// and the caller's data object in subscription order.
			if (mt!=null) mt(obj, data);
		}

		public void CopyBy(Chat_C2S obj)
		{
			// Fields are copied without change notifications; a null obj throws
			// NullReferenceException.
			_ChatType = obj._ChatType;
			_TartgetUserStrId = obj._TartgetUserStrId;
			_ChatContent = obj._ChatContent;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			// Each column is read only when the row's table has it, so a table lacking ChatContent
			// leaves that field at its earlier value.
			if (rc.Contains("ChatType")) _ChatType = (ChatType)ChangeType(row["ChatType"], typeof(ChatType));
			if (rc.Contains("TartgetUserStrId")) _TartgetUserStrId = (string)ChangeType(row["TartgetUserStrId"], typeof(string));
			if (rc.Contains("ChatContent")) _ChatContent = (string)ChangeType(row["ChatContent"], typeof(string));
		}

		/// 用自身成员填充 Row
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			if (rc.Contains("ChatType")) row["ChatType"] = this.ChatType;
			if (rc.Contains("TartgetUserStrId")) row["TartgetUserStrId"] = this.TartgetUserStrId;
			if (rc.Contains("ChatContent")) row["ChatContent"] = this.ChatContent;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> val = new Dictionary<string, object>();
			val.Add("ChatType", ChatType);
			val.Add("TartgetUserStrId", TartgetUserStrId);
			val.Add("ChatContent", ChatContent);
			return val;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
