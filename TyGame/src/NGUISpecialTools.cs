// Older home of the tip anchor names; its SUIAnchorType values are those of the global SUIAnchorType.
public static class NGUISpecialTools
{
    public static class SUIAnchorType
    {
        public const global::SUIAnchorType Center = global::SUIAnchorType.Center;
    }
}
