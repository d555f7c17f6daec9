// Battle slot columns by main type, front to back: yong (front), fang (middle), shu (back).
public enum MonsterType
{
    MT_YONG = 0,
    MT_FANG = 1,
    MT_SHU = 2,
}
