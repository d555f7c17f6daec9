/*
 * Checks the packet code table in both directions: two known codes, a round trip over every
 * registered entry, and what lookups return for codes and types that have no entry.
 */
using ixtador;
using Xunit;

public class PacketTests
{
    [Fact]
    public void CodeTableMapsEveryTypeToItsCodeAndBack()
    {
        Assert.Equal(240, Packet.GetIDByType(typeof(Login_C2S)));
        Assert.Equal(typeof(LoginReturn_S2C), Packet.GetTypeByID(241));
        Assert.Equal(440, Packet.dic_hashCode_Type.Count);
        foreach (var pair in Packet.dic_hashCode_Type)
            Assert.Equal(pair.Key, Packet.GetIDByType(pair.Value));
    }

    [Fact]
    public void UnregisteredCodeGivesNoType()
    {
        Assert.Null(Packet.GetTypeByID(0));
        Assert.Null(Packet.GetTypeByID(441));
        Assert.Equal(0, Packet.GetIDByType(typeof(string)));
    }
}
