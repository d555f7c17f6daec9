/*
 * Holds one entry of two required protobuf fields, an int LingQuID written as a plain varint and a
 * bool LingQuTag. It moves them between three forms: the wire message, a DataRow and a
 * name-to-value dictionary. Setters raise InvokePropertyChanged only on a real change, while Send,
 * CopyBy and FillByDataRow write the backing fields and raise nothing. Received instances are
 * handed to subscribers of the static Received event through InvokeReceivedEvent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using static ixtador.Packet;
using System.Data;
using System.Threading;
namespace ixtador
{
    [global::ProtoBuf.ProtoContract(Name=@"Jijinlingqu")]
    [Serializable]
    public  class Jijinlingqu:TFDateRowEntry,  IExtensible
    {
    
        private int _LingQuID;
        /// <summary>
        /// TwosComplement means no zigzag encoding: a LingQuID of -1 is encoded in ten bytes on the
        /// wire, while 1 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LingQuID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  virtual int LingQuID
        {
            get => _LingQuID;
            set
            {
                // For example, setting LingQuID to 5 twice in a row raises one notification, with
                // field number 1.
                if (_LingQuID != value)
                {
                    _LingQuID = value;
        InvokePropertyChanged(1, "LingQuID", value);
                }
                
            }
        }
    
        private bool _LingQuTag;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LingQuTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  virtual bool LingQuTag
        {
            get => _LingQuTag;
            set
            {
                if (_LingQuTag != value)
                {
                    _LingQuTag = value;
        InvokePropertyChanged(2, "LingQuTag", value);
                }
                
            }
        }
    

        public delegate void ReceiveHandler(Jijinlingqu obj, object data);
        private static ReceiveHandler _Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler original, current;
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
            remove
            {
                ReceiveHandler original, current;
                do
                {
                    original = _Received;
                    var newValue = (ReceiveHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref _Received, newValue, original);
                } while (current != original);
            }
        }
        public static void Send(int lingquid,bool lingqutag)
        {
            var rt = new Jijinlingqu();

            rt._LingQuID = lingquid;
            rt._LingQuTag = lingqutag;
            Packet.Sender.Send(rt);
        }

        public static void InvokeReceivedEvent(Jijinlingqu obj,object data)
        {
            _Received?.Invoke(obj,data);
        }
        public void CopyBy(Jijinlingqu obj)
        {
            _LingQuID=obj._LingQuID;
            _LingQuTag=obj._LingQuTag;
        }

        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            // A column missing from the table leaves the field at its current value. The cast is
            // an unboxing, so ChangeType must return a boxed Int32 here (and a boxed Boolean
            // below), or an InvalidCastException is thrown.
            if (columns.Contains("LingQuID")) _LingQuID = (global::System.Int32)ChangeType(row["LingQuID"],typeof(global::System.Int32));
            if (columns.Contains("LingQuTag")) _LingQuTag = (global::System.Boolean)ChangeType(row["LingQuTag"],typeof(global::System.Boolean));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            // Writes through the getters, and only into columns the table already has; the ref row
            // itself is never replaced.
            if (columns.Contains("LingQuID")) row["LingQuID"] = LingQuID;
            if (columns.Contains("LingQuTag")) row["LingQuTag"] = LingQuTag;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rt = new Dictionary<string, object>();
            // A fresh dictionary is built on each call, so callers may change it without touching
            // this entry; the values are boxed.
            rt.Add("LingQuID",LingQuID);
            rt.Add("LingQuTag",LingQuTag);
            return rt;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
