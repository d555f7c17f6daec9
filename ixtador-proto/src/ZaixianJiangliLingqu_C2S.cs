/*
 * Declares an empty protobuf-net contract, so an instance serializes to no bytes and only its type
 * matters. Send passes a new instance to Packet.Sender, and InvokeReceivedEvent hands received
 * ones to the handlers on the static Received event. Every instance and thread shares that event's
 * handler field. The copy, row and key-value methods have no fields to move.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ZaixianJiangliLingqu_C2S")]
    [Serializable]
	public class ZaixianJiangliLingqu_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
        #region Server handler
        /// <summary>
        /// Handlers receive the instance and whatever data object InvokeReceivedEvent was given.
        /// </summary>
        public delegate void ReceiveHandler(ZaixianJiangliLingqu_C2S obj, object data);
        static ReceiveHandler receivedHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                while (true)
                {
                    // Retry loop: the swap succeeds only if the field still holds the chain read
                    // on this pass, so concurrent adds are not lost.
                    ReceiveHandler original = receivedHandler;
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Combine(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
            remove
            {
                while (true)
                {
                    ReceiveHandler original = receivedHandler;
                    // Same loop for removal. The field becomes null once the last handler is gone.
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Remove(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
        }
        #endregion

        #region Sender
        public static void Send()
        {
            ZaixianJiangliLingqu_C2S c = new ZaixianJiangliLingqu_C2S();
            Packet.Sender.Send(c);
        }
        #endregion

        #region Combine
        /// <summary>
        /// With no subscribers the call does nothing. Otherwise all handlers run on the calling
        /// thread.
        /// </summary>
        public static void InvokeReceivedEvent(ZaixianJiangliLingqu_C2S obj, object data)
        {
            if (receivedHandler != null)
                receivedHandler(obj, data);
        }

        /// <summary>
        /// Nothing to copy, so even a null obj causes no error.
        /// </summary>
        public void CopyBy(ZaixianJiangliLingqu_C2S obj)
        {
        }

        #endregion
        #region IBindingDoneRow members
        /// <summary>
        /// Neither row method reads or writes any column.
        /// </summary>
        public override void FillByDataRow(global::System.Data.DataRow row)
        {

            global::System.Data.DataColumnCollection cs = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
        }

        #endregion
        #region TyDataAttribute.IHasPropertyAndValue
        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Always returns a new, empty dictionary.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            return dic;
        }

        #endregion
        #region Implement
        /// <summary>
        /// No extension storage, whatever createIfMissing is.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

        #endregion
    }
}
