/*
 * Defines a protobuf-net message that bundles a required ArenaUser with two repeated lists of
 * GuoguanZhanjiangWujiang entries, ListWujiang and ListEnemyWujiang. Send and CopyBy store the
 * references they are given, so the lists and the ArenaUser object are shared rather than
 * duplicated. A static Received event, updated by compare-and-swap loops, passes decoded instances
 * to every subscriber. Only EnemyUser takes part in DataRow conversion; both lists appear only in
 * the protobuf encoding and the name/value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitGuoguanZhanjiang_S2C")]
	public class InitGuoguanZhanjiang_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public InitGuoguanZhanjiang_S2C() {}
		
		private ArenaUser _EnemyUser;
		/// <summary>
		/// Nested messages use the Default format, which encodes the ArenaUser as a length-prefixed
		/// sub-message under tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EnemyUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual ArenaUser EnemyUser
		{
			get { return _EnemyUser; }
			set 
			{
				if( _EnemyUser != value)
				{
					_EnemyUser = value;
					InvokePropertyChanged( 1, @"EnemyUser", value);
				}
				
			}
		}

		private System.Collections.Generic.List<GuoguanZhanjiangWujiang> _ListWujiang;
		/// <summary>
		/// The list an entry sits in and the entry's own IsEnemy flag are separate values; nothing
		/// in this class checks that they agree.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ListWujiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual System.Collections.Generic.List<GuoguanZhanjiangWujiang> ListWujiang
		{
			get { return _ListWujiang; }
			set 
			{
				// Reference comparison: replacing a list with an equal but distinct list still
				// raises the notification, while assigning the same list again raises none.
				if( _ListWujiang != value)
				{
					_ListWujiang = value;
					InvokePropertyChanged( 2, @"ListWujiang", value);
				}
				
			}
		}

		private System.Collections.Generic.List<GuoguanZhanjiangWujiang> _ListEnemyWujiang;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ListEnemyWujiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual System.Collections.Generic.List<GuoguanZhanjiangWujiang> ListEnemyWujiang
		{
			get { return _ListEnemyWujiang; }
			set 
			{
				if( _ListEnemyWujiang != value)
				{
					_ListEnemyWujiang = value;
					InvokePropertyChanged( 3, @"ListEnemyWujiang", value);
				}
				
			}
		}

		#region 接收事件处理
		public delegate void ReceiveHandler(InitGuoguanZhanjiang_S2C obj, object data);

		private static ReceiveHandler _callback;
		/// <summary>
		/// Static, so a handler added here receives messages for every instance and stays
		/// referenced until it is removed.
		/// </summary>
		public static event ReceiveHandler Received
		{
			add 
			{
				ReceiveHandler initialHandler;
				ReceiveHandler assumedHandler = _callback;
	            
				do
				{
					initialHandler = assumedHandler;
					ReceiveHandler nextHandler = (ReceiveHandler)Delegate.Combine(initialHandler, value);
					assumedHandler = System.Threading.Interlocked.CompareExchange(ref _callback, nextHandler, initialHandler);
				}
				while (assumedHandler != initialHandler);
			}
			remove 
			{
				ReceiveHandler initialHandler;
				ReceiveHandler assumedHandler = _callback;
	            
				do
				{
					initialHandler = assumedHandler;
					ReceiveHandler nextHandler = (ReceiveHandler) Delegate.Remove(initialHandler, value);
					assumedHandler = System.Threading.Interlocked.CompareExchange(ref _callback, nextHandler, initialHandler);
				}
				while (assumedHandler != initialHandler);
			}
		}
	
		public static void Send(ArenaUser enemyuser, System.Collections.Generic.List<GuoguanZhanjiangWujiang> listwujiang, System.Collections.Generic.List<GuoguanZhanjiangWujiang> listenemywujiang)
		{
			InitGuoguanZhanjiang_S2C _msg =  new InitGuoguanZhanjiang_S2C();
			_msg._EnemyUser = enemyuser;
			_msg._ListWujiang = listwujiang;
			_msg._ListEnemyWujiang = listenemywujiang;
			Packet.Sender.Send(_msg);
		}

		/// <summary>
		/// Handlers receive obj itself, not a copy, so a handler that changes its lists changes
		/// them for every later handler too.
		/// </summary>
		public static void InvokeReceivedEvent(InitGuoguanZhanjiang_S2C obj, object data)
		{
			if (_callback != null)
			{
				_callback(obj, data);
			}
		}
		#endregion

		public void CopyBy(InitGuoguanZhanjiang_S2C obj)
		{
			// Copies three references, so later edits to obj's lists also show through this
			// instance.
			_EnemyUser = obj._EnemyUser;
			_ListWujiang = obj._ListWujiang;
			_ListEnemyWujiang = obj._ListEnemyWujiang;
		}

		#region 将对象转换为DataRow与动态对象和DataRow的转换
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Only EnemyUser has a column counterpart; the (ArenaUser) cast throws if ChangeType
			// returns some other type.
			if(cols.Contains("EnemyUser")) _EnemyUser = (ArenaUser)ChangeType( row["EnemyUser"] , typeof(ArenaUser));
			// has complex type System.Collections.Generic.List`1[mw.GuoguanZhanjiangWujiang]can't be exported !
			// has complex type System.Collections.Generic.List`1[mw.GuoguanZhanjiangWujiang]can't be exported !
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("EnemyUser")) row["EnemyUser"] = EnemyUser;
			// has complex type System.Collections.Generic.List`1[mw.GuoguanZhanjiangWujiang]can't be exported !
			// has complex type System.Collections.Generic.List`1[mw.GuoguanZhanjiangWujiang]can't be exported !
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			// Unlike the DataRow methods, this includes both lists, passed as the live list
			// references.
			Dictionary<string, object> dicPair = new Dictionary<string, object>();
			dicPair.Add("EnemyUser", EnemyUser);
			dicPair.Add("ListWujiang", ListWujiang);
			dicPair.Add("ListEnemyWujiang", ListEnemyWujiang);
			return dicPair;
		}
		#endregion

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
}
