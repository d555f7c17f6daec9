// Sex part of the UserDefine key (GetData(head, sex)): 0 female, 1 male, as CommonConfig.XingxiangDefaultNan says.
public enum UserDefineTypeEnum
{
    Girl = 0,
    Boy = 1,
}
