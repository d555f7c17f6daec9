/*
 * Declares protobuf-net message contracts for an arena feature, each following the same pattern.
 * Callers subscribe to a type's static Received event, and whatever dispatches incoming messages
 * calls InvokeReceivedEvent to run those handlers. Outgoing messages are built by the static Send
 * helpers, which fill backing fields directly and pass the instance to Packet.Sender.Send. Several
 * classes have no fields, so their instances carry only their contract name. ArenaJilu holds one
 * record, ArenaJiluWithTargetUserInfo wraps a record with an opponent profile and an int, and
 * ArenaJilu_S2C carries a list of those wrappers. DataRow and dictionary conversions mirror the
 * same fields by their string names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// [购买竞技场挑战次数]BuyArenaFightCount_S2C
    /// </summary>
    [ProtoContract(Name = @"BuyArenaFightCount_S2C")]
    [global::System.Serializable]
    public class BuyArenaFightCount_S2C : TFDateRowEntry, IExtensible
    {
        
        /// <summary>
        /// Handler signature for this message type; the second argument is whatever object the
        /// caller of InvokeReceivedEvent passes, handed on unchanged.
        /// </summary>
        public delegate void ReceiveHandler(BuyArenaFightCount_S2C obj, object data);
        /// <summary>
        /// One handler chain per message class, shared by every instance because the field is
        /// static; it stays null until the first subscription.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Lock-free subscribe: take a snapshot of the chain, build a new combined delegate,
            // and let CompareExchange install it only if mReceived still equals the snapshot. If
            // another thread changed the field in between, the returned value differs from the
            // snapshot and the loop retries with a fresh read, so no concurrent subscription is
            // lost.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Lock-free unsubscribe using the same compare-and-swap retry as add. Delegate.Remove
            // returns the chain unchanged when the handler is not in it, and returns null when the
            // last handler is removed, which turns InvokeReceivedEvent back into a no-op.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// Builds an empty message and hands it to Packet.Sender.Send; with no fields, the type
        /// itself is the whole payload.
        /// </summary>
        public static void Send()
        {
            BuyArenaFightCount_S2C req = new BuyArenaFightCount_S2C();
 
 
			
			
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// Runs every subscribed handler synchronously on the calling thread, in subscription
        /// order. With no subscribers the call does nothing, so handlers must be registered before
        /// the message is dispatched, or it is silently dropped.
        /// </summary>
        public static void InvokeReceivedEvent(BuyArenaFightCount_S2C obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// There are no fields, so copying leaves this instance as it was.
        /// </summary>
        public void CopyBy(BuyArenaFightCount_S2C obj)
        {
            
        }

        

        /// <summary>
        /// Only the column collection is read, because there is no field to fill; row is still
        /// dereferenced, so a null row throws.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }

        /// <summary>
        /// Nothing is written to the row, since the message has no fields.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }
        
        /// <summary>
        /// Always returns an empty dictionary for this field-less message.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            

 

            return retDict;
        }

        #region IExtensible member
        /// <summary>
        /// No extension object is ever supplied, even when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }


    /// <summary>
    /// [取消竞技场挑战CD]ResetArenaFightCD_C2S
    /// </summary>
    [ProtoContract(Name = @"ResetArenaFightCD_C2S")]
    [global::System.Serializable]
    public class ResetArenaFightCD_C2S : TFDateRowEntry, IExtensible
    {
        
        /// <summary>
        /// Same handler signature as the other messages in this file, typed to
        /// ResetArenaFightCD_C2S.
        /// </summary>
        public delegate void ReceiveHandler(ResetArenaFightCD_C2S obj, object data);
        /// <summary>
        /// Static chain shared by all ResetArenaFightCD_C2S instances; separate from the chains of
        /// every other message class.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Compare-and-swap subscribe loop; it retries until no other thread has replaced the
            // chain between the read and the exchange.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Compare-and-swap unsubscribe; removing a handler that was never added leaves the
            // chain unchanged.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// Sends an empty request; its contract name is the only information it carries.
        /// </summary>
        public static void Send()
        {
            ResetArenaFightCD_C2S req = new ResetArenaFightCD_C2S();
 
 
			
			
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// No-op without subscribers; otherwise handlers run synchronously in the order they were
        /// added.
        /// </summary>
        public static void InvokeReceivedEvent(ResetArenaFightCD_C2S obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// Nothing to copy.
        /// </summary>
        public void CopyBy(ResetArenaFightCD_C2S obj)
        {
            
        }

        

        /// <summary>
        /// Reads the columns only; no field is set.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }

        /// <summary>
        /// Leaves the row untouched.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }
        
        /// <summary>
        /// Returns an empty dictionary.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            

 

            return retDict;
        }

        #region IExtensible member
        /// <summary>
        /// Never provides an extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }


    /// <summary>
    /// [取消竞技场挑战CD]ResetArenaFightCD_S2C
    /// </summary>
    [ProtoContract(Name = @"ResetArenaFightCD_S2C")]
    [global::System.Serializable]
    public class ResetArenaFightCD_S2C : TFDateRowEntry, IExtensible
    {
        
        /// <summary>
        /// Handler signature typed to ResetArenaFightCD_S2C.
        /// </summary>
        public delegate void ReceiveHandler(ResetArenaFightCD_S2C obj, object data);
        /// <summary>
        /// Static chain shared across all ResetArenaFightCD_S2C instances.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Retries the Combine and CompareExchange pair until the chain was not swapped by
            // another thread in between.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Retries the Remove and CompareExchange pair the same way; the result is null once
            // the last handler is gone.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// Creates a field-less message and passes it to Packet.Sender.Send.
        /// </summary>
        public static void Send()
        {
            ResetArenaFightCD_S2C req = new ResetArenaFightCD_S2C();
 
 
			
			
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// Dispatches to current subscribers, or does nothing if there are none.
        /// </summary>
        public static void InvokeReceivedEvent(ResetArenaFightCD_S2C obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// No state to copy.
        /// </summary>
        public void CopyBy(ResetArenaFightCD_S2C obj)
        {
            
        }

        

        /// <summary>
        /// Row columns are read but not used, as there are no fields.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }

        /// <summary>
        /// Writes nothing to the row.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }
        
        /// <summary>
        /// Empty result for a message without fields.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            

 

            return retDict;
        }

        #region IExtensible member
        /// <summary>
        /// Returns null regardless of createIfMissing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }


    /// <summary>
    /// [领取挑战奖励]GetArenaFightRewards_C2S
    /// </summary>
    [ProtoContract(Name = @"GetArenaFightRewards_C2S")]
    [global::System.Serializable]
    public class GetArenaFightRewards_C2S : TFDateRowEntry, IExtensible
    {
        
        /// <summary>
        /// Handler signature typed to GetArenaFightRewards_C2S.
        /// </summary>
        public delegate void ReceiveHandler(GetArenaFightRewards_C2S obj, object data);
        /// <summary>
        /// Static chain shared by every GetArenaFightRewards_C2S instance.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Lock-free add via a compare-and-swap retry loop.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Lock-free remove via the same retry loop.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// Sends an empty request of this type through Packet.Sender.
        /// </summary>
        public static void Send()
        {
            GetArenaFightRewards_C2S req = new GetArenaFightRewards_C2S();
 
 
			
			
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// Calls subscribed handlers synchronously; silent when there are none.
        /// </summary>
        public static void InvokeReceivedEvent(GetArenaFightRewards_C2S obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// Nothing to copy.
        /// </summary>
        public void CopyBy(GetArenaFightRewards_C2S obj)
        {
            
        }

        

        /// <summary>
        /// No fields to read from the row.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }

        /// <summary>
        /// No fields to write into the row.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }
        
        /// <summary>
        /// Always empty.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            

 

            return retDict;
        }

        #region IExtensible member
        /// <summary>
        /// No extension storage is provided.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }


    /// <summary>
    /// [领取挑战奖励]GetArenaFightRewards_S2C
    /// </summary>
    [ProtoContract(Name = @"GetArenaFightRewards_S2C")]
    [global::System.Serializable]
    public class GetArenaFightRewards_S2C : TFDateRowEntry, IExtensible
    {
        
        /// <summary>
        /// Handler signature typed to GetArenaFightRewards_S2C.
        /// </summary>
        public delegate void ReceiveHandler(GetArenaFightRewards_S2C obj, object data);
        /// <summary>
        /// Static chain shared by every GetArenaFightRewards_S2C instance.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Compare-and-swap subscribe; a lost race simply repeats the loop.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Compare-and-swap unsubscribe; a lost race simply repeats the loop.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// Sends a field-less message of this type.
        /// </summary>
        public static void Send()
        {
            GetArenaFightRewards_S2C req = new GetArenaFightRewards_S2C();
 
 
			
			
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// Runs current subscribers, or does nothing without any.
        /// </summary>
        public static void InvokeReceivedEvent(GetArenaFightRewards_S2C obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// Nothing to copy.
        /// </summary>
        public void CopyBy(GetArenaFightRewards_S2C obj)
        {
            
        }

        

        /// <summary>
        /// Reads the column collection only.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }

        /// <summary>
        /// Leaves the row as it was.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }
        
        /// <summary>
        /// Returns an empty dictionary.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            

 

            return retDict;
        }

        #region IExtensible member
        /// <summary>
        /// Never returns an extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }


    /// <summary>
    /// [竞技场记录]ArenaJilu
    /// </summary>
    [ProtoContract(Name = @"ArenaJilu")]
    [global::System.Serializable]
    public class ArenaJilu : TFDateRowEntry, IExtensible
    {
        /// <summary>
        /// Backing field for protobuf tag 1; Send, CopyBy and FillByDataRow write it directly, so
        /// those paths raise no change notification.
        /// </summary>
        private long _Time;
		
        /// <summary>
        /// Backing field for tag 2; null until something assigns it.
        /// </summary>
        private string _TargetPlayerID;
		
        private bool _IsWin;
		
        private bool _IsAttack;
		
		/// <summary>
		/// Tag 1 uses TwosComplement, the plain varint encoding of a signed value, so a negative
		/// long takes the full ten bytes on the wire. The setter raises InvokePropertyChanged with
		/// the same tag number and name only when the value actually changes; assigning the current
		/// value stays silent.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public virtual long Time
        {
            get { return this._Time; }
            set
            {
                if (this._Time != value)
                {
                    this._Time = value;
                    // The number passed here matches the ProtoMember tag, so a listener can
                    // identify the field either by number or by name.
                    InvokePropertyChanged(1, "Time", value);
                }
            }
        }
		
        /// <summary>
        /// 对手id
        /// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"TargetPlayerID", DataFormat = DataFormat.Default)]
        public virtual string TargetPlayerID
        {
            get { return this._TargetPlayerID; }
            set
            {
                // For strings, != compares contents, so assigning an equal string held in a
                // different object raises no notification.
                if (this._TargetPlayerID != value)
                {
                    this._TargetPlayerID = value;
                    InvokePropertyChanged(2, "TargetPlayerID", value);
                }
            }
        }
		
        /// <summary>
        /// 我们是否赢了
        /// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"IsWin", DataFormat = DataFormat.Default)]
        public virtual bool IsWin
        {
            get { return this._IsWin; }
            set
            {
                // Notifies only on a real change; for example, setting true over true is ignored.
                if (this._IsWin != value)
                {
                    this._IsWin = value;
                    InvokePropertyChanged(3, "IsWin", value);
                }
            }
        }
		
		/// <summary>
		/// Tag 4, required like the other three fields of this record.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"IsAttack", DataFormat = DataFormat.Default)]
        public virtual bool IsAttack
        {
            get { return this._IsAttack; }
            set
            {
                if (this._IsAttack != value)
                {
                    this._IsAttack = value;
                    InvokePropertyChanged(4, "IsAttack", value);
                }
            }
        }
        
        /// <summary>
        /// Handler signature typed to ArenaJilu.
        /// </summary>
        public delegate void ReceiveHandler(ArenaJilu obj, object data);
        /// <summary>
        /// Static chain shared by every ArenaJilu instance.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Compare-and-swap subscribe loop, as in the messages above.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Compare-and-swap unsubscribe loop, as in the messages above.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// Copies the four arguments straight into the backing fields, skipping the setters, so no
        /// property-changed notification is raised while the message is built. The string is stored
        /// as passed, including null.
        /// </summary>
        public static void Send(long time,string targetplayerid,bool iswin,bool isattack)
        {
            ArenaJilu req = new ArenaJilu();
 
 
			
            req._Time = time;			
			
            req._TargetPlayerID = targetplayerid;			
			
            req._IsWin = iswin;			
			
            req._IsAttack = isattack;
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// Synchronous dispatch to subscribers; no-op when none are registered.
        /// </summary>
        public static void InvokeReceivedEvent(ArenaJilu obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// Field-by-field copy that bypasses the setters, so the target raises no notifications.
        /// Strings are immutable, so sharing TargetPlayerID between the two instances is harmless.
        /// A null obj throws.
        /// </summary>
        public void CopyBy(ArenaJilu obj)
        {
            
            this._Time = obj._Time;
            
            this._TargetPlayerID = obj._TargetPlayerID;
            
            this._IsWin = obj._IsWin;
            
            this._IsAttack = obj._IsAttack;
        }

        

        /// <summary>
        /// Each column is optional: a field is set only when the table has a column of exactly that
        /// name, otherwise it keeps its current value. For example, a table with only Time and
        /// IsWin columns sets those two fields and leaves TargetPlayerID as it was, null on a new
        /// instance. Values are converted through TFDateRowEntry.ChangeType before the cast.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
            if(cols.Contains(@"Time"))
                this._Time = (long)((long)TFDateRowEntry.ChangeType(row[@"Time"], typeof(long)));
            if(cols.Contains(@"TargetPlayerID"))
                this._TargetPlayerID = (string)((string)TFDateRowEntry.ChangeType(row[@"TargetPlayerID"], typeof(string)));
            if(cols.Contains(@"IsWin"))
                this._IsWin = (bool)((bool)TFDateRowEntry.ChangeType(row[@"IsWin"], typeof(bool)));
            if(cols.Contains(@"IsAttack"))
                this._IsAttack = (bool)((bool)TFDateRowEntry.ChangeType(row[@"IsAttack"], typeof(bool)));
        }

        /// <summary>
        /// Reads through the getters and writes only to columns the table already has; columns are
        /// never added, so absent ones are skipped.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
            if(cols.Contains(@"Time"))
                row[@"Time"] = this.Time;
            if(cols.Contains(@"TargetPlayerID"))
                row[@"TargetPlayerID"] = this.TargetPlayerID;
            if(cols.Contains(@"IsWin"))
                row[@"IsWin"] = this.IsWin;
            if(cols.Contains(@"IsAttack"))
                row[@"IsAttack"] = this.IsAttack;
        }
        
        /// <summary>
        /// Builds name-to-value pairs from the four getters. The keys are distinct literals, so
        /// Dictionary.Add never meets a duplicate here.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            
            retDict.Add(@"Time", this.Time);
            
            retDict.Add(@"TargetPlayerID", this.TargetPlayerID);
            
            retDict.Add(@"IsWin", this.IsWin);
            
            retDict.Add(@"IsAttack", this.IsAttack);

            return retDict;
        }

        #region IExtensible member
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }


    /// <summary>
    /// [竞技场记录和目标角色信息]ArenaJiluWithTargetUserInfo
    /// </summary>
    [ProtoContract(Name = @"ArenaJiluWithTargetUserInfo")]
    [global::System.Serializable]
    public class ArenaJiluWithTargetUserInfo : TFDateRowEntry, IExtensible
    {
        /// <summary>
        /// Nested record, serialized as protobuf tag 1; it holds a reference to an ArenaJilu
        /// object.
        /// </summary>
        private ArenaJilu _Jilu;
		
        /// <summary>
        /// Opponent profile as a nested UserInfo_S2C message, tag 2.
        /// </summary>
        private UserInfo_S2C _TargetUserInfo;
		
        /// <summary>
        /// Backing int for tag 3, varint-encoded through TwosComplement.
        /// </summary>
        private int _Paiming;
		
        /// <summary>
        /// The setter compares with != before assigning and only then notifies with tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Jilu", DataFormat = DataFormat.Default)]
        public virtual ArenaJilu Jilu
        {
            get { return this._Jilu; }
            set
            {
                if (this._Jilu != value)
                {
                    this._Jilu = value;
                    InvokePropertyChanged(1, "Jilu", value);
                }
            }
        }
		
        /// <summary>
        /// Same notify-on-change pattern for the nested profile, using tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"TargetUserInfo", DataFormat = DataFormat.Default)]
        public virtual UserInfo_S2C TargetUserInfo
        {
            get { return this._TargetUserInfo; }
            set
            {
                if (this._TargetUserInfo != value)
                {
                    this._TargetUserInfo = value;
                    InvokePropertyChanged(2, "TargetUserInfo", value);
                }
            }
        }
		
        /// <summary>
        /// Tag 3; the setter notifies only when the int value differs.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"Paiming", DataFormat = DataFormat.TwosComplement)]
        public virtual int Paiming
        {
            get { return this._Paiming; }
            set
            {
                if (this._Paiming != value)
                {
                    this._Paiming = value;
                    InvokePropertyChanged(3, "Paiming", value);
                }
            }
        }
        
        /// <summary>
        /// Handler signature typed to ArenaJiluWithTargetUserInfo.
        /// </summary>
        public delegate void ReceiveHandler(ArenaJiluWithTargetUserInfo obj, object data);
        /// <summary>
        /// Static chain shared by every ArenaJiluWithTargetUserInfo instance.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Compare-and-swap subscribe loop.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Compare-and-swap unsubscribe loop.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// Stores the jilu and targetuserinfo references as given, with no copy made, so later
        /// changes to those objects before sending are reflected in the message. The setters are
        /// bypassed, so nothing is notified.
        /// </summary>
        public static void Send(ArenaJilu jilu,UserInfo_S2C targetuserinfo,int paiming)
        {
            ArenaJiluWithTargetUserInfo req = new ArenaJiluWithTargetUserInfo();
 
 
			
            req._Jilu = jilu;			
			
            req._TargetUserInfo = targetuserinfo;			
			
            req._Paiming = paiming;
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// Synchronous dispatch; silent when there are no subscribers.
        /// </summary>
        public static void InvokeReceivedEvent(ArenaJiluWithTargetUserInfo obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// Shallow copy: both instances end up referring to the same ArenaJilu and UserInfo_S2C
        /// objects, so changing a field of this.Jilu afterwards also changes obj.Jilu.
        /// </summary>
        public void CopyBy(ArenaJiluWithTargetUserInfo obj)
        {
            
            this._Jilu = obj._Jilu;
            
            this._TargetUserInfo = obj._TargetUserInfo;
            
            this._Paiming = obj._Paiming;
        }

        

        /// <summary>
        /// Each column is read only if present. The two nested objects come back as whatever
        /// TFDateRowEntry.ChangeType returns for the target type, cast directly, and Paiming is
        /// cast to int the same way.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
            if(cols.Contains(@"Jilu"))
                this._Jilu = (ArenaJilu)TFDateRowEntry.ChangeType(row[@"Jilu"], typeof(ArenaJilu));
            if(cols.Contains(@"TargetUserInfo"))
                this._TargetUserInfo = (UserInfo_S2C)TFDateRowEntry.ChangeType(row[@"TargetUserInfo"], typeof(UserInfo_S2C));
            if(cols.Contains(@"Paiming"))
                this._Paiming = (int)((int)TFDateRowEntry.ChangeType(row[@"Paiming"], typeof(int)));
        }

        /// <summary>
        /// Places the nested objects into the row cells by reference, alongside the int; columns
        /// the table lacks are skipped.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
            if(cols.Contains(@"Jilu"))
                row[@"Jilu"] = this.Jilu;
            if(cols.Contains(@"TargetUserInfo"))
                row[@"TargetUserInfo"] = this.TargetUserInfo;
            if(cols.Contains(@"Paiming"))
                row[@"Paiming"] = this.Paiming;
        }
        
        /// <summary>
        /// Values are the getters' results; the two nested entries are object references, and
        /// either can be null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            
            retDict.Add(@"Jilu", this.Jilu);
            
            retDict.Add(@"TargetUserInfo", this.TargetUserInfo);
            
            retDict.Add(@"Paiming", this.Paiming);

            return retDict;
        }

        #region IExtensible member
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }


    /// <summary>
    /// [竞技场全部记录]ArenaJilu_S2C
    /// </summary>
    [ProtoContract(Name = @"ArenaJilu_S2C")]
    [global::System.Serializable]
    public class ArenaJilu_S2C : TFDateRowEntry, IExtensible
    {
        /// <summary>
        /// Holds the list reference passed in or assigned, and may be null. Tag 1 is marked not
        /// required, unlike the fields of the nested records.
        /// </summary>
        private System.Collections.Generic.List<ArenaJiluWithTargetUserInfo> _JiluList;
		
        /// <summary>
        /// The setter notifies only when a different list reference is assigned. Adding or removing
        /// items in the existing list does not go through it, so no notification is raised.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"JiluList", DataFormat = DataFormat.Default)]
        public virtual System.Collections.Generic.List<ArenaJiluWithTargetUserInfo> JiluList
        {
            get { return this._JiluList; }
            set
            {
                if (this._JiluList != value)
                {
                    this._JiluList = value;
                    InvokePropertyChanged(1, "JiluList", value);
                }
            }
        }
        
        /// <summary>
        /// Handler signature typed to ArenaJilu_S2C.
        /// </summary>
        public delegate void ReceiveHandler(ArenaJilu_S2C obj, object data);
        /// <summary>
        /// Static chain shared by every ArenaJilu_S2C instance.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Compare-and-swap subscribe loop.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Compare-and-swap unsubscribe loop.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// The caller's list is stored by reference, not copied, so the caller and the message
        /// share the same list object.
        /// </summary>
        public static void Send(System.Collections.Generic.List<ArenaJiluWithTargetUserInfo> jilulist)
        {
            ArenaJilu_S2C req = new ArenaJilu_S2C();
 
 
			
            req._JiluList = jilulist;
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// Synchronous dispatch to subscribers, if there are any.
        /// </summary>
        public static void InvokeReceivedEvent(ArenaJilu_S2C obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// Only the list reference is copied, so both messages share one list; editing it through
        /// either instance is visible to both.
        /// </summary>
        public void CopyBy(ArenaJilu_S2C obj)
        {
            
            this._JiluList = obj._JiluList;
        }

        

        /// <summary>
        /// JiluList is never read from a row; a DataRow round trip does not carry the list.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }

        /// <summary>
        /// JiluList is not written to the row either.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            
            // The entry holds the list object itself, or null, not a copy of its items.
            retDict.Add(@"JiluList", this.JiluList);

 

            return retDict;
        }

        #region IExtensible member
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }


    /// <summary>
    /// [请求实时回放]RequstArenaJiluZhandou_C2S
    /// </summary>
    [ProtoContract(Name = @"RequstArenaJiluZhandou_C2S")]
    [global::System.Serializable]
    public class RequstArenaJiluZhandou_C2S : TFDateRowEntry, IExtensible
    {
        
        /// <summary>
        /// Handler signature typed to RequstArenaJiluZhandou_C2S.
        /// </summary>
        public delegate void ReceiveHandler(RequstArenaJiluZhandou_C2S obj, object data);
        /// <summary>
        /// Static chain shared by every RequstArenaJiluZhandou_C2S instance.
        /// </summary>
        private static ReceiveHandler mReceived;
        public static event ReceiveHandler Received
        {
            // Compare-and-swap subscribe loop.
            add
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Combine(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
            // Compare-and-swap unsubscribe loop.
            remove
            {
                ReceiveHandler slReceived;
                ReceiveHandler comparand;
                do
                {
                    slReceived = mReceived;
                    ReceiveHandler value2 = (ReceiveHandler)System.Delegate.Remove(slReceived, value);
                    comparand = slReceived;
                    slReceived = System.Threading.Interlocked.CompareExchange(ref mReceived, value2, comparand);
                }
                while (slReceived != comparand);
            }
        }

        /// <summary>
        /// Sends an empty request; the message type alone carries its meaning.
        /// </summary>
        public static void Send()
        {
            RequstArenaJiluZhandou_C2S req = new RequstArenaJiluZhandou_C2S();
 
 
			
			
            Packet.Sender.Send(req);
        }
        

        /// <summary>
        /// Runs subscribers synchronously, or does nothing without any.
        /// </summary>
        public static void InvokeReceivedEvent(RequstArenaJiluZhandou_C2S obj, object data)
        {
            if (mReceived != null) mReceived(obj, data);
        }
        

    	
        /// <summary>
        /// Nothing to copy.
        /// </summary>
        public void CopyBy(RequstArenaJiluZhandou_C2S obj)
        {
            
        }

        

        /// <summary>
        /// Reads the columns only; there is no field to set.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }

        /// <summary>
        /// Writes nothing to the row.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            
        }
        
        /// <summary>
        /// Returns an empty dictionary.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            

 

            return retDict;
        }

        #region IExtensible member
        /// <summary>
        /// Returns null whatever createIfMissing is.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing ) {return null;}
        #endregion
    }

}
