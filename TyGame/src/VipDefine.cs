// The VIP level of a player, as VipManager gives it (from a VIPConfig row).
public class VipDefine
{
    public int Level;

    public static implicit operator VipDefine(ixtador.VIPConfig config)
    {
        return config == null ? null : new VipDefine { Level = config.Level };
    }
}
