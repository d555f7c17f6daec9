// How a hit's damage number is shown; the value goes in the skill level argument of PawnData.OnDamage.
public static class eDamageShowType
{
    public const int Common = 1;
}
