// Item kind codes taken by GameTool.CheckItemType (1 enchantable gear, 2 hero pieces, 4 goods, 5 books).
public static class ITEM_TYPE
{
    public const int EQUIP = 1;
    public const int PIECE = 2;
    public const int BAOSHI = 4;
    public const int CARD = 5;
}
