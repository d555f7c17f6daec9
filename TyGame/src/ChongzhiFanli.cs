// A recharge rebate: recharging the amount Dang gives Fan yuanbao back.
public class ChongzhiFanli
{
    public int Batch;
    public int Dang;
    public int Fan;
}
