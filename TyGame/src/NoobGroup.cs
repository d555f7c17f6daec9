// Tutorial groups outside NoobGuideGroup's bits: AllwaysShowAFrame uses bit 62, which no NoobGuideGroup member has.
public enum NoobGroup : long
{
    AllwaysShowAFrame = 4611686018427387904,
}
