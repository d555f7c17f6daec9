/*
 * Declares three one-method contracts: Send, ResetConfig and GetTime.
 */
using System;
using ProtoBuf;

namespace ixtador
{
    public interface INetSender
    {
        void Send(IExtensible obj);
    }

    public interface IResetConfig
    {
        void ResetConfig();
    }

    public interface ILog
    {
        DateTime GetTime();
    }
}
