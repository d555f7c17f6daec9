/*
 * Defines a protobuf-net message carrying a single required ArenaUser, EnemyUser, with a static
 * Received event that passes decoded instances to subscribers. Send creates a fresh instance,
 * stores the given ArenaUser reference directly and passes the message to Packet.Sender. EnemyUser
 * also round-trips through a DataRow column of the same name and appears in the name/value
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateGuoguanZhanjiangEnemy_S2C")]
	public class UpdateGuoguanZhanjiangEnemy_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public UpdateGuoguanZhanjiangEnemy_S2C() {}
		
		private ArenaUser _EnemyUser;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EnemyUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual ArenaUser EnemyUser
		{
			get { return _EnemyUser; }
			set 
			{
				// Whether this compares references or values depends on ArenaUser's equality
				// operators, and that decides whether assigning an equivalent object raises a
				// notification.
				if( _EnemyUser != value)
				{
					_EnemyUser = value;
					InvokePropertyChanged( 1, @"EnemyUser", value);
				}
				
			}
		}

		#region 接收事件处理
		public delegate void ReceiveHandler(UpdateGuoguanZhanjiangEnemy_S2C obj, object data);

		private static ReceiveHandler _callback;
		public static event ReceiveHandler Received
		{
			add 
			{
				ReceiveHandler initialHandler;
				// Reads the current delegate once; each retry reuses the value CompareExchange
				// returned instead of reading _callback again.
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
	
		public static void Send(ArenaUser enemyuser)
		{
			UpdateGuoguanZhanjiangEnemy_S2C _msg =  new UpdateGuoguanZhanjiangEnemy_S2C();
			_msg._EnemyUser = enemyuser;
			Packet.Sender.Send(_msg);
		}

		public static void InvokeReceivedEvent(UpdateGuoguanZhanjiangEnemy_S2C obj, object data)
		{
			// The call is synchronous, so the caller waits for every handler to finish, and a
			// handler that throws ends the call.
			if (_callback != null)
			{
				_callback(obj, data);
			}
		}
		#endregion

		public void CopyBy(UpdateGuoguanZhanjiangEnemy_S2C obj)
		{
			_EnemyUser = obj._EnemyUser;
		}

		#region 将对象转换为DataRow与动态对象和DataRow的转换
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("EnemyUser")) _EnemyUser = (ArenaUser)ChangeType( row["EnemyUser"] , typeof(ArenaUser));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Stores the ArenaUser object itself in the column, so the row and this message share
			// it.
			if(cols.Contains("EnemyUser")) row["EnemyUser"] = EnemyUser;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dicPair = new Dictionary<string, object>();
			dicPair.Add("EnemyUser", EnemyUser);
			return dicPair;
		}
		#endregion

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
}
